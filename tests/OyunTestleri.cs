/*
 * Drives the example scene through Ornek.Komut and checks what the scripts do to objects, statics,
 * the log and the screen text. The constructor sends console output, where Debug.Log writes, into
 * a buffer, resets the scripts' statics and the engine's scene, and then builds the scene again.
 * The helpers find objects by name and count the ones at an exact position, which is where cut
 * objects drop their items. The frame counts in the tests include the one frame that most commands
 * run on their own.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The example's scene, driven by typed commands; the scripts keep state in statics, so each test
// starts from a new scene and the tests of this class run one at a time.
public class OyunTestleri {
	readonly StringWriter log=new StringWriter();

	public OyunTestleri(){
		Console.SetOut(log);
		Sahne.Temizle();
		PlayerCani.can=220;
		balta.kesiyo=false;
		bakilan.objeadi=null;
		Canta.Obje1=Canta.Obje2=Canta.Obje3=string.Empty;
		Canta.obje1OlmaSayisi=Canta.obje2OlmaSayisi=Canta.obje3OlmaSayisi=0;
		Ornek.Kur();
	}

	static string K(params string[] komutlar) => string.Concat(komutlar.Select(Ornek.Komut));

	static GameObject Bul(string ad) => Sahne.nesneler.FirstOrDefault(g=>g.name==ad);

	/// <summary>
	/// Equality is exact, so only items still at that very point are counted.
	/// </summary>
	static int Say(string ad,Vector3 yer) => Sahne.nesneler.Count(g=>g.name==ad && g.transform.position.Equals(yer));

	// A random turn in the first frame, then 500 frames forward at 0.5 units a second.
	static void Dolasir(string ad){
		var t=Bul(ad).transform;
		var ilk=t.position;
		K("kare 1");
		Assert.Equal(ilk,t.position);
		// 500 frames of 0.02 s make 10 s, and at 0.5 units a second that is 5 units from the
		// start, checked to two decimals.
		K("kare 500");
		Assert.Equal(5,Vector3.Distance(ilk,t.position),2);
	}

	[Fact]
	public void BaltaBasiliykenVe50KareBoyuncaKeser(){
		K("bas Fire1");
		Assert.Equal("baltaVurusu",Bul("Balta").GetComponent<Animation>().oynayan);
		// The press ran frame 1 and the release frame 2, so after these 47 frames the axe has been
		// cutting for 49 frames, and the next frame, the 50th, ends the cut.
		K("birak Fire1","kare 47");
		Assert.True(balta.kesiyo);
		K("kare 1");
		Assert.False(balta.kesiyo);
	}

	[Fact]
	public void AyiDolasirOyuncuyaGelirCanAlirVeBesVurustaOlur(){
		Dolasir("Ayi");
		// At 5 units from the player, inside its Uzaklik of 10, the bear walks in and stops 4
		// units away.
		K("tasi Ayi 0 0 5","kare 100");
		Assert.Equal(4,Vector3.Distance(Bul("Ayi").transform.position,Bul("Oyuncu").transform.position),2);
		// The contact starts in this frame; 50 frames of touching cost no health, and the 51st
		// takes 40, from 220 to 180.
		K("degdir Ayi Oyuncu","kare 49");
		Assert.Equal(220,PlayerCani.can);
		K("kare 1");
		Assert.Equal(180,PlayerCani.can);
		K("ayir Ayi Oyuncu","bas Fire1");
		// Each degdir and ayir pair is a new contact with the swinging axe: four hits leave the
		// bear standing, and the fifth removes it at the end of that frame.
		for(int i=0;i<4;i++) K("degdir Balta Ayi","ayir Balta Ayi");
		Assert.NotNull(Bul("Ayi"));
		K("degdir Balta Ayi");
		Assert.Null(Bul("Ayi"));
		Assert.Contains("KEsildi",log.ToString());
	}

	[Fact]
	public void TavsanDolasirVeTekVurustaOlur(){
		Dolasir("Tavsan");
		K("bas Fire1","degdir Balta Tavsan");
		Assert.Null(Bul("Tavsan"));
		Assert.Contains("KEsildi",log.ToString());
	}

	[Fact]
	public void SallanmayanBaltaZararVermez(){
		// The first touch comes before the swing, and 52 frames have passed since the press by the
		// time of the second touch, so the axe is idle then.
		K("degdir Balta Tavsan","ayir Balta Tavsan","bas Fire1","birak Fire1","kare 50","degdir Balta Tavsan");
		Assert.NotNull(Bul("Tavsan"));
	}

	[Fact]
	public void YananOdunHerYeniDegmedeCanAlir(){
		// 21 frames of contact cost only 20 health, because the fire hurts when a contact starts,
		// not while it lasts.
		K("degdir Oyuncu YananOdun","kare 20");
		Assert.Equal(200,PlayerCani.can);
		K("ayir Oyuncu YananOdun","degdir Oyuncu YananOdun");
		Assert.Equal(180,PlayerCani.can);
	}

	[Fact]
	public void CanBariCaniGosterirVeCanBitinceZamanDurur(){
		K("degdir Oyuncu YananOdun");
		// The bar's width follows health, so it is 200 after one burn.
		Assert.Equal(new Rect(30,0,200,35),Bul("CanBari").GetComponent<GUITexture>().pixelInset);
		PlayerCani.can=20;
		// A burn from 20 leaves 0, and after that ten frames leave the sun's rotation unchanged.
		K("ayir Oyuncu YananOdun","degdir Oyuncu YananOdun");
		Assert.Contains("Can Bitti",log.ToString());
		var gunes=Bul("Gunes").transform;
		var donus=gunes.rotation;
		K("kare 10");
		Assert.Equal(donus,gunes.rotation);
	}

	[Fact]
	public void ImlecSolShiftBasiliykenSerbest(){
		K("kare 1");
		Assert.True(Screen.lockCursor);
		K("bas LeftShift");
		Assert.False(Screen.lockCursor);
		K("birak LeftShift");
		Assert.True(Screen.lockCursor);
	}

	[Fact]
	public void BakilanNesneninAdiGorunur(){
		Assert.Contains("Agac / Can : 5",K("bak Agac","ekran"));
		Assert.Contains("Yerden Al Taş",K("bak Taş","ekran"));
		// ekran runs no frame, so it shows the controls drawn in the frame that the bak command
		// ran.
		Assert.DoesNotContain("Yerden Al",K("bak","ekran"));
	}

	[Fact]
	public void KesilenNesneTiklandikcaCanKaybederVeEsyaDusurur(){
		var agac=Bul("Agac").transform.position;
		var kaya=Bul("Kaya").transform.position;
		// The tree starts at 5 and loses 1 per click, so four clicks leave 1 and the fifth cuts it
		// down.
		Assert.Contains("Agac / Can : 1",K("bak Agac","tikla","tikla","tikla","tikla","ekran"));
		K("tikla");
		Assert.Null(Bul("Agac"));
		Assert.InRange(Say("Odun",agac),1,4);
		Assert.Equal(1,Say("Elma",agac));
		K("bak Kaya","tikla","tikla","tikla","tikla","tikla");
		Assert.InRange(Say("Taş",kaya),1,4);
		Assert.Equal(0,Say("Altin",kaya));
	}

	[Fact]
	public void EsyaIlkUygunCantaGozuneGirer(){
		K("bak Odun","tikla","bak Taş","tikla");
		Assert.Null(Bul("Odun"));
		Assert.Equal("Odun",Canta.Obje1);
		Assert.Equal("Taş",Canta.Obje2);
		// A dropped log goes into the slot that already holds logs, which then reads "Odun 2".
		K("bak Agac","tikla","tikla","tikla","tikla","tikla","bak Odun","tikla");
		Assert.Equal("Odun 2",Canta.Obje1);
	}

	[Fact]
	public void CantaDoluykenEsyaYerdeKalir(){
		// Three items fill the three slots, so the gold stays on the ground.
		K("bak Taş","tikla","bak Odun","tikla","bak Elma","tikla","bak Altin","tikla");
		Assert.NotNull(Bul("Altin"));
		Assert.Contains("Yeterli Yer yok",K("ekran"));
	}

	[Fact]
	public void CantaGozuTiklanincaEsyaBirakir(){
		Canta.Obje1="Odun 2";
		Canta.obje1OlmaSayisi=2;
		var yer=Bul("Birakma").transform.position;
		// Holding LeftShift frees the cursor, so the click at (50, 50) lands on the first slot and
		// drops one log.
		Assert.Contains("Sırt Çantası",K("bas LeftShift","dugme 50 50","ekran"));
		Assert.Equal("Odun 1",Canta.Obje1);
		K("dugme 50 50");
		Assert.Equal(string.Empty,Canta.Obje1);
		Assert.Equal(2,Say("Odun",yer));
	}

	[Fact]
	public void BosGozVeKilitliImlecEsyaBirakmaz(){
		Canta.Obje1="Odun";
		Canta.obje1OlmaSayisi=1;
		int sayi=Sahne.nesneler.Count;
		// Without LeftShift the cursor is locked, so GUI.Button takes the click at the screen
		// centre, (400, 300), not at (50, 50).
		K("dugme 50 50");
		Assert.Equal("Odun",Canta.Obje1);
		// The click at (50, 75) falls on an empty slot and adds no object.
		K("bas LeftShift","dugme 50 75");
		Assert.Equal(sayi,Sahne.nesneler.Count);
	}

	[Fact]
	public void GunesDonerVeSaatGeceyiGosterir(){
		var ekran=K("kare 50","ekran");
		var gunes=Bul("Gunes");
		// For a turn about the x axis alone, an x of sin 1° means 2°, reached after 50 frames,
		// which is 1 s of scaled time.
		Assert.Equal(MathF.Sin(MathF.PI/180),gunes.transform.rotation.x,4);
		Assert.Equal("Gece",RenderSettings.skybox.name);
		Assert.Contains("saat : "+gunes.transform.rotation.x,ekran);
	}
}
