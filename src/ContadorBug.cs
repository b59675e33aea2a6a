/*
 * Runs an idle counter of Subs and Dinero. Start loads saved values from PlayerPrefs and schedules
 * SumarSubs and SumarDinero once per second. Update rereads several preferences every frame,
 * derives the level from Subs and refreshes the texts. Subs and Dinero are static, so the static
 * Add, Quit, BuySubb, SumarSubirVideo and Dia methods can change them from other code; the Add,
 * Quit and SumarSubirVideo methods take their amounts from PlayerPrefs keys that the caller sets
 * first. PlayerPrefs is the store shared with other scenes, so values such as tickets, GanPorSeg
 * and PartnerSelected written elsewhere show on the next frame.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class ContadorBug : MonoBehaviour {

	/// <summary>
	/// Shared by every instance and by the static methods; SumarSubs and the static Add and Quit
	/// methods write it to the "Subs" key.
	/// </summary>
	public static int Subs;
	public Text Subs2;
	public Text TextSubs;
	public int GanPorSeg;
	public Text TextGanPorSeg;
	/// <summary>
	/// Static like Subs; the methods below write each change to the "Dinero" key, and SumarSubs,
	/// the shop methods and the BuySubb methods call Save.
	/// </summary>
	public static float Dinero;
	public Text TextDinero;
	public int Lvl;
	public Text TextLvl;
	/// <summary>
	/// Money per subscriber per second; Update sets it from PartnerSelected (0 gives 0, 1 gives
	/// 0.1), and any other PartnerSelected keeps the stored value.
	/// </summary>
	public float GanPorSegPartner;
	public int PartnerSelected;
	public Text DollarsPerSeg;

	//----------------------------texts------------------

	public int videoSelected;

	public GameObject tutorial;
	public GameObject Controller;
	public GameObject MoneyPanel;
	public GameObject PanelLvl;
	public GameObject popupFoto;

	public Text textNombre;
	public Text textCategoria;

	public  int tickets;
	public Text ticketstxt;


	public  GameObject tuto;
	public  GameObject ads;

	/// <summary>
	/// Profile pictures; a stored Profile value of n shows Img n.
	/// </summary>
	public  GameObject Img1,Img2,Img3,Img4,Img5,Img6,Img7,Img8,Img9,Img10,Img11,Img12,Img13,Img14,Img15,Img16,Img17,Img18,Img19,Img20,Img21;

	//----------------------------images-----------------

	public GameObject videoCommon;
	public GameObject videoNormal;
	public GameObject videoEpic;
	public GameObject noTickets;

	//----------------------------angleur-----------------

	public GameObject arrowmas;
	public GameObject arrowmenos;
	public GameObject arrowmasdark;
	public GameObject arrowmenosdark;

	public void tstUAI (){
		Application.LoadLevel("IAPDemo");
	}
	//----------------------------functions-----------------

	void Start () {

		videoSelected = 0;
		Time.timeScale = 1;
		// Hide every profile image first so that SetProfileImg leaves at most one shown.
		DelAllImgs ();
		SetProfileImg ();

		Dinero = PlayerPrefs.GetFloat ("Dinero");
		Lvl = PlayerPrefs.GetInt ("Lvl");
		Subs += 1;
		GanPorSeg = PlayerPrefs.GetInt ("GanPorSeg");
		GanPorSegPartner = PlayerPrefs.GetFloat ("GanPorSegPartner");

		// Both ticks run on scaled time, so they slow while CerrarPopupFoto holds timeScale at 0.7.
		InvokeRepeating ("SumarSubs", 1, 1);
		InvokeRepeating ("SumarDinero", 1, 1);

		// These loads overwrite the ones above, so Subs ends as the stored value plus one; for
		// example, 120 saved gives 121.
		Subs = PlayerPrefs.GetInt ("Subs");
		Dinero = PlayerPrefs.GetFloat ("Dinero");
		Lvl = PlayerPrefs.GetInt ("Lvl");
		tickets = PlayerPrefs.GetInt ("tickets");
		Subs = PlayerPrefs.GetInt ("Subs");
		GanPorSegPartner = PlayerPrefs.GetFloat ("GanPorSegPartner");
		Subs += 1;

		// A missing "Subs" key shows the tutorial and hides the main panels. SumarSubs writes that
		// key on its first tick, so this only happens on a launch before anything has been saved.
		if (!PlayerPrefs.HasKey ("Subs")) {
			tutorial.SetActive (true);
			Controller.SetActive (false);
			MoneyPanel.SetActive (false);
		}

	}

	public void setTo50 (){
		// Same write as RestartApp; SetupGame starts this key at 200.
		PlayerPrefs.SetInt ("timeOutPolice", 5);
	}

	void Update () {

		// A value of 2 grants SumarAnuncio once, and resetting the key to 0 keeps the grant from
		// repeating every frame.
		if (PlayerPrefs.GetInt ("OfertaDisponible") == 2){
			SumarAnuncio ();
			PlayerPrefs.SetInt ("OfertaDisponible", 0);
		}
		// Each value from 0 to 2 shows one of the three video panels. The left arrow is dark at 0,
		// the right arrow is dark at 2, and 1 lights both.
		if (videoSelected == 0) {
			arrowmenos.SetActive (false);
			arrowmenosdark.SetActive (true);
			videoCommon.SetActive (true);
			videoNormal.SetActive (false);
			videoEpic.SetActive (false);
		}
		if (videoSelected == 1) {
			arrowmenos.SetActive (true);
			arrowmenosdark.SetActive (false);
			arrowmas.SetActive (true);
			arrowmasdark.SetActive (false);
			videoCommon.SetActive (false);
			videoNormal.SetActive (true);
			videoEpic.SetActive (false);
		}
		if (videoSelected ==  2) {
			videoCommon.SetActive (false);
			videoNormal.SetActive (false);
			videoEpic.SetActive (true);
			arrowmas.SetActive (false);
			arrowmasdark.SetActive (true);
		}
		// Reread every frame so that ticket changes from the shop or from other scenes show at
		// once.
		tickets = PlayerPrefs.GetInt ("tickets");
		ticketstxt.text = tickets + " Ticket/s";

		PlayerPrefs.SetFloat ("Dinero2", PlayerPrefs.GetFloat ("Dinero"));
		// Reread every frame, so SumarSubs and SumarDinero use the last stored rate.
		GanPorSeg = PlayerPrefs.GetInt ("GanPorSeg");

		// Maps Subs to a level from 1 to 20 and stores it. PanelLvl opens only when the previous
		// Lvl is exactly one below the new one: 500 Subs with Lvl 1 gives Lvl 2 and the panel, but
		// a jump from 400 to 1000 Subs sets Lvl 3 and shows no panel.
		if (Subs <= 499 ) {
			Lvl = 1;
			PlayerPrefs.SetInt ("Lvl", Lvl);
		}

		else if ( Subs <= 999 ) {
			if(Lvl == 1) PanelLvl.SetActive (true);
			Lvl = 2;
			PlayerPrefs.SetInt ("Lvl", Lvl);
		}

		else if ( Subs <= 2499 ) {
			if(Lvl == 2) PanelLvl.SetActive (true);
			Lvl = 3;
			PlayerPrefs.SetInt ("Lvl", Lvl);
		}

		else if ( Subs <= 9999 ) {
			if(Lvl == 3) PanelLvl.SetActive (true);
			Lvl = 4;
			PlayerPrefs.SetInt ("Lvl", Lvl);
		}

		else if ( Subs <= 24999 ) {
			if(Lvl == 4) PanelLvl.SetActive (true);
			Lvl = 5;
			PlayerPrefs.SetInt ("Lvl", Lvl);
		}

		else if ( Subs <= 49999 ) {
			if(Lvl == 5) PanelLvl.SetActive (true);
			Lvl = 6;
			PlayerPrefs.SetInt ("Lvl", Lvl);
		}

		else if ( Subs <= 99999 ) {
			if(Lvl == 6) PanelLvl.SetActive (true);
			Lvl = 7;
			PlayerPrefs.SetInt ("Lvl", Lvl);
		}

		else if ( Subs <= 499999 ) {
			if(Lvl == 7) PanelLvl.SetActive (true);
			Lvl = 8;
			PlayerPrefs.SetInt ("Lvl", Lvl);
		}

		else if ( Subs <= 999999 ) {
			if(Lvl == 8) PanelLvl.SetActive (true);
			Lvl = 9;
			PlayerPrefs.SetInt ("Lvl", Lvl);
		}

		else if ( Subs <= 1499999 ) {
			if(Lvl == 9) PanelLvl.SetActive (true);
			Lvl = 10;
			PlayerPrefs.SetInt ("Lvl", Lvl);
		}

		else if ( Subs <= 1999999 ) {
			if(Lvl == 10) PanelLvl.SetActive (true);
			Lvl = 11;
			PlayerPrefs.SetInt ("Lvl", Lvl);
		}
		else if ( Subs <= 2499999 ) {
			if(Lvl == 11) PanelLvl.SetActive (true);
			Lvl = 12;
			PlayerPrefs.SetInt ("Lvl", Lvl);
		}
		else if ( Subs <= 2999999 ) {
			if(Lvl == 12) PanelLvl.SetActive (true);
			Lvl = 13;
			PlayerPrefs.SetInt ("Lvl", Lvl);
		}
		else if ( Subs <= 3999999 ) {
			if(Lvl == 13) PanelLvl.SetActive (true);
			Lvl = 14;
			PlayerPrefs.SetInt ("Lvl", Lvl);
		}
		else if ( Subs <= 4999999 ) {
			if(Lvl == 14) PanelLvl.SetActive (true);
			Lvl = 15;
			PlayerPrefs.SetInt ("Lvl", Lvl);
		}
		else if ( Subs <= 9999999 ) {
			if(Lvl == 15) PanelLvl.SetActive (true);
			Lvl = 16;
			PlayerPrefs.SetInt ("Lvl", Lvl);
		}
		else if ( Subs <= 14999999 ) {
			if(Lvl == 16) PanelLvl.SetActive (true);
			Lvl = 17;
			PlayerPrefs.SetInt ("Lvl", Lvl);
		}
		else if ( Subs <= 19999999 ) {
			if(Lvl == 17) PanelLvl.SetActive (true);
			Lvl = 18;
			PlayerPrefs.SetInt ("Lvl", Lvl);
		}
		else if ( Subs <= 49999999 ) {
			if(Lvl == 18) PanelLvl.SetActive (true);
			Lvl = 19;
			PlayerPrefs.SetInt ("Lvl", Lvl);
		}
		else if ( Subs >= 50000000) {
			if(Lvl == 19) PanelLvl.SetActive (true);
			Lvl = 20;
			PlayerPrefs.SetInt ("Lvl", Lvl);
		}

		// Sets the "PezGordo" flag once Dinero reaches 100000; nothing here clears it.
		if (Dinero >= 100000) {
			PlayerPrefs.SetInt ("PezGordo", 1);
		}
		textNombre.text = PlayerPrefs.GetString ("Nombre");
		textCategoria.text = PlayerPrefs.GetString ("Categoria");

		// Computed before GanPorSegPartner is refreshed below, so it uses the value from the
		// previous frame; a rate of 0.1 with GanPorSeg 3 gives 0.3 $ per second.
		DollarsPerSeg.text = (GanPorSegPartner * GanPorSeg) + "$ / Seg";

		PartnerSelected = PlayerPrefs.GetInt ("PartnerSelected");

		GanPorSegPartner = PlayerPrefs.GetFloat ("GanPorSegPartner");

		if (PartnerSelected == 0) { GanPorSegPartner = 0; }
		if (PartnerSelected == 1) { GanPorSegPartner = 0.1f; }

		TextSubs.text = Subs + " Subs";
		TextGanPorSeg.text ="Subs/Segundo: " + GanPorSeg;
		// Shown with two decimals, so 12.5 appears as "12.50 $".
		TextDinero.text = (Dinero.ToString ("#0.00")) + " $";
		Subs2.text = Subs + " Subs";
		TextLvl.text = "Nivel " + Lvl;

	

	}

	public void SumarSubs (){

		// Saves before adding, so the stored value trails the field by one tick: Subs 100 with
		// GanPorSeg 2 saves 100 and leaves the field at 102.
		PlayerPrefs.SetInt ("Subs", Subs);

		Subs = Subs + GanPorSeg;


		// Writes all pending PlayerPrefs changes to disk, Dinero included.
		PlayerPrefs.Save ();

	}


	public void RestartApp() {

		PlayerPrefs.SetInt ("timeOutPolice", 5);

	}

	/// <summary>
	/// Subs and Dinero keep their values across scene loads because they are static fields.
	/// </summary>
	public void toPartnerScreen (){
		Application.LoadLevel ("Partners");
	}


	public void toInvertirScreen (){
		Application.LoadLevel ("PraInvertir");
	}

	public void toLogrosScreen (){
		Application.LoadLevel ("Logros");

	}

	public void SumarDinero (){
	
		// Adds the partner rate times GanPorSeg each second; with PartnerSelected 0 the rate is 0
		// and no money accrues.
		Dinero = Dinero + (GanPorSegPartner * GanPorSeg);
	
		PlayerPrefs.SetFloat ("Dinero", Dinero);


	}

	/// <summary>
	/// Callers store the amount in "SubsACambiar" before calling, and QuitSubs reads the same key.
	/// </summary>
	public static void AddSubs (){

		print ("desde contador Bug, hay que sumar " + PlayerPrefs.GetInt ("SubsACambiar") + " Subs");

		Subs = Subs + PlayerPrefs.GetInt ("SubsACambiar");

		PlayerPrefs.SetInt ("Subs", Subs);

	}

	public static void AddDinero (){
		
		print ("desde contador Bug, hay que sumar " + PlayerPrefs.GetFloat ("DineroACambiar") + " Dolares");

		Dinero = Dinero + PlayerPrefs.GetFloat ("DineroACambiar");

		PlayerPrefs.SetFloat ("Dinero", Dinero);

	}

	public static void QuitSubs (){
		
		print ("desde contador Bug, hay que restar " + PlayerPrefs.GetInt ("SubsACambiar") + " Subs");

		// No lower bound is applied here or in QuitDinero, so removing more than the balance
		// leaves a negative value.
		Subs = Subs - PlayerPrefs.GetInt ("SubsACambiar");

		PlayerPrefs.SetInt ("Subs", Subs);

	}

	public static void QuitDinero (){
		
		print ("desde contador Bug, hay que restar " + PlayerPrefs.GetFloat ("DineroACambiar") + " Dolares");

		Dinero = Dinero - PlayerPrefs.GetFloat ("DineroACambiar");

		PlayerPrefs.SetFloat ("Dinero", Dinero);

	}

	public void DelAllImgs (){
		
		Img1.SetActive(false);
		Img2.SetActive(false);
		Img3.SetActive(false);
		Img4.SetActive(false);
		Img5.SetActive(false);
		Img6.SetActive(false);
		Img7.SetActive(false);
		Img8.SetActive(false);
		Img9.SetActive(false);
		Img10.SetActive(false);
		Img11.SetActive(false);
		Img12.SetActive(false);
		Img13.SetActive(false);
		Img14.SetActive(false);
		Img15.SetActive(false);
		Img16.SetActive(false);
		Img17.SetActive(false);
		Img18.SetActive(false);
		Img19.SetActive(false);
		Img20.SetActive(false);
		Img21.SetActive(false);

	}

	/// <summary>
	/// Profile values outside 1 to 21, including the default 0, show no image.
	/// </summary>
	public void SetProfileImg (){

		if (PlayerPrefs.GetInt ("Profile") == 1) Img1.SetActive (true);
		if (PlayerPrefs.GetInt ("Profile" ) == 2) Img2.SetActive (true);
		if (PlayerPrefs.GetInt ("Profile" ) == 3) Img3.SetActive (true);
		if (PlayerPrefs.GetInt ("Profile" ) == 4) Img4.SetActive (true);
		if (PlayerPrefs.GetInt ("Profile") == 5) Img5.SetActive (true);
		if (PlayerPrefs.GetInt ("Profile") == 6) Img6.SetActive (true);
		if (PlayerPrefs.GetInt ("Profile") == 7) Img7.SetActive (true);
		if (PlayerPrefs.GetInt ("Profile") == 8) Img8.SetActive (true);
		if (PlayerPrefs.GetInt ("Profile") == 9) Img9.SetActive (true);
		if (PlayerPrefs.GetInt ("Profile") == 10) Img10.SetActive (true);
		if (PlayerPrefs.GetInt ("Profile") == 11) Img11.SetActive (true);
		if (PlayerPrefs.GetInt ("Profile") == 12) Img12.SetActive (true);
		if (PlayerPrefs.GetInt ("Profile") == 13) Img13.SetActive (true);
		if (PlayerPrefs.GetInt ("Profile") == 14) Img14.SetActive (true);
		if (PlayerPrefs.GetInt ("Profile") == 15) Img15.SetActive (true);
		if (PlayerPrefs.GetInt ("Profile" ) == 16) Img16.SetActive (true);
		if (PlayerPrefs.GetInt ("Profile" ) == 17) Img17.SetActive (true);
		if (PlayerPrefs.GetInt ("Profile" ) == 18) Img18.SetActive (true);
		if (PlayerPrefs.GetInt ("Profile") == 19) Img19.SetActive (true);
		if (PlayerPrefs.GetInt ("Profile") == 20) Img20.SetActive (true);
		if (PlayerPrefs.GetInt ("Profile") == 21) Img21.SetActive (true);

	}

	/// <summary>
	/// Writes 0 to the stored "Subs" key and leaves the static Subs field as it is.
	/// </summary>
	public void OpenFirstLvl (){

		PanelLvl.SetActive (true);

		PlayerPrefs.SetInt ("Subs", 0);

		tuto.SetActive (false);
		ads.SetActive (true);

	}

	public void bb (){

		StartCoroutine (CerrarPopupFoto ());
	}

	/// <summary>
	/// WaitForSeconds counts scaled time, so at a timeScale of 0.7 the 4 seconds last about 5.7
	/// real seconds before timeScale returns to 1.
	/// </summary>
	public IEnumerator CerrarPopupFoto () {
		Time.timeScale = 0.7f;
		yield return new WaitForSeconds (4);
		Time.timeScale = 1;
		popupFoto.SetActive(false);
	}

	/// <summary>
	/// Writes the starting values for a new game, then reloads the static fields so they match.
	/// </summary>
	public void SetupGame () {

		PlayerPrefs.SetFloat ("Dinero", 10);
		PlayerPrefs.SetInt ("GanPorSeg", 1);
		PlayerPrefs.SetFloat ("GanPorSegPartner", 0);
		PlayerPrefs.SetInt ("Profile", 1);

		// Shown directly because SetProfileImg is not run again here.
		Img1.SetActive (true);

		PlayerPrefs.SetInt ("Lvl", 1);

		PlayerPrefs.SetInt ("PartnerSelected", 0);

		PlayerPrefs.SetInt ("SubsACambiar", 0);

		PlayerPrefs.SetInt ("DineroACambiar", 0);

		PlayerPrefs.SetInt ("timeOutPolice", 200);

		PlayerPrefs.SetInt ("nivelTutorial", 0);

		PlayerPrefs.SetInt ("tickets", 1);

		print ("game Setup");

		// Creating the "Subs" key stops the first-run tutorial check in Start from firing.
		PlayerPrefs.SetInt ("Subs", 0);
		Subs = PlayerPrefs.GetInt ("Subs");
		Dinero = PlayerPrefs.GetFloat ("Dinero");
		Lvl = PlayerPrefs.GetInt ("Lvl");

		Subs = PlayerPrefs.GetInt ("Subs");
		GanPorSegPartner = PlayerPrefs.GetFloat ("GanPorSegPartner");

	}

	//----------------------------Shop-----------------

	public void ShopSpend5 (){

		// Trades 5 tickets for 500 Dinero; with fewer tickets, the noTickets notice shows for 4
		// seconds instead.
		if (PlayerPrefs.GetInt( "tickets" ) >= 5 ) {

			PlayerPrefs.SetInt( "tickets" , PlayerPrefs.GetInt ( "tickets" ) - 5);
			Dinero = Dinero + 500;
			PlayerPrefs.SetFloat ("Dinero", Dinero);
			PlayerPrefs.Save ();

		} else {
		
			noTickets.SetActive (true);
			StartCoroutine (quitarnotickets ());
		}

	}

	public void ShopSpend100 (){

		if (PlayerPrefs.GetInt ("tickets") >= 100) {

			PlayerPrefs.SetInt ("tickets", PlayerPrefs.GetInt ("tickets") - 100);
			// From any non-negative balance this reaches at least 100000, which sets PezGordo in
			// Update.
			Dinero = Dinero + 100000;
			PlayerPrefs.SetFloat ("Dinero", Dinero);
			PlayerPrefs.Save ();

		} else {

			noTickets.SetActive (true);
			StartCoroutine (quitarnotickets ());
		}
	}

	public IEnumerator quitarnotickets () {
		yield return new WaitForSeconds (4);
		noTickets.SetActive(false);
	}

	//----------------------------angleur-----------------

	public void addNum () {

		// Caps the selector at 2; quitNum stops it at 0.
		if (videoSelected < 2 ) {
			videoSelected = videoSelected + 1;
		}

	}

	public void quitNum () {
		
		if (videoSelected > 0 ) {
			videoSelected = videoSelected - 1;
		}

	}

	//----------------------------Android-----------------

	public static void BuySubb1 () {

		// Only the field changes here; SumarSubs writes it to the "Subs" key on its next tick.
		Subs = Subs + 50000;

		PlayerPrefs.Save ();
		print("caca");
	}

	public static void BuySubb2 () {

		Subs = Subs + 100000;

		PlayerPrefs.Save ();
		print("caca3");
	}

	public static void SumarSubirVideo () {

		// The amount comes from the "aSumarVideo" float key, which the caller sets.
		Dinero = Dinero + PlayerPrefs.GetFloat ("aSumarVideo");

		PlayerPrefs.SetFloat ("Dinero", Dinero);

	}

	//------------------------ofertas

	public void SumarAnuncio () {

		// The reward scales with the stored level: Lvl 3 gives 180.
		Dinero = Dinero + (60 * PlayerPrefs.GetInt ("Lvl"));

		PlayerPrefs.SetFloat ("Dinero", Dinero);

	}

	public static void Dia1 () {

		// Dia1 to Dia4 pay 50, 100, 200 and 300 per stored level; for example, Dia3 at Lvl 5 adds
		// 1000.
		Dinero = Dinero + (50 * PlayerPrefs.GetInt ("Lvl"));

		PlayerPrefs.SetFloat ("Dinero", Dinero);

	}

	public static void Dia2 () {

		Dinero = Dinero + (100 * PlayerPrefs.GetInt ("Lvl"));

		PlayerPrefs.SetFloat ("Dinero", Dinero);

	}

	public static void Dia3() {

		Dinero = Dinero + (200 * PlayerPrefs.GetInt ("Lvl"));

		PlayerPrefs.SetFloat ("Dinero", Dinero);
	}

	public static void Dia4 () {

		Dinero = Dinero + (300 * PlayerPrefs.GetInt ("Lvl"));

		PlayerPrefs.SetFloat ("Dinero", Dinero);
	}
}
