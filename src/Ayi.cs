using UnityEngine;

public class Ayi : MonoBehaviour {
	float donus;
	int sure;

	
	public int Uzaklik;
	
	public float hiz=0.5f;

	public GameObject oyuncu;
	
	bool Donus=true;
	
	bool gelis;

	int temasSayaci;
	
	int can=5;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		if(Donus){
			
			donus=Random.RandomRange(0f,359f);
			gameObject.transform.Rotate(0,donus,0);
			Donus=false;
		}
		
		
		else if(Donus==false){
			
			// Moves forward along the last random heading for about 500 frames, then picks a new
			// heading.
			gameObject.transform.Translate(Vector3.forward*hiz*Time.deltaTime);
			
			sure++;
			
			// Integer division: true exactly when sure reaches 500.
			if(sure/500==1)
			{
				sure=0;
				Donus=true;
			}
		}
		
		
		float oyuncuyaUzaklik=Vector3.Distance(oyuncu.transform.position,transform.position);
		
		// Within Uzaklik the bear faces the player and keeps walking toward them instead of
		// wandering.
		if(oyuncuyaUzaklik<=Uzaklik){
			
			gelis=true;
			transform.LookAt(oyuncu.transform);
			
			Donus=false;
			
			gelis=true;
			

		}
		
		else{
			
			hiz=0.5f;
				
			
		}
	}
	
	void OnCollisionEnter(Collision temas){
		
		if(temas.gameObject.name=="Balta"){
			
			// Damage counts only during the axe swing window set by balta, so resting contact does
			// no harm.
			if(balta.kesiyo)
			{	can-=1;
			
				if(can<=0){
					Destroy(gameObject);
					Debug.Log("KEsildi");
				}
			}
		}
		
	}
	
	void OnCollisionStay(Collision temas){
		
		temasSayaci++;
		if(temas.gameObject==oyuncu){
			
			
			// temasSayaci counts every frame of contact with anything, so the 40 damage lands about
			// every 50 contact frames, not exactly 50 frames after touching the player.
			if(temasSayaci%50==0){
				
				
				PlayerCani.can=PlayerCani.can-40;
				
				
			}
			gelis=false;
			
		}
		
		
		
		
		else if(temas.gameObject!=oyuncu){
			
			gelis=true;
			
		}
		
	}
	

}
