/*
 * Shows a backpack window whose buttons drop stored items back into the world. Slot names and
 * counts are static, so the pickup code in bakilan fills them and every Canta instance reads the
 * same values. On each OnGUI call a button is drawn per slot, labelled with its text. A click
 * picks a prefab by matching the label, spawns it at pozisyon, lowers that slot's count and
 * rewrites the label as "name count", clearing the slot when the count reaches zero.
 */
using UnityEngine;

public class Canta : MonoBehaviour {
	
	/// <summary>
	/// Item count per slot, paired by number with the ObjeN label below; it goes up on pickup and
	/// down on each drop.
	/// </summary>
	public static int obje1OlmaSayisi=0;
	public static int obje2OlmaSayisi=0;
	public static int obje3OlmaSayisi=0;
	public static int obje4OlmaSayisi=0;
	public static int obje5OlmaSayisi=0;
	public static int obje6OlmaSayisi=0;
	public static int obje7OlmaSayisi=0;
	public static int obje8OlmaSayisi=0;
	public static int obje9OlmaSayisi=0;
	public static int obje10OlmaSayisi=0;
	public static int obje11OlmaSayisi=0;
	public static int obje12OlmaSayisi=0;
	public static int obje13OlmaSayisi=0;
	public static int obje14OlmaSayisi=0;
	public static int obje15OlmaSayisi=0;
	public static int obje16OlmaSayisi=0;
	public static int obje17OlmaSayisi=0;
	public static int obje18OlmaSayisi=0;
	public static int obje19OlmaSayisi=0;
	public static int obje20OlmaSayisi=0;
	
	/// <summary>
	/// Slot label; string.Empty marks the slot as free, which is the test bakilan uses to choose a
	/// slot for a new pickup.
	/// </summary>
	public static string Obje1=string.Empty;
	public static string Obje2=string.Empty;
	public static string Obje3=string.Empty;
	public static string Obje4=string.Empty;
	public static string Obje5=string.Empty;
	public static string Obje6=string.Empty;
	public static string Obje7=string.Empty;
	public static string Obje8=string.Empty;
	public static string Obje9=string.Empty;
	public static string Obje10=string.Empty;
	public static string Obje11=string.Empty;
	public static string Obje12=string.Empty;
	public static string Obje13=string.Empty;
	public static string Obje14=string.Empty;
	public static string Obje15=string.Empty;
	public static string Obje16=string.Empty;
	public static string Obje17=string.Empty;
	public static string Obje18=string.Empty;
	public static string Obje19=string.Empty;
	public static string Obje20=string.Empty;
	
	
	
	public GameObject Tas;
	public GameObject Odun;
	public GameObject Altin;
	public GameObject Elma;
	
	/// <summary>
	/// Spawn point for dropped items; drops from every slot appear here.
	/// </summary>
	public Transform pozisyon;
	
