/*
 * Builds a scene from the game's scripts with their fields linked to each other, then runs a text
 * loop in which each line from standard input becomes held keys, moves, contacts, a look target or
 * clicks, followed by one engine frame. Kur must run before Komut, because commands find objects
 * by name in Sahne.nesneler. Prefabs are built as items and then taken out of that list, so their
 * scripts get no frames, but copies made from them join the scene.
 */
using System;
using System.Linq;
using UnityEngine;

// The host's part: builds the scene from the scripts, with their inspector fields wired, and turns
// typed commands into the player's input, one frame a command.
public static class Ornek {
	public static void Main(){
		Kur();
		string satir;
		while((satir=Console.ReadLine())!=null) Console.Write(Komut(satir));
	}

	public static void Kur(){
		// The four prefabs come first, because the bag and the cut objects below keep references
		// to them.
		GameObject tas=Kalip("Taş"),odun=Kalip("Odun"),elma=Kalip("Elma"),altin=Kalip("Altin");
		var oyuncu=Nesne("Oyuncu",0,0);
		oyuncu.AddComponent<PlayerCani>().CanBari=Nesne("CanBari",0,0).AddComponent<GUITexture>();
		oyuncu.AddComponent<MouseGoster>().oyuncu=oyuncu;
		var canta=oyuncu.AddComponent<Canta>();
		canta.Tas=tas; canta.Odun=odun; canta.Altin=altin; canta.Elma=elma;
		// The tests expect items dropped from the bag to appear at this object's position, (0, 0,
		// 2).
		canta.pozisyon=Nesne("Birakma",0,2).transform;
		Nesne("Balta",0,1).AddComponent<balta>().gameObject.AddComponent<Animation>();
		var ayi=Nesne("Ayi",20,20).AddComponent<Ayi>();
		ayi.oyuncu=oyuncu; ayi.Uzaklik=10;
		var tavsan=Nesne("Tavsan",-20,20).AddComponent<Tavsan>();
		tavsan.oyuncu=oyuncu; tavsan.Uzaklik=10;
		Nesne("YananOdun",3,0).AddComponent<YananOdun>().oyuncu=oyuncu;
		var gunes=Nesne("Gunes",0,0);
		var gece=gunes.AddComponent<GeceGunduz>();
		gece.gunes=gunes; gece.skybox=new Material{name="Gece"}; gece.gece=true;
		// The tree is set to drop its extra object and the rock is not, and the tests expect
		// apples from the tree but no gold from the rock.
		Kesilen("Agac",5,5,odun,elma,true);
		Kesilen("Kaya",-5,5,tas,altin,false);
		Esya("Taş",1,3); Esya("Odun",2,3); Esya("Elma",3,3); Esya("Altin",4,3);
	}

	static GameObject Nesne(string ad,float x,float z){
		var g=new GameObject(ad);
		g.transform.position=new Vector3(x,0,z);
		return g;
	}

	static GameObject Esya(string ad,float x,float z){
		var g=Nesne(ad,x,z);
		g.AddComponent<bakilan>();
		return g;
	}

	// A prefab: kept out of the scene, so it runs no script.
	static GameObject Kalip(string ad){
		var g=Esya(ad,0,0);
		// The GameObject constructor put the object in the scene, and removing it keeps Sahne.Kare
		// from calling its scripts.
		Sahne.nesneler.Remove(g);
		return g;
	}

	static void Kesilen(string ad,float x,float z,GameObject obje,GameObject ekObje,bool ekObjeAlan){
		var g=Nesne(ad,x,z);
		var b=g.AddComponent<bakilan>();
		b.kesilen=true; b.olusacakobje=obje; b.olusacakEkObje=ekObje; b.ekObjeAlan=ekObjeAlan;
		b.oluscakObjeNoktalari=g.transform;
	}

	static GameObject Bul(string ad){
		// Komut catches this ArgumentException, so an unknown name prints a message instead of
		// ending the loop.
		return Sahne.nesneler.FirstOrDefault(g=>g.name==ad) ?? throw new ArgumentException("sahnede "+ad+" yok");
	}

	// Runs one command; what it prints comes back.
	public static string Komut(string satir){
		var p=satir.Split(' ',StringSplitOptions.RemoveEmptyEntries);
		if(p.Length==0) return "";
		try {
			switch(p[0]){
				case "ekran": return Sahne.Ekran();
				// The loop runs N-1 frames and the frame at the end of Komut runs the last one, so
				// "kare 47" runs 47 frames and "kare 1" runs only that final frame.
				case "kare": for(int i=1;i<int.Parse(p[1]);i++) Sahne.Kare(); break;
				case "bas": Input.basili.Add(p[1]); break;
				case "birak": Input.basili.Remove(p[1]); break;
				case "tasi": Bul(p[1]).transform.position=new Vector3(float.Parse(p[2]),float.Parse(p[3]),float.Parse(p[4])); break;
				case "degdir": Sahne.Degdir(Bul(p[1]),Bul(p[2])); break;
				case "ayir": Sahne.Ayir(Bul(p[1]),Bul(p[2])); break;
				// With no name the player looks at nothing, and the next frame sends OnMouseExit
				// to the object looked at before.
				case "bak": Sahne.bakilanNesne=p.Length>1 ? Bul(p[1]) : null; break;
				case "tikla": Sahne.tikla=true; break;
				// GUI.Button reads the point during this command's own frame, and the frame clears
				// it afterwards.
				case "dugme": Sahne.dugme=(float.Parse(p[1]),float.Parse(p[2])); break;
				default: return "bilinmeyen komut: "+p[0]+"\n";
			}
		}
		catch(ArgumentException e){
			// The command stops here, so a bad name runs no frame.
			return e.Message+"\n";
		}
		// Each command that changes input or contacts gets exactly one frame, so even "bas" moves
		// the game on by 0.02 s of scaled time; "ekran" and unknown commands return before this.
		Sahne.Kare();
		return "";
	}
}
