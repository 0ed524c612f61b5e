/*
 * Spins the sun about its x axis at 2 degrees per second, shows its rotation quaternion's x
 * component as clock text, and applies skybox while gece is set.
 */
using UnityEngine;

public class GeceGunduz : MonoBehaviour {
	
	public string Gece="0";
	public Material skybox;
	public GameObject gunes;
	
	public bool gece;
	
	// Use this for initialization
	void Start () {
		
	
	}
	
	// Update is called once per frame
	void Update () {
	
		float zaman=2*Time.deltaTime;
		
		gunes.transform.Rotate(zaman,0,0);
			
		Gece=gunes.transform.rotation.x+"";
		
		if(gece){
			
			RenderSettings.skybox=skybox;
			
				
		}
		
		
	}
	
	void OnGUI(){
		
		GUI.Button(new Rect(6*(Screen.width/8),6*(Screen.height/7),70,20),"saat : "+Gece);
		
	}
}
