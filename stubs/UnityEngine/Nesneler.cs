// Stand-in for the engine (UnityEngine): objects, components and the scripts' base class,
// written from the scripts' calls. Nothing is rendered.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Object {
		public string name;

		// A copy of a GameObject in the scene, with a copy of each of its components.
		public static Object Instantiate(Object original,Vector3 position,Quaternion rotation){
			var kaynak=(GameObject)original;
			var kopya=new GameObject(kaynak.name+"(Clone)");
			kopya.transform.position=position;
			kopya.transform.rotation=rotation;
			foreach(var b in kaynak.bilesenler){
				var y=(Component)b.MemberwiseClone();
				y.gameObject=kopya;
				kopya.bilesenler.Add(y);
			}
			return kopya;
		}

		// The object leaves the scene at the end of the current frame.
		public static void Destroy(Object obj){
			Sahne.yokEdilenler.Add((GameObject)obj);
		}
	}

	public class GameObject : Object {
		public Transform transform;
		public List<Component> bilesenler=new List<Component>();

		public GameObject(string name){
			this.name=name;
			transform=new Transform{gameObject=this};
			Sahne.nesneler.Add(this);
		}

		public T AddComponent<T>() where T : Component, new() {
			var b=new T{gameObject=this};
			bilesenler.Add(b);
			return b;
		}

		public T GetComponent<T>() where T : Component {
			return bilesenler.OfType<T>().FirstOrDefault();
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public Animation animation => gameObject.GetComponent<Animation>();
		public GUITexture guiTexture => gameObject.GetComponent<GUITexture>();
	}

	public class MonoBehaviour : Component {}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation=Quaternion.identity;

		public void Rotate(float xAngle,float yAngle,float zAngle){
			rotation=rotation*Quaternion.Euler(xAngle,yAngle,zAngle);
		}

		public void Translate(Vector3 translation){
			position=position+rotation*translation;
		}

		public void LookAt(Transform target){
			var y=target.position-position;
			float derece=180/MathF.PI;
			rotation=Quaternion.Euler(MathF.Atan2(-y.y,MathF.Sqrt(y.x*y.x+y.z*y.z))*derece,MathF.Atan2(y.x,y.z)*derece,0);
		}
	}

	public class Animation : Component {
		// The clip that the object now plays.
		public string oynayan;

		public void Play(string animation){
			oynayan=animation;
		}
	}

	public class GUITexture : Component {
		public Rect pixelInset;
	}

	public class Collision {
		public GameObject gameObject;
	}

	public class Material : Object {}
}
