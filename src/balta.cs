using UnityEngine;

public class balta : MonoBehaviour {
	
	public static bool kesiyo;
	bool sayiyor;
	int i;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		
		
		// Held fire restarts the swing every frame, so kesiyo stays true until 50 frames after
		// release.
		if(Input.GetButton("Fire1"))
		{	
			
			animation.Play("baltaVurusu");
			kesiyo=true;
			sayiyor=true;
			
			
		}
	
		if(sayiyor){
		
			i++;
		
			// The swing window lasts 50 frames, so its duration depends on frame rate.
			if(i==50){
			
				sayiyor=false;
				kesiyo=false;
				i=0;
			
			}
		
		
		}
		
		
		
		
			
	}
}
