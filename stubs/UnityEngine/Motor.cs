// Stand-in for the engine (UnityEngine): time, input, screen, GUI and log, as the scripts call them.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public static class Random {
		static readonly System.Random zar=new System.Random();

		public static float RandomRange(float min,float max) => min+(float)zar.NextDouble()*(max-min);
		public static int Range(int min,int max) => zar.Next(min,max);
	}

	// A frame lasts a fixed 0.02 s of scaled time.
	public static class Time {
		public static float timeScale=1;
		public static float deltaTime => 0.02f*timeScale;
	}

	public enum KeyCode { LeftShift }

	public static class Input {
		// The keys and buttons that the user holds, by name.
		public static HashSet<string> basili=new HashSet<string>();

		public static bool GetKey(KeyCode key) => basili.Contains(key.ToString());
		public static bool GetButton(string buttonName) => basili.Contains(buttonName);
	}

	public static class Screen {
		public static bool lockCursor;
		public static int width => 800;
		public static int height => 600;
	}

	public static class RenderSettings {
		public static Material skybox;
	}

	public static class Debug {
		public static void Log(object message) => Console.WriteLine(message);
	}

	// Controls are kept as text; a button is pressed by the frame's click, at the centre of the screen while the cursor is locked.
	public static class GUI {
		public static void Box(Rect position,string text) => Sahne.kontroller.Add("Box "+position+" "+text);

		public static bool Button(Rect position,string text){
			Sahne.kontroller.Add("Button "+position+" "+text);
			if(Sahne.dugme==null) return false;
			var (x,y)=Screen.lockCursor ? (Screen.width/2f,Screen.height/2f) : Sahne.dugme.Value;
			return x>=position.x && x<position.x+position.width && y>=position.y && y<position.y+position.height;
		}
	}
}
