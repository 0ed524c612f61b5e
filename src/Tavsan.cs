/*
 * Makes a creature wander: it turns to a random heading, walks forward at hiz for 500 frames, then
 * turns again. Outside Uzaklik of the player hiz is reset to 0.5, and an axe hit while
 * balta.kesiyo is set destroys it.
 */
using UnityEngine;

public class Tavsan : MonoBehaviour {
	float donus;
	int sure;
	
	
	public int Uzaklik;
	
	public float hiz=0.5f;
	
	public GameObject oyuncu;
	
	bool Donus=true;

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
			
			gameObject.transform.Translate(Vector3.forward*hiz*Time.deltaTime);
			
			sure++;
			
			// Integer division first gives 1 when sure reaches 500, and the reset keeps it from
			// going higher.
			if(sure/500==1)
			{
				sure=0;
				Donus=true;
			}
		}
		
		
		float oyuncuyaUzaklik=Vector3.Distance(oyuncu.transform.position,transform.position);
		
		if(oyuncuyaUzaklik<=Uzaklik){
			
			
		}
		
		else{
			
			hiz=0.5f;
			
			
		}
	}
	
	void OnCollisionEnter(Collision temas){
		
		if(temas.gameObject.name=="Balta"){
			
			if(balta.kesiyo)
			{	
				Destroy(gameObject);
				Debug.Log("KEsildi");
			}
		}
		
	}
}
