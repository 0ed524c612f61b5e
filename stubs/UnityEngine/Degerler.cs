// Stand-in for the engine (UnityEngine): the value types that the scripts use.
using System;

namespace UnityEngine {
	public struct Vector3 {
		public float x,y,z;

		public Vector3(float x,float y,float z){
			this.x=x; this.y=y; this.z=z;
		}

		public static Vector3 forward => new Vector3(0,0,1);
		public static Vector3 operator*(Vector3 a,float d) => new Vector3(a.x*d,a.y*d,a.z*d);
		public static Vector3 operator+(Vector3 a,Vector3 b) => new Vector3(a.x+b.x,a.y+b.y,a.z+b.z);
		public static Vector3 operator-(Vector3 a,Vector3 b) => new Vector3(a.x-b.x,a.y-b.y,a.z-b.z);

		public static float Distance(Vector3 a,Vector3 b){
			var d=a-b;
			return MathF.Sqrt(d.x*d.x+d.y*d.y+d.z*d.z);
		}

		/// <summary>
		/// This prints up to two decimals and drops trailing zeros, whereas Unity prints a fixed
		/// number of decimals.
		/// </summary>
		public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
	}

	// A unit quaternion; y up, z forward, as in the engine.
	public struct Quaternion {
		public float x,y,z,w;

		public Quaternion(float x,float y,float z,float w){
			this.x=x; this.y=y; this.z=z; this.w=w;
		}

		public static Quaternion identity => new Quaternion(0,0,0,1);

		// Degrees: about z, then x, then y.
		public static Quaternion Euler(float x,float y,float z) => Eksen(0,1,0,y)*Eksen(1,0,0,x)*Eksen(0,0,1,z);

		static Quaternion Eksen(float ex,float ey,float ez,float derece){
			float s=MathF.Sin(derece*MathF.PI/360);
			return new Quaternion(ex*s,ey*s,ez*s,MathF.Cos(derece*MathF.PI/360));
		}

		public static Quaternion operator*(Quaternion a,Quaternion b) => new Quaternion(
			a.w*b.x+a.x*b.w+a.y*b.z-a.z*b.y,
			a.w*b.y-a.x*b.z+a.y*b.w+a.z*b.x,
			a.w*b.z+a.x*b.y-a.y*b.x+a.z*b.w,
			a.w*b.w-a.x*b.x-a.y*b.y-a.z*b.z);

		public static Vector3 operator*(Quaternion q,Vector3 v){
			var u=new Vector3(q.x,q.y,q.z);
			var t=Capraz(u,v)*2;
			return v+t*q.w+Capraz(u,t);
		}

		static Vector3 Capraz(Vector3 a,Vector3 b) => new Vector3(a.y*b.z-a.z*b.y,a.z*b.x-a.x*b.z,a.x*b.y-a.y*b.x);
	}

	public struct Rect {
		public float x,y,width,height;

		public Rect(float x,float y,float width,float height){
			this.x=x; this.y=y; this.width=width; this.height=height;
		}

		/// <summary>
		/// This prints only the numbers, whereas Unity labels each one x:, y:, width: and height:.
		/// </summary>
		public override string ToString() => $"({x}, {y}, {width}, {height})";
	}
}
