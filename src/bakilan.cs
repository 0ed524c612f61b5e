/*
 * Handles mouse interaction with a world object. A kesilen object loses one can per click; at zero
 * it is destroyed and drops copies of olusacakobje, plus olusacakEkObje when ekObjeAlan is set.
 * Any other object is picked up into a Canta slot. objeadi is static, so one hover label is shared
 * by all instances.
 */
using UnityEngine;

public class bakilan : MonoBehaviour {
	int sayac;
	
	public bool kesilen;
	
	public static string objeadi;
	
	public GameObject olusacakobje;
	
	public GameObject olusacakEkObje;

	public Transform oluscakObjeNoktalari;

	
	bool buttonGoster;
	
	public bool ekObjeAlan;

	bool goster;
	
	public int can=5;
	// Update is called once per frame
	void Update () {
		
		if(goster)
		{
			sayac++;
			
			if(sayac==125)
			{
				goster=false;
				
			}
		}


	}
	
	
	void OnMouseDown()
	{
		buttonGoster=true;
		
		if(kesilen)
		{
			
			// Random.Range with int arguments excludes the upper bound, so the drop count is 1 to
			// 4.
			int orantiZar=Random.Range(1,5);
			can--;
			
				objeadi=gameObject.name+" / Can : "+can;
				if(can<=0)
				{
					
					// Destroy takes effect at the end of the frame, so the drops below still spawn
					// at this object's point.
					Destroy(gameObject);
					
					objeadi=string.Empty;
					for(int i=0;i<orantiZar;i++)
					{
						GameObject a=Instantiate(olusacakobje,oluscakObjeNoktalari.position,Quaternion.identity)as GameObject;
					a.name=a.name.Replace("(Clone)",string.Empty);
					}
					
					
					
					
					if(ekObjeAlan){
						GameObject b=Instantiate(olusacakEkObje,oluscakObjeNoktalari.position,Quaternion.identity)as GameObject;
				
						b.name=b.name.Replace("(Clone)",string.Empty);
						
					}


				}
		}
		
		
		else{
			
			objeadi="Yerden Al "+gameObject.name;
			// Slots are tried in order, each first for being empty and then for a matching name,
			// so a free Obje1 takes the item even when Obje2 already holds the same kind.
			if(Canta.Obje1==string.Empty){
				
				Canta.obje1OlmaSayisi++;
				
				// The first item stores only the name; the count is appended from the second
				// pickup on, e.g. "Odun" then "Odun 2".
				Canta.Obje1=gameObject.name;
				
				Destroy(gameObject);
				
			}
			
			else if(Canta.Obje1.Contains(gameObject.name))
				
			{
				Canta.obje1OlmaSayisi++;
				Canta.Obje1=gameObject.name+" "+Canta.obje1OlmaSayisi.ToString();
				Destroy(gameObject);
			}
			
			
			
			
			
			else if(Canta.Obje2==string.Empty){
				
				Canta.obje2OlmaSayisi++;
				
				Canta.Obje2=gameObject.name;
				
				Destroy(gameObject);
				
				
			}

			
			else if(Canta.Obje2.Contains(gameObject.name))
				
			{
				Canta.obje2OlmaSayisi++;
				Canta.Obje2=gameObject.name+" "+Canta.obje2OlmaSayisi;
				Destroy(gameObject);
			}
			
			
			
			
			
			
			else if(Canta.Obje3==string.Empty){
				
				Canta.obje3OlmaSayisi++;
				
				Canta.Obje3=gameObject.name;
				
				Destroy(gameObject);
				
				
			}

			
			else if(Canta.Obje3.Contains(gameObject.name))
				
			{
				Canta.obje3OlmaSayisi++;
				Canta.Obje3=gameObject.name+" "+Canta.obje3OlmaSayisi;
				Destroy(gameObject);
			}
			
			
			
			
			
			
			else{
				
				Debug.Log("Yeterli yer yok");
				goster=true;
				
				
				
			}
		}
	}
	
	void OnMouseEnter()
	{
		buttonGoster=true;
		
		
		if(kesilen)
		{
			
			objeadi=gameObject.name+" / Can : "+can;
	
		}
		
		else{
			objeadi="Yerden Al "+gameObject.name;
			
			
		}
			
	}
	
	void OnMouseExit(){
		objeadi=string.Empty;
		buttonGoster=false;
	}
	
	void OnGUI(){
		
		if(buttonGoster && objeadi !=string.Empty)
		{
			GUI.Button(new Rect((Screen.width/2)-100,Screen.height-(3*(Screen.height/4)),200,20),objeadi);
		}
		
		
		if(goster)
		{
			GUI.Button(new Rect(20,0,100,20),"Yeterli Yer yok");
			if(sayac%125==0){
				
				goster=false;
				
			}
		}
		
		
	}
}