	void OnGUI(){
		
		
		GUI.Box(new Rect(20,20,120,120),"Sırt Çantası");
		
		
		// A free slot draws a blank button; clicking it matches none of the Contains checks below,
		// so nothing happens.
		if(GUI.Button(new Rect(30,40,100,20),Obje1)){
			
			// Matching is by substring in the order Taş, Elma, Odun, Altin, so the first name
			// found in the label decides which prefab is spawned.
			if(Obje1.Contains("Taş")){
				
				GameObject a=Instantiate(Tas,pozisyon.position,Quaternion.identity) as GameObject;
				// Removing the "(Clone)" suffix keeps the spawned object's name equal to the slot
				// text, so when it is picked up again bakilan's Contains test puts it back into
				// the same slot.
				a.name=a.name.Replace("(Clone)",string.Empty);
				obje1OlmaSayisi--;
				// The label is rebuilt from the spawned prefab's name plus the new count, e.g.
				// clicking "Taş 3" gives count 2 and label "Taş 2".
				Obje1=a.name.Replace("(Clone)",string.Empty)+" "+obje1OlmaSayisi;
				// At zero the slot is freed, so a click on "Taş 1" spawns the last stone and
				// leaves a blank button.
				if(obje1OlmaSayisi==0){
					
					Obje1=string.Empty;
					
				}
				
			}
			
			else if(Obje1.Contains("Elma")){
				
				GameObject b=Instantiate(Elma,pozisyon.position,Quaternion.identity) as GameObject;
				b.name=b.name.Replace("(Clone)",string.Empty);
				obje1OlmaSayisi--;
				Obje1=b.name.Replace("(Clone)",string.Empty)+" "+obje1OlmaSayisi;
				if(obje1OlmaSayisi==0)
				{Obje1=string.Empty;}
				
			}
			
			
			
			else if(Obje1.Contains("Odun")){
				
				GameObject c=Instantiate(Odun,pozisyon.position,Quaternion.identity) as GameObject;
				c.name=c.name.Replace("(Clone)",string.Empty);
				obje1OlmaSayisi--;
				Obje1=c.name.Replace("(Clone)",string.Empty)+" "+obje1OlmaSayisi;
				if(obje1OlmaSayisi==0)
				{Obje1=string.Empty;}
				
			}
			
			
			else if(Obje1.Contains("Altin")){
				
				GameObject d=Instantiate(Altin,pozisyon.position,Quaternion.identity) as GameObject;
				d.name=d.name.Replace("(Clone)",string.Empty);
				obje1OlmaSayisi--;
				Obje1=d.name.Replace("(Clone)",string.Empty)+" "+obje1OlmaSayisi;
				if(obje1OlmaSayisi==0)
				{Obje1=string.Empty;}
				
			}
		}
		
		
		
		
		
		// Second slot, with the same drop steps as the first, drawn 25 pixels lower.
		if(GUI.Button(new Rect(30,65,100,20),Obje2)){
			
			if(Obje2.Contains("Taş")){
				
				GameObject a=Instantiate(Tas,pozisyon.position,Quaternion.identity)as GameObject;
				a.name=a.name.Replace("(Clone)",string.Empty);
				obje2OlmaSayisi--;
				Obje2=a.name.Replace("(Clone)",string.Empty)+" "+obje2OlmaSayisi;
				if(obje2OlmaSayisi==0){
					
					Obje2=string.Empty;
					
				}
				
			}
			
			else if(Obje2.Contains("Elma")){
				
				GameObject b=Instantiate(Elma,pozisyon.position,Quaternion.identity) as GameObject;
				b.name=b.name.Replace("(Clone)",string.Empty);
				obje2OlmaSayisi--;
				
				Obje2=b.name.Replace("(Clone)",string.Empty)+" "+obje2OlmaSayisi;
				if(obje2OlmaSayisi==0)
				{Obje2=string.Empty;}
				
			}
			
			
			
			else if(Obje2.Contains("Odun")){
				
				GameObject c=Instantiate(Odun,pozisyon.position,Quaternion.identity) as GameObject;
				c.name=c.name.Replace("(Clone)",string.Empty);
				obje2OlmaSayisi--;
				
				Obje2=c.name.Replace("(Clone)",string.Empty)+" "+obje2OlmaSayisi;
				if(obje2OlmaSayisi==0)
				{Obje2=string.Empty;}
				
			}
			
			
			else if(Obje2.Contains("Altin")){
				
				GameObject d=Instantiate(Altin,pozisyon.position,Quaternion.identity) as GameObject;
				d.name=d.name.Replace("(Clone)",string.Empty);
				obje2OlmaSayisi--;
				
				Obje2=d.name.Replace("(Clone)",string.Empty)+" "+obje2OlmaSayisi;
				if(obje2OlmaSayisi==0)
				{Obje2=string.Empty;}
				
			}
		}
		
		
		
		
		
		
		// Third slot, with the same drop steps again on the next row.
		if(GUI.Button(new Rect(30,90,100,20),Obje3)){
			
			if(Obje3.Contains("Taş")){
				
				GameObject a=Instantiate(Tas,pozisyon.position,Quaternion.identity) as GameObject;
				a.name=a.name.Replace("(Clone)",string.Empty);
				obje3OlmaSayisi--;
				Obje3=a.name.Replace("(Clone)",string.Empty)+" "+obje3OlmaSayisi;
				if(obje3OlmaSayisi==0){
					
					Obje3=string.Empty;
					
				}
			}
			
			else if(Obje3.Contains("Elma")){
				
				GameObject b=Instantiate(Elma,pozisyon.position,Quaternion.identity)as GameObject;
				b.name=b.name.Replace("(Clone)",string.Empty);
				obje3OlmaSayisi--;
				
				Obje3=b.name.Replace("(Clone)",string.Empty)+" "+obje3OlmaSayisi;
				if(obje3OlmaSayisi==0)
				{Obje3=string.Empty;}
				
			}
			
			
			
			else if(Obje3.Contains("Odun")){
				
				GameObject c=Instantiate(Odun,pozisyon.position,Quaternion.identity) as GameObject;
				c.name=c.name.Replace("(Clone)",string.Empty);
				obje3OlmaSayisi--;
				
				Obje3=c.name.Replace("(Clone)",string.Empty)+" "+obje3OlmaSayisi;
				if(obje3OlmaSayisi==0)
				{Obje3=string.Empty;}
				
			}
			
			else if(Obje3.Contains("Altin")){
				
				GameObject d=Instantiate(Altin,pozisyon.position,Quaternion.identity) as GameObject;
				d.name=d.name.Replace("(Clone)",string.Empty);
				
				obje3OlmaSayisi--;
				Obje3=d.name.Replace("(Clone)",string.Empty)+" "+obje3OlmaSayisi;
				if(obje3OlmaSayisi==0)
				{Obje3=string.Empty;}
				
			}
		}
		
	}
	
	
	
	// Update is called once per frame
	void Update () {
		

	}
}
