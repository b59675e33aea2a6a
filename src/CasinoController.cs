/*
 * Runs the casino scene's idle economy. Subscriber and money totals live in static fields mirrored
 * to PlayerPrefs, so the static store methods and every instance share them. Start loads saved
 * values and schedules SumarSubs and SumarDinero once a second, while sub4subadd handles taps;
 * both move a scrollbar meter. When a tap brings the meter to 1, the frenesi coroutine multiplies
 * gains for a while. Update redraws the texts each frame, unlocks Sub4Sub and the wheel by
 * subscriber count, derives and saves the level, and handles the back key.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class CasinoController : MonoBehaviour {
	
	/// <summary>
	/// Subscriber total shared by every instance and the static methods below; each change is
	/// written back under the "Subs" key.
	/// </summary>
	[System.NonSerialized]
	public static int Subs;

	// Variable publicas donde asignaremos los contenedores
	// para pintar la informacion en pantalla
	
	
	public Text TextSubs,TextDinero,TextLvl;
	public Text TextSubs2,TextDinero2, TextLvl2;
	
	//Variables Publicas para el codigo
	public int GanPorSeg;
	public Text velocidadtxt;
	
	/// <summary>
	/// Money total, shared the same way and saved as a float under "Dinero".
	/// </summary>
	[System.NonSerialized]
	public static float Dinero;

	public GameObject ScrollbarGO;
	public GameObject FrenesiGO;
	public int Lvl;
	public float GanPorSegPartner;
	public GameObject noDinero;
	public int PartnerSelected;
	public GameObject Casino;
	public GameObject Policia;
	public Scrollbar Scrollbar;
	public GameObject loading;
	public GameObject Gif;
	public Text MultiPlier;
	public GameObject PanelLvl;
	public GameObject Ruleta1;
	public GameObject Ruleta2;
	public GameObject Ruleta3;
	public GameObject Sub4Sub;
	public GameObject RuletaBloq;
	public GameObject Sub4SubBloq;
	public GameObject textSub4Subfrenesi;
	public GameObject Ruleta;
	public GameObject X3;
	public GameObject X4;
	public GameObject CasinoHome;


	/// <summary>
	/// Frenzy state: 0 is normal play, and 1 to 3 multiply gains by frenesiid + 1, so 3 gives four
	/// times.
	/// </summary>
	public int frenesiid;
	
	
	void Start(){

		// multipID picks which multiplier badge shows at load; any value other than 3 or 4 leaves
		// both badges as set in the scene.
		if (PlayerPrefs.GetInt ("multipID") == 3) {

			X3.SetActive(true);
			X4.SetActive(false);
		}


		if (PlayerPrefs.GetInt ("multipID") == 4) {
			
			X4.SetActive(true);
			X3.SetActive(false);
		}

		frenesiid=0;
		//Cargar datos - cargamos la informacion guardada desde el PlayerPrefs, metodo anterior a las clases  
		Subs=PlayerPrefs.GetInt("Subs");
		// The loaded count is raised by one in memory only; it reaches PlayerPrefs on the first
		// SumarSubs tick.
		Subs++;
		Dinero=PlayerPrefs.GetFloat("Dinero");
		PlayerPrefs.SetFloat("Dinero", Dinero);
		
		GanPorSeg=PlayerPrefs.GetInt("GanPorSeg");
		GanPorSegPartner = PlayerPrefs.GetFloat("GanPorSegPartner");
		// El inovkerepeated es para que repita tal funcion cada x segundos, 
		
		InvokeRepeating("SumarSubs",1,1);
		// Both tickers start after one second and repeat every second. They are called by name, so
		// renaming SumarSubs or SumarDinero silently stops them.
		InvokeRepeating("SumarDinero",1,1);

		
		
		// Repeats the loads above; nothing in between changes the saved values, so the fields end
		// the same.
		if(PlayerPrefs.HasKey("HasPrt10")==false){
			Subs=PlayerPrefs.GetInt("Subs");
			Subs++;
			Dinero=PlayerPrefs.GetFloat("Dinero");
			GanPorSeg=PlayerPrefs.GetInt("GanPorSeg");
		}
					
	}
	
	void Update(){


		// Sub4Sub unlocks above 500 subscribers and the wheel above 9999. Both are checked every
		// frame, so dropping below a threshold locks the feature again.
		if (Subs <= 500) {

			Sub4SubBloq.SetActive(true);
			Sub4Sub.SetActive(false);
		}

		if (Subs > 500) {
			
			Sub4SubBloq.SetActive(false);
			Sub4Sub.SetActive(true);
		}


		if (Subs <= 9999) {
			Ruleta.SetActive(false);
			RuletaBloq.SetActive(true);

		}

		if (Subs > 9999) {
			Ruleta.SetActive(true);
			RuletaBloq.SetActive(false);
		}



		// Sets a persistent flag once money reaches 100000; nothing here clears it.
		if (Dinero >= 100000.0f) {
			
			PlayerPrefs.SetInt("PezGordo", 1);

		}

		// The second assignment replaces the first, so the field ends as the raw saved value.
		GanPorSegPartner = GanPorSeg * PlayerPrefs.GetFloat("GanPorSegPartner");
		GanPorSegPartner = PlayerPrefs.GetFloat ("GanPorSegPartner");

		//Si se pulsa la tecla volver cargamos la escena anterior (Escena Casino)
		if (frenesiid == 0) {
			
			// Back navigation is checked only outside a frenzy. From the home panel it loads Home;
			// anywhere else it reloads Casino.
			if (Input.GetKey(KeyCode.Escape)) {
				
				if (CasinoHome.active == true ) {
					
					loading.SetActive(true);
					Application.LoadLevel("Home");

				} else {
					
					loading.SetActive(true);
					Application.LoadLevel("Casino");
					
				}
				
				
				
			}
		}


		// Read from PlayerPrefs so the ladder below compares against the level saved last frame or
		// last session.
		Lvl=PlayerPrefs.GetInt("Lvl");
		// Pintamos las variables por el gui en pantalla

		TextSubs.text="Subs: "+Subs;
		TextDinero.text="Dinero: "+Dinero.ToString("#0.00")+" $";
		TextLvl.text="Nivel "+Lvl.ToString();
		TextSubs2.text="Subs: "+Subs;
		TextDinero2.text="Dinero: "+Dinero.ToString("#0.00")+" $";
		TextLvl2.text="Nivel "+Lvl.ToString();

		PartnerSelected = PlayerPrefs.GetInt("PartnerSelected");
		PlayerPrefs.SetInt ("PartnerSelected", PartnerSelected);


		// The meter value times 180; for example, 0.5 shows "Velocidad = 90.0KM/H".
		velocidadtxt.text = "Velocidad = " + (Scrollbar.value * 180).ToString ("#0.0") + "KM/H" ;

		// Level ladder. The else-if order sends shared boundaries to the lower band, so 999 gives
		// level 2, and counts under 499, negatives included, give level 1. PanelLvl opens only
		// when the saved level is exactly one below the new band. For example, Subs 1200 with
		// saved level 2 shows the panel and saves 3, while a jump of two bands saves the level
		// without the panel.
		if( Subs <= 499){
			
			
			Lvl=1;
			
			PlayerPrefs.SetInt("Lvl", Lvl);
			
		}
		
		// Nivel 2
		
		else if( Subs >=  499 & Subs <= 999){
			if(Lvl == 1){
				
				PanelLvl.SetActive(true);
			}
			Lvl=2;
			
			PlayerPrefs.SetInt("Lvl", Lvl)	;
			
		}
		
		
		
		// Nivel 3
		
		else if( Subs >=  999 & Subs <= 2499){
			if(Lvl == 2){
				
				
				PanelLvl.SetActive(true);
				
			}
			Lvl=3;
			
			PlayerPrefs.SetInt("Lvl", Lvl);
			
		}
		
		
		// Nivel 4
		
		else if( Subs >= 2499 & Subs <= 9999){
			
			if(Lvl == 3){
				
				PanelLvl.SetActive(true);
				
			}
			Lvl=4;
			
			PlayerPrefs.SetInt("Lvl", Lvl)	;
		}
		
		
		
		// Nivel 5
		
		else if( Subs >=9999 & Subs <= 24999){
			
			if(Lvl == 4){
				
				PanelLvl.SetActive(true);
				
			}
			Lvl=5;
			
			PlayerPrefs.SetInt("Lvl", Lvl)	;
		}
		
		
		
		// Nivel 6
		else if( Subs >= 24999 & Subs <= 49999){
			
			if(Lvl == 5){
				
				PanelLvl.SetActive(true);
				
			}
			
			Lvl=6;
			
			PlayerPrefs.SetInt("Lvl", Lvl)	;
		}
		
		
		
		// Nivel 7
		else if( Subs >= 49999 & Subs <= 99999){
			
			if(Lvl == 6){
				
				PanelLvl.SetActive(true);
				
			}
			
			
			
			Lvl=7;
			
			PlayerPrefs.SetInt("Lvl", Lvl)	;
		}
		
		
		
		// Nivel 8
		
		else if( Subs >=99999 & Subs <= 499999){
			
			
			if(Lvl == 7){
				
				PanelLvl.SetActive(true);
				
			}
			
			
			Lvl=8;
			
			PlayerPrefs.SetInt("Lvl", Lvl)	;
		}
		
		// Nivel 9
		else if( Subs >= 499999 & Subs <= 999999){
			
			if(Lvl == 8){
				
				PanelLvl.SetActive(true);
				
			}
			Lvl=9;
			
			PlayerPrefs.SetInt("Lvl", Lvl)	;
		}
		
		
		
		// Nivel 10
		else if( Subs >= 999999 & Subs <= 1499999){
			
			if(Lvl == 9){
				
				PanelLvl.SetActive(true);
				
			}
			
			Lvl=10;
			
			PlayerPrefs.SetInt("Lvl", Lvl)	;
			
			
		}
		
		
		
		
		// Nivel 11
		
		else if( Subs >=1499999 & Subs <= 1999999){
			
			
			if(Lvl  == 10){
				
				PanelLvl.SetActive(true);
				
			}
			Lvl=11;
			
			PlayerPrefs.SetInt("Lvl", Lvl)	;
			
		}
		
		
		
		// Nivel 12
		
		else if( Subs >= 1999999 & Subs <= 2499999){
			
			if(Lvl == 11){
				
				PanelLvl.SetActive(true);
				
			}
			Lvl=12;
			
			PlayerPrefs.SetInt("Lvl", Lvl)	;
			
		}
		
		
		
		
		// Nivel 13
		
		else if( Subs >= 2499999 & Subs <= 2999999){
			
			if(Lvl == 12){
				
				PanelLvl.SetActive(true);
				
			}
			Lvl=13;
			
			PlayerPrefs.SetInt("Lvl", Lvl)	;
			
			
			
		}
		
		
		
		// Nivel 14
		
		else if( Subs >= 2999999 & Subs <= 3999999){
			
			
			if(Lvl == 13){
				
				PanelLvl.SetActive(true);
				
			}
			Lvl=14;
			
			PlayerPrefs.SetInt("Lvl", Lvl)	;
			
			
		}
		
		
		
		
		// Nivel 15
		else if( Subs >= 3999999 & Subs <= 4999999){
			
			if(Lvl == 14){
				
				PanelLvl.SetActive(true);
				
			}
			Lvl=15;
			
			PlayerPrefs.SetInt("Lvl", Lvl)	;
			
			
			
		}
		
		
		// Nivel 16
		
		else if( Subs >= 4999999 & Subs <= 9999999){
			if(Lvl == 15){
				
				PanelLvl.SetActive(true);
				
			}
			Lvl=16;
			
			PlayerPrefs.SetInt("Lvl", Lvl)	;
			
		}
		
		
		
		// Nivel 17
		
		else if( Subs >= 9999999 & Subs <= 14999999){
			
			if(Lvl == 16){
				
				PanelLvl.SetActive(true);
				
			}
			Lvl=17;
			
			PlayerPrefs.SetInt("Lvl", Lvl)	;
			
			
			
		}
		
		
		
		
		
		// Nivel 18
		else if( Subs >= 14999999 & Subs <= 19999999){
			
			
			if(Lvl  == 17){
				
				PanelLvl.SetActive(true);
				
				
			}
			Lvl=18;
			
			PlayerPrefs.SetInt("Lvl", Lvl)	;
			
		}
		
		// Nivel 19
		else if( Subs >= 19999999 & Subs <= 49999999){
			if(Lvl == 18){
				
				PanelLvl.SetActive(true);
				
			}
			Lvl=19;
			
			PlayerPrefs.SetInt("Lvl", Lvl)	;
			
			
		}
		
		
		
		
		
		else if( Subs >= 50000000){
			// Level 20 is the top and covers every count from 50000000 up.
			if(Lvl == 19){
				
				PanelLvl.SetActive(true);
				
			}
			Lvl=20;
			
			PlayerPrefs.SetInt("Lvl", Lvl)	;
			
			
			
			
		}
		
		
	}
	
	public void toMainMenu(){
		
		Application.LoadLevel("Home");
		loading.SetActive(true);
	}
	
	// Sumador de los subs automatico, y del dinero 
	public void SumarSubs(){

	// Each tick adds GanPorSeg times (frenesiid + 1), saves the total and drains the meter by
	// 0.001; for example, GanPorSeg 5 in frenzy 2 adds 15. Any other frenesiid value adds nothing.
	if(frenesiid==0) {
	
			Subs += GanPorSeg;
			
			PlayerPrefs.SetInt("Subs",Subs);
		Scrollbar.value = Scrollbar.value - 0.001f;

	}

	if(frenesiid==1) {
			
			Subs += GanPorSeg*2;
			

			PlayerPrefs.SetInt("Subs",Subs);
		Scrollbar.value = Scrollbar.value - 0.001f;
	}


	if(frenesiid==2) {
			
			Subs += GanPorSeg*3;
			
			
		PlayerPrefs.SetInt("Subs",Subs);
		Scrollbar.value = Scrollbar.value - 0.001f;
	}


	if(frenesiid==3) {
			
			Subs += GanPorSeg*4;
			
			
			PlayerPrefs.SetInt("Subs",Subs);
		Scrollbar.value = Scrollbar.value - 0.001f;
	}
	}
	
	// Subs y dinero coinciden con los guardados  en el PlayerPrefs
	
	public void SumarDinero(){

		// Money per tick is GanPorSegPartner × GanPorSeg × (frenesiid + 1); for example, 0.5 × 10
		// × 2 = 10 during frenzy 1. Any other frenesiid value adds nothing.
		if (frenesiid == 0) {

			Dinero += GanPorSegPartner * GanPorSeg;

			PlayerPrefs.SetFloat ("Dinero", Dinero);
		}


		if (frenesiid == 1) {
			
			Dinero += (GanPorSegPartner *2) * GanPorSeg;
			
			PlayerPrefs.SetFloat ("Dinero", Dinero);
		}


		if (frenesiid == 2) {
			
			Dinero += (GanPorSegPartner *3) * GanPorSeg;
			
			PlayerPrefs.SetFloat ("Dinero", Dinero);
		}


		if (frenesiid == 3) {
			
			Dinero += (GanPorSegPartner *4) * GanPorSeg;
			
			PlayerPrefs.SetFloat ("Dinero", Dinero);
		}
	}
	
	
	
	/// <summary>
	/// Hides the out-of-money notice after four seconds.
	/// </summary>
	IEnumerator quitarnodinero(){
		yield return new WaitForSeconds(4.0f);
		noDinero.SetActive(false);
		
	}
	
	
	
	
	
	
	/// <summary>
	/// Destroys both objects outright rather than hiding them, so they cannot return without
	/// reloading the scene.
	/// </summary>
	public void Alajaba(){
		
		Destroy(Casino);
		Destroy(Policia);
		
	}
	
	// Metodos que vienen con el store_config
	
	public static void AddSubs(){
		// The amount comes from the "SubsACambiar" key, so the caller must store it before
		// calling; the three methods below follow the same pattern with their own keys.
		print ("desde contador Bug, hay que sumar "+PlayerPrefs.GetInt("SubsACambiar")+" Subs");
		
		Subs+=PlayerPrefs.GetInt("SubsACambiar");
		
		PlayerPrefs.SetInt("Subs",Subs);
		
	}
	
	public static void AddDinero(){
		print ("desde contador Bug, hay que sumar "+PlayerPrefs.GetFloat("DineroACambiar")+" Dolares");
		
		Dinero+=PlayerPrefs.GetFloat("DineroACambiar");
		
		
		PlayerPrefs.SetFloat("Dinero",Dinero);
	}
	
	public static void QuitSubs(){
		print ("desde contador Bug, hay que restar "+PlayerPrefs.GetInt("SubsACambiar")+" Subs");
		
		Subs-=PlayerPrefs.GetInt("SubsACambiar");
		
		PlayerPrefs.SetInt("Subs",Subs);
		
	}
	
	public static void QuitDinero(){
		print ("desde contador Bug, hay que restar "+PlayerPrefs.GetFloat("DineroACambiar")+" Dolares");
		
		Dinero-=PlayerPrefs.GetFloat("DineroACambiar");
		
		
		PlayerPrefs.SetFloat("Dinero",Dinero);
	}
	
	public void sub4subadd (){
		print (frenesiid);
		
		// A tap adds frenesiid + 1 subscribers, fills the meter by 0.002 and adds GanPorSegPartner
		// money, which is doubled only when frenesiid is 1.
		Subs = Subs+frenesiid+1;

		PlayerPrefs.SetInt ("Subs", Subs);

		Scrollbar.value = Scrollbar.value + 0.002f;
		Dinero += GanPorSegPartner;
		if (frenesiid == 1) {
			
			Dinero += GanPorSegPartner;

		}
		PlayerPrefs.SetFloat ("Dinero", Dinero);

		// Flushes to disk on every tap, unlike the timed ticks.
		PlayerPrefs.Save ();
		// Frenzy starts only when the meter equals exactly 1. frenesiid is set to 1 first, so that
		// state remains if multipID matches none of 2 to 4.
		if (Scrollbar.value == 1) {
			Scrollbar.value = 0;

			frenesiid = 1;
			
			StartCoroutine(frenesi());
		}
		
		
	}
	
	
	
	
	
	
	
	// Activación 
	
	
	public IEnumerator frenesi(){
		textSub4Subfrenesi.SetActive(false);
		// multipID 2, 3 or 4 maps to frenesiid 1, 2 or 3 and to the matching label.
		if (PlayerPrefs.GetInt ("multipID") == 2) {
			
			MultiPlier.text = "X2";
			frenesiid = 1;
		}

		if (PlayerPrefs.GetInt ("multipID") == 3) {
			
			MultiPlier.text = "X3";
			frenesiid = 2;
		}

		if (PlayerPrefs.GetInt ("multipID") == 4) {
			
			MultiPlier.text = "X4";
			frenesiid = 3;
		}

		X3.SetActive (false);
		X4.SetActive (false);
		// The multiplier is used up here: multipID goes back to 2, so the next frenzy is X2 unless
		// it is set again.
		PlayerPrefs.SetInt ("multipID", 2);

		Gif.SetActive(true);
		ScrollbarGO.SetActive(false);
		FrenesiGO.SetActive(true);

		// Frenzy lasts 10 + 5 × nivelFrenesi seconds; for example, level 2 gives 20 seconds.
		yield return new WaitForSeconds(10 + (5 * PlayerPrefs.GetInt("nivelFrenesi")));

		MultiPlier.text = "X1";
		
		Gif.SetActive(false);
		ScrollbarGO.SetActive(true);
		FrenesiGO.SetActive(false);
		
		 // Returning to 0 restores normal gains and re-enables the back key, and the meter starts
		 // again from empty.
		 frenesiid = 0;
		Scrollbar.value = 0;
		textSub4Subfrenesi.SetActive(true);
	}
	
	
	
	
	public void reload(){

		Application.LoadLevel ("Casino");
	

	}

	public void SetRuleta(){
		


		// Shows one wheel by subscriber count: 10000 to 999999 gets the first, with 999999 itself
		// staying first. Counts up to 3999999 get the second, and 4000000 and above get the third.
		// Below 10000 nothing changes.
		if (Subs >= 10000) {
			if (Subs >= 10000 & Subs <= 999999) {

				Ruleta1.SetActive (true);
				Ruleta2.SetActive (false);
				Ruleta3.SetActive (false);
			}else if (Subs >= 999999 & Subs <= 3999999) {
				
				Ruleta1.SetActive (false);
				Ruleta2.SetActive (true);
				Ruleta3.SetActive (false);
			}

			else if (Subs >= 4000000) {
				
				Ruleta1.SetActive (false);
				Ruleta2.SetActive (false);
				Ruleta3.SetActive (true);
			}



		}
	}

}
