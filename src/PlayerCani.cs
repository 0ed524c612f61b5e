using UnityEngine;

public class PlayerCani : MonoBehaviour {
	public GUITexture CanBari;
	public static float can = 220;
	
	Rect yeniGiris;
	
	// Use this for initialization
	void Start () {
		
		Screen.lockCursor=true;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// The bar width equals health in pixels, so 220 health gives a 220 pixel wide bar.
		yeniGiris=new Rect(30,0,can,35);
		
		
		CanBari.guiTexture.pixelInset=yeniGiris;
		
		if(can<=0)
		{
			Debug.Log("Can Bitti");
			// Freezes the game by stopping scaled time; Update still runs, so this repeats every
			// frame.
			Time.timeScale=0;
		}
		
	}
}
