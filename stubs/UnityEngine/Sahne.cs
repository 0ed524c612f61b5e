// Stand-in for the engine's loop (UnityEngine): the scene, one frame of messages, contacts that
// the user reports in place of physics, and the screen as text.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine {
	public static class Sahne {
		public static List<GameObject> nesneler=new List<GameObject>();
		public static HashSet<GameObject> yokEdilenler=new HashSet<GameObject>();
		public static List<string> kontroller=new List<string>();
		// What the player looks at, and this frame's clicks: on it, and on the screen at a GUI point.
		public static GameObject bakilanNesne;
		public static bool tikla;
		public static (float,float)? dugme;
		static GameObject onceki;
		// Touching pairs; true in the frame in which they start touching.
		static Dictionary<(GameObject,GameObject),bool> temaslar=new Dictionary<(GameObject,GameObject),bool>();
		static HashSet<MonoBehaviour> baslayanlar=new HashSet<MonoBehaviour>();

		public static void Degdir(GameObject a,GameObject b) => temaslar[(a,b)]=true;

		public static void Ayir(GameObject a,GameObject b){
			temaslar.Remove((a,b));
			temaslar.Remove((b,a));
		}

		public static void Kare(){
			var betikler=nesneler.SelectMany(g=>g.bilesenler.OfType<MonoBehaviour>()).ToList();
			foreach(var b in betikler) if(baslayanlar.Add(b)) Cagir(b,"Start");
			foreach(var t in temaslar.ToList()){
				var ad=t.Value ? "OnCollisionEnter" : "OnCollisionStay";
				Gonder(t.Key.Item1,ad,new Collision{gameObject=t.Key.Item2});
				Gonder(t.Key.Item2,ad,new Collision{gameObject=t.Key.Item1});
				temaslar[t.Key]=false;
			}
			if(bakilanNesne!=onceki){
				Gonder(onceki,"OnMouseExit");
				Gonder(bakilanNesne,"OnMouseEnter");
				onceki=bakilanNesne;
			}
			if(tikla) Gonder(bakilanNesne,"OnMouseDown");
			foreach(var b in betikler) Cagir(b,"Update");
			kontroller.Clear();
			foreach(var b in betikler) Cagir(b,"OnGUI");
			tikla=false;
			dugme=null;
			nesneler.RemoveAll(yokEdilenler.Contains);
			foreach(var t in temaslar.Keys.Where(t=>yokEdilenler.Contains(t.Item1)||yokEdilenler.Contains(t.Item2)).ToList()) temaslar.Remove(t);
			if(yokEdilenler.Contains(bakilanNesne)) bakilanNesne=onceki=null;
			yokEdilenler.Clear();
		}

		static void Gonder(GameObject g,string ad,params object[] a){
			if(g!=null) foreach(var b in g.bilesenler.OfType<MonoBehaviour>()) Cagir(b,ad,a);
		}

		// A message is called only where the script has it, private or public.
		static void Cagir(MonoBehaviour b,string ad,params object[] a){
			var m=b.GetType().GetMethod(ad,BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
			m?.Invoke(b,m.GetParameters().Length==0 ? null : a);
		}

		public static string Ekran(){
			var s=new StringBuilder();
			s.AppendLine("imlec: "+(Screen.lockCursor ? "kilitli" : "serbest"));
			s.AppendLine("gokyuzu: "+RenderSettings.skybox?.name);
			foreach(var k in kontroller) s.AppendLine(k);
			foreach(var g in nesneler){
				s.Append(g.name+" "+g.transform.position);
				var doku=g.GetComponent<GUITexture>();
				if(doku!=null) s.Append(" pixelInset "+doku.pixelInset);
				var anim=g.GetComponent<Animation>();
				if(anim!=null) s.Append(" "+anim.oynayan);
				s.AppendLine();
			}
			return s.ToString();
		}

		public static void Temizle(){
			nesneler.Clear();
			temaslar.Clear();
			baslayanlar.Clear();
			Input.basili.Clear();
			bakilanNesne=onceki=null;
			Time.timeScale=1;
			Screen.lockCursor=false;
			RenderSettings.skybox=null;
		}
	}
}
