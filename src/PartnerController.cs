/*
 * Runs a partner shop and a passive income loop on top of PlayerPrefs. Start loads the saved
 * subscriber count, money and per-second gain, and schedules SumarSubs and SumarDinero once a
 * second. Each frame, Update rereads levels, ownership and selection from PlayerPrefs and switches
 * the UI objects for each partner between locked, buyable, owned and active. It also recomputes
 * the level from Subs. The buy and select methods only write PlayerPrefs and fields, so their
 * effects appear on the next Update. The static Add and Quit methods change the shared Subs and
 * Dinero by an amount another caller must first store under "SubsACambiar" or "DineroACambiar".
 */
using UnityEngine;
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine.UI;

[Serializable]
public class PartnerController : MonoBehaviour
{
	/// <summary>
	/// Static, so every instance and the static Add and Quit methods share one count; NonSerialized
	/// keeps Unity from storing it, so it persists only through the "Subs" key.
	/// </summary>
	[NonSerialized()]
	public static int Subs;
	public Text TextSubs;
	/// <summary>
	/// Subscribers added per second by SumarSubs, and also the multiplier for money in SumarDinero;
	/// it is loaded in Start and not saved by this class.
	/// </summary>
	public int GanPorSeg;
	/// <summary>
	/// Static money balance shared like Subs, persisted only through the "Dinero" key after each
	/// change.
	/// </summary>
	[NonSerialized()]
	public static float Dinero;
	public Text TextDinero;
	/// <summary>
	/// Update overwrites this each frame, first from the saved "Lvl" and then from the Subs
	/// thresholds.
	/// </summary>
	public int Lvl;
	public Text TextLvl;
	/// <summary>
	/// Money per second per unit of GanPorSeg; Update reloads it from "GanPorSegPartner" each frame
	/// before the partner blocks rewrite it.
	/// </summary>
	public float GanPorSegPartner;
	public GameObject noDinero;
	public GameObject PanelLvl;
	public GameObject loading;
	/// <summary>
	/// 0 means no partner selected; 1 to 10 pick a partner and its rate in Update.
	/// </summary>
	public int PartnerSelected;
	/// <summary>
	/// Ownership flags for partners 1 to 10: 1 means bought, 0 means not, mirrored to the "HasPrtN"
	/// keys.
	/// </summary>
	public int HasPrt1;
	public int HasPrt2;
	public int HasPrt3;
	public int HasPrt4;
	public int HasPrt5;
	public int HasPrt6;
	public int HasPrt7;
	public int HasPrt8;
	public int HasPrt9;
	public int HasPrt10;
	/// <summary>
	/// Each partner from 2 to 10 has four objects: locked (Bloq), buy button (Comprar), owned but
	/// inactive (Comprado) and active (Activar).
	/// </summary>
	public GameObject Bloq2;
	public GameObject Comprar2;
	public GameObject Comprado2;
	public GameObject Activar2;
	public GameObject Bloq3;
	public GameObject Comprar3;
	public GameObject Comprado3;
	public GameObject Activar3;
	public GameObject Bloq4;
	public GameObject Comprar4;
	public GameObject Comprado4;
	public GameObject Activar4;
	public GameObject Bloq5;
	public GameObject Comprar5;
	public GameObject Comprado5;
	public GameObject Activar5;
	public GameObject Bloq6;
	public GameObject Comprar6;
	public GameObject Comprado6;
	public GameObject Activar6;
	public GameObject Bloq7;
	public GameObject Comprar7;
	public GameObject Comprado7;
	public GameObject Activar7;
	public GameObject Bloq8;
	public GameObject Comprar8;
	public GameObject Comprado8;
	public GameObject Activar8;
	public GameObject Bloq9;
	public GameObject Comprar9;
	public GameObject Comprado9;
	public GameObject Activar9;
	public GameObject Bloq10;
	public GameObject Comprar10;
	public GameObject Comprado10;
	public GameObject Activar10;
	/// <summary>
	/// Partner 1 uses its own three objects and has no locked state, because it needs no level.
	/// </summary>
	public GameObject Prt1SinComprar;
	public GameObject Prt1CompSinActivar;
	public GameObject Prt1Activado;

	public virtual void Start()
	{
		// Subs is loaded and then raised by one on every scene start.
		Subs = (int) PlayerPrefs.GetInt("Subs");
		Subs++;
		Dinero = PlayerPrefs.GetFloat("Dinero");
		GanPorSeg = (int) PlayerPrefs.GetInt("GanPorSeg");
		// Both repeat every second, with the first call one second after Start.
		InvokeRepeating("SumarSubs", 1f, 1f);
		InvokeRepeating("SumarDinero", 1f, 1f);
		// A missing "HasPrt10" key marks a first run; the block writes 0 for the selection and all
		// ten ownership flags, so later reads return defined values.
		if (!PlayerPrefs.HasKey("HasPrt10"))
		{
			PlayerPrefs.SetInt("PartnerSelected", 0);
			PlayerPrefs.SetInt("HasPrt1", 0);
			PlayerPrefs.SetInt("HasPrt2", 0);
			PlayerPrefs.SetInt("HasPrt3", 0);
			PlayerPrefs.SetInt("HasPrt4", 0);
			PlayerPrefs.SetInt("HasPrt5", 0);
			PlayerPrefs.SetInt("HasPrt6", 0);
			PlayerPrefs.SetInt("HasPrt7", 0);
			PlayerPrefs.SetInt("HasPrt8", 0);
			PlayerPrefs.SetInt("HasPrt9", 0);
			PlayerPrefs.SetInt("HasPrt10", 0);
			// Rereads the same keys as above, so Subs again ends at the stored value plus one
			// rather than plus two.
			Subs = (int) PlayerPrefs.GetInt("Subs");
			Subs++;
			Dinero = PlayerPrefs.GetFloat("Dinero");
			GanPorSeg = (int) PlayerPrefs.GetInt("GanPorSeg");
		}
	}

	public virtual void Update()
	{
		// Once the balance reaches 100000, the "PezGordo" key is set to 1 every frame; nothing
		// here sets it back.
		if (!(Dinero < 100000f))
		{
			PlayerPrefs.SetInt("PezGordo", 1);
		}
		GanPorSegPartner = PlayerPrefs.GetFloat("GanPorSegPartner");
		// GetKey is true on every frame the key is held, so the indicator and scene load repeat
		// until the scene changes.
		if (Input.GetKey(KeyCode.Escape))
		{
			loading.SetActive(true);
			Application.LoadLevel("Home");
		}
		// This is the level saved on the previous frame, and the unlock checks below use it before
		// it is recomputed from Subs.
		Lvl = (int) PlayerPrefs.GetInt("Lvl");
		TextSubs.text = "Subs: " + Subs.ToString();
		// "#0.00" always shows two decimals and at least one integer digit, for example 0.5
		// becomes "0.50" and 1234.5 becomes "1234.50".
		TextDinero.text = "Dinero: " + Dinero.ToString("#0.00") + " $";
		TextLvl.text = "Nivel " + Lvl.ToString();
		// PlayerPrefs is the real source of truth, so the buy and select methods take effect here
		// on the next frame.
		PartnerSelected = (int) PlayerPrefs.GetInt("PartnerSelected");
		HasPrt1 = (int) PlayerPrefs.GetInt("HasPrt1");
		HasPrt2 = (int) PlayerPrefs.GetInt("HasPrt2");
		HasPrt3 = (int) PlayerPrefs.GetInt("HasPrt3");
		HasPrt4 = (int) PlayerPrefs.GetInt("HasPrt4");
		HasPrt5 = (int) PlayerPrefs.GetInt("HasPrt5");
		HasPrt6 = (int) PlayerPrefs.GetInt("HasPrt6");
		HasPrt7 = (int) PlayerPrefs.GetInt("HasPrt7");
		HasPrt8 = (int) PlayerPrefs.GetInt("HasPrt8");
		HasPrt9 = (int) PlayerPrefs.GetInt("HasPrt9");
		HasPrt10 = (int) PlayerPrefs.GetInt("HasPrt10");
		PlayerPrefs.SetInt("PartnerSelected", PartnerSelected);
		PlayerPrefs.SetInt("HasPrt1", HasPrt1);
		PlayerPrefs.SetInt("HasPrt2", HasPrt2);
		PlayerPrefs.SetInt("HasPrt3", HasPrt3);
		PlayerPrefs.SetInt("HasPrt4", HasPrt4);
		PlayerPrefs.SetInt("HasPrt5", HasPrt5);
		PlayerPrefs.SetInt("HasPrt6", HasPrt6);
		PlayerPrefs.SetInt("HasPrt7", HasPrt7);
		PlayerPrefs.SetInt("HasPrt8", HasPrt8);
		PlayerPrefs.SetInt("HasPrt9", HasPrt9);
		PlayerPrefs.SetInt("HasPrt10", HasPrt10);
		// For each owned partner, Update shows the owned-but-inactive object, sets the rate to 0
		// and destroys the buy button. The selected-partner blocks at the end of Update run later
		// in the same frame and restore the rate. With a partner owned but none selected, the rate
		// stays 0.
		if (HasPrt1 == 1)
		{
			Prt1CompSinActivar.SetActive(true);
			Prt1Activado.SetActive(false);
			GanPorSegPartner = 0f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
			UnityEngine.Object.Destroy(Prt1SinComprar);
		}
		if (HasPrt2 == 1)
		{
			Comprado2.SetActive(true);
			Activar2.SetActive(false);
			GanPorSegPartner = 0f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
			UnityEngine.Object.Destroy(Comprar2);
		}
		if (HasPrt3 == 1)
		{
			Comprado3.SetActive(true);
			Activar3.SetActive(false);
			GanPorSegPartner = 0f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
			UnityEngine.Object.Destroy(Comprar3);
		}
		if (HasPrt4 == 1)
		{
			Comprado4.SetActive(true);
			Activar4.SetActive(false);
			GanPorSegPartner = 0f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
			UnityEngine.Object.Destroy(Comprar4);
		}
		if (HasPrt5 == 1)
		{
			Comprado5.SetActive(true);
			Activar5.SetActive(false);
			GanPorSegPartner = 0f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
			UnityEngine.Object.Destroy(Comprar5);
		}
		if (HasPrt6 == 1)
		{
			Comprado6.SetActive(true);
			Activar6.SetActive(false);
			GanPorSegPartner = 0f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
			UnityEngine.Object.Destroy(Comprar6);
		}
		if (HasPrt7 == 1)
		{
			Comprado7.SetActive(true);
			Activar7.SetActive(false);
			GanPorSegPartner = 0f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
			UnityEngine.Object.Destroy(Comprar7);
		}
		if (HasPrt8 == 1)
		{
			Comprado8.SetActive(true);
			Activar8.SetActive(false);
			GanPorSegPartner = 0f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
			UnityEngine.Object.Destroy(Comprar8);
		}
		if (HasPrt9 == 1)
		{
			Comprado9.SetActive(true);
			Activar9.SetActive(false);
			GanPorSegPartner = 0f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
			UnityEngine.Object.Destroy(Comprar9);
		}
		if (HasPrt10 == 1)
		{
			Comprado10.SetActive(true);
			Activar10.SetActive(false);
			GanPorSegPartner = 0f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
			UnityEngine.Object.Destroy(Comprar10);
		}
		// Partner n (2 to 10) unlocks at level 2n-1, for example partner 4 at level 7 and partner 10
		// at level 19.
		if (Lvl < 3)
		{
			// Below the threshold the locked object is shown. Once the level is met and the
			// partner is not owned, the buy button is shown and the locked object is destroyed. An
			// owned partner's buy button was already destroyed above, so this block is skipped for
			// it.
			Bloq2.SetActive(true);
		}
		if (Lvl >= 3 && HasPrt2 == 0)
		{
			Comprar2.SetActive(true);
			UnityEngine.Object.Destroy(Bloq2);
		}
		if (Lvl < 5)
		{
			Bloq3.SetActive(true);
		}
		if (Lvl >= 5 && HasPrt3 == 0)
		{
			Comprar3.SetActive(true);
			UnityEngine.Object.Destroy(Bloq3);
		}
		if (Lvl < 7)
		{
			Bloq4.SetActive(true);
		}
		if (Lvl >= 7 && HasPrt4 == 0)
		{
			Comprar4.SetActive(true);
			UnityEngine.Object.Destroy(Bloq4);
		}
		if (Lvl < 9)
		{
			Bloq5.SetActive(true);
		}
		if (Lvl >= 9 && HasPrt5 == 0)
		{
			Comprar5.SetActive(true);
			UnityEngine.Object.Destroy(Bloq5);
		}
		if (Lvl < 11)
		{
			Bloq6.SetActive(true);
		}
		if (Lvl >= 11 && HasPrt6 == 0)
		{
			Comprar6.SetActive(true);
			UnityEngine.Object.Destroy(Bloq6);
		}
		if (Lvl < 13)
		{
			Bloq7.SetActive(true);
		}
		if (Lvl >= 13 && HasPrt7 == 0)
		{
			Comprar7.SetActive(true);
			UnityEngine.Object.Destroy(Bloq7);
		}
		if (Lvl < 15)
		{
			Bloq8.SetActive(true);
		}
		if (Lvl >= 15 && HasPrt8 == 0)
		{
			Comprar8.SetActive(true);
			UnityEngine.Object.Destroy(Bloq8);
		}
		if (Lvl < 17)
		{
			Bloq9.SetActive(true);
		}
		if (Lvl >= 17 && HasPrt9 == 0)
		{
			Comprar9.SetActive(true);
			UnityEngine.Object.Destroy(Bloq9);
		}
		if (Lvl < 19)
		{
			Bloq10.SetActive(true);
		}
		if (Lvl >= 19 && HasPrt10 == 0)
		{
			Comprar10.SetActive(true);
			UnityEngine.Object.Destroy(Bloq10);
		}
		// Maps Subs to a level from 1 to 20 and saves it. For example, 3000 Subs falls in 2500 to
		// 9999 and gives level 4. PanelLvl opens only when the level saved on the previous frame
		// is exactly one below the new one; for example, Subs rising from 999 to 1000 moves level
		// 2 to level 3 and shows the panel once.
		if (Subs <= 499)
		{
			Lvl = 1;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		else if (Subs <= 999)
		{
			if (Lvl == 1)
			{
				PanelLvl.SetActive(true);
			}
			Lvl = 2;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		else if (Subs <= 2499)
		{
			if (Lvl == 2)
			{
				PanelLvl.SetActive(true);
			}
			Lvl = 3;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		else if (Subs <= 9999)
		{
			if (Lvl == 3)
			{
				PanelLvl.SetActive(true);
			}
			Lvl = 4;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		else if (Subs <= 24999)
		{
			if (Lvl == 4)
			{
				PanelLvl.SetActive(true);
			}
			Lvl = 5;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		else if (Subs <= 49999)
		{
			if (Lvl == 5)
			{
				PanelLvl.SetActive(true);
			}
			Lvl = 6;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		else if (Subs <= 99999)
		{
			if (Lvl == 6)
			{
				PanelLvl.SetActive(true);
			}
			Lvl = 7;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		else if (Subs <= 499999)
		{
			if (Lvl == 7)
			{
				PanelLvl.SetActive(true);
			}
			Lvl = 8;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		else if (Subs <= 999999)
		{
			if (Lvl == 8)
			{
				PanelLvl.SetActive(true);
			}
			Lvl = 9;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		else if (Subs <= 1499999)
		{
			if (Lvl == 9)
			{
				PanelLvl.SetActive(true);
			}
			Lvl = 10;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		else if (Subs <= 1999999)
		{
			if (Lvl == 10)
			{
				PanelLvl.SetActive(true);
			}
			Lvl = 11;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		else if (Subs <= 2499999)
		{
			if (Lvl == 11)
			{
				PanelLvl.SetActive(true);
			}
			Lvl = 12;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		else if (Subs <= 2999999)
		{
			if (Lvl == 12)
			{
				PanelLvl.SetActive(true);
			}
			Lvl = 13;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		else if (Subs <= 3999999)
		{
			if (Lvl == 13)
			{
				PanelLvl.SetActive(true);
			}
			Lvl = 14;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		else if (Subs <= 4999999)
		{
			if (Lvl == 14)
			{
				PanelLvl.SetActive(true);
			}
			Lvl = 15;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		else if (Subs <= 9999999)
		{
			if (Lvl == 15)
			{
				PanelLvl.SetActive(true);
			}
			Lvl = 16;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		else if (Subs <= 14999999)
		{
			if (Lvl == 16)
			{
				PanelLvl.SetActive(true);
			}
			Lvl = 17;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		else if (Subs <= 19999999)
		{
			if (Lvl == 17)
			{
				PanelLvl.SetActive(true);
			}
			Lvl = 18;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		else if (Subs <= 49999999)
		{
			if (Lvl == 18)
			{
				PanelLvl.SetActive(true);
			}
			Lvl = 19;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		else if (Subs >= 50000000)
		{
			if (Lvl == 19)
			{
				PanelLvl.SetActive(true);
			}
			Lvl = 20;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		// Runs after all ownership blocks, so the selected partner's rate wins over the zero they
		// wrote. Rates rise by 0.05 per partner from 0.1 for partner 1 to 0.5 for partner 9, and
		// partner 10 gives 0.6. These blocks do not check ownership; they trust the saved
		// selection.
		if (PartnerSelected == 1)
		{
			Prt1CompSinActivar.SetActive(false);
			Prt1Activado.SetActive(true);
			print("seleccionado1");
			GanPorSegPartner = 0.1f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
		}
		if (PartnerSelected == 2)
		{
			Comprado2.SetActive(false);
			Activar2.SetActive(true);
			print("seleccionado2");
			GanPorSegPartner = 0.15f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
		}
		if (PartnerSelected == 3)
		{
			Comprado3.SetActive(false);
			Activar3.SetActive(true);
			print("seleccionado3");
			GanPorSegPartner = 0.2f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
		}
		if (PartnerSelected == 4)
		{
			Comprado4.SetActive(false);
			Activar4.SetActive(true);
			print("seleccionado4");
			GanPorSegPartner = 0.25f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
		}
		if (PartnerSelected == 5)
		{
			Comprado5.SetActive(false);
			Activar5.SetActive(true);
			print("seleccionado5");
			GanPorSegPartner = 0.3f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
		}
		if (PartnerSelected == 6)
		{
			Comprado6.SetActive(false);
			Activar6.SetActive(true);
			print("seleccionado6");
			GanPorSegPartner = 0.35f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
		}
		if (PartnerSelected == 7)
		{
			Comprado7.SetActive(false);
			Activar7.SetActive(true);
			print("seleccionado7");
			GanPorSegPartner = 0.4f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
		}
		if (PartnerSelected == 8)
		{
			Comprado8.SetActive(false);
			Activar8.SetActive(true);
			print("seleccionado8");
			GanPorSegPartner = 0.45f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
		}
		if (PartnerSelected == 9)
		{
			Comprado9.SetActive(false);
			Activar9.SetActive(true);
			print("seleccionado9");
			GanPorSegPartner = 0.5f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
		}
		if (PartnerSelected == 10)
		{
			Comprado10.SetActive(false);
			Activar10.SetActive(true);
			print("seleccionado10");
			GanPorSegPartner = 0.6f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
		}
	}

	/// <summary>
	/// The test passes when Dinero is at least the price, here 500. On success the flag and the
	/// reduced balance are saved, and Update shows the owned state on the next frame. On failure
	/// the noDinero message is shown and hidden four seconds later.
	/// </summary>
	public virtual void buyprtn2()
	{
		if (!(Dinero < 500f))
		{
			HasPrt2 = 1;
			PlayerPrefs.SetInt("HasPrt2", HasPrt2);
			Dinero -= 500f;
			PlayerPrefs.SetFloat("Dinero", Dinero);
		}
		else
		{
			noDinero.SetActive(true);
			StartCoroutine(quitarnodinero());
		}
	}

	/// <summary>
	/// The same pattern as buyprtn2 at a price of 2500.
	/// </summary>
	public virtual void buyprtn3()
	{
		if (!(Dinero < 2500f))
		{
			HasPrt3 = 1;
			PlayerPrefs.SetInt("HasPrt3", HasPrt3);
			Dinero -= 2500f;
			PlayerPrefs.SetFloat("Dinero", Dinero);
		}
		else
		{
			noDinero.SetActive(true);
			StartCoroutine(quitarnodinero());
		}
	}

	/// <summary>
	/// The same pattern at a price of 5000.
	/// </summary>
	public virtual void buyprtn4()
	{
		if (!(Dinero < 5000f))
		{
			HasPrt4 = 1;
			PlayerPrefs.SetInt("HasPrt4", HasPrt4);
			Dinero -= 5000f;
			PlayerPrefs.SetFloat("Dinero", Dinero);
		}
		else
		{
			noDinero.SetActive(true);
			StartCoroutine(quitarnodinero());
		}
	}

	/// <summary>
	/// The same pattern at a price of 10000.
	/// </summary>
	public virtual void buyprtn5()
	{
		if (!(Dinero < 10000f))
		{
			HasPrt5 = 1;
			PlayerPrefs.SetInt("HasPrt5", HasPrt5);
			Dinero -= 10000f;
			PlayerPrefs.SetFloat("Dinero", Dinero);
		}
		else
		{
			noDinero.SetActive(true);
			StartCoroutine(quitarnodinero());
		}
	}

	/// <summary>
	/// The same pattern at a price of 50000.
	/// </summary>
	public virtual void buyprtn6()
	{
		if (!(Dinero < 50000f))
		{
			HasPrt6 = 1;
			PlayerPrefs.SetInt("HasPrt6", HasPrt6);
			Dinero -= 50000f;
			PlayerPrefs.SetFloat("Dinero", Dinero);
		}
		else
		{
			noDinero.SetActive(true);
			StartCoroutine(quitarnodinero());
		}
	}

	/// <summary>
	/// The same pattern at a price of 100000, which is also the balance that sets "PezGordo" in
	/// Update.
	/// </summary>
	public virtual void buyprtn7()
	{
		if (!(Dinero < 100000f))
		{
			HasPrt7 = 1;
			PlayerPrefs.SetInt("HasPrt7", HasPrt7);
			Dinero -= 100000f;
			PlayerPrefs.SetFloat("Dinero", Dinero);
		}
		else
		{
			noDinero.SetActive(true);
			StartCoroutine(quitarnodinero());
		}
	}

	/// <summary>
	/// The same pattern at a price of 250000.
	/// </summary>
	public virtual void buyprtn8()
	{
		if (!(Dinero < 250000f))
		{
			HasPrt8 = 1;
			PlayerPrefs.SetInt("HasPrt8", HasPrt8);
			Dinero -= 250000f;
			PlayerPrefs.SetFloat("Dinero", Dinero);
		}
		else
		{
			noDinero.SetActive(true);
			StartCoroutine(quitarnodinero());
		}
	}

	/// <summary>
	/// The same pattern at a price of 500000.
	/// </summary>
	public virtual void buyprtn9()
	{
		if (!(Dinero < 500000f))
		{
			HasPrt9 = 1;
			PlayerPrefs.SetInt("HasPrt9", HasPrt9);
			Dinero -= 500000f;
			PlayerPrefs.SetFloat("Dinero", Dinero);
		}
		else
		{
			noDinero.SetActive(true);
			StartCoroutine(quitarnodinero());
		}
	}

	/// <summary>
	/// The same pattern at a price of 1000000, the highest price.
	/// </summary>
	public virtual void buyprtn10()
	{
		if (!(Dinero < 1000000f))
		{
			HasPrt10 = 1;
			PlayerPrefs.SetInt("HasPrt10", HasPrt10);
			Dinero -= 1000000f;
			PlayerPrefs.SetFloat("Dinero", Dinero);
		}
		else
		{
			noDinero.SetActive(true);
			StartCoroutine(quitarnodinero());
		}
	}

	/// <summary>
	/// Clears the selection without touching the rate. On later frames the rate is 0 if any partner
	/// is owned; otherwise it keeps its stored value.
	/// </summary>
	public virtual void setpartner0()
	{
		PartnerSelected = 0;
		PlayerPrefs.SetInt("PartnerSelected", PartnerSelected);
	}

	/// <summary>
	/// Does nothing unless partner 2 is owned according to the field, which Update refreshes from
	/// PlayerPrefs each frame. On success it saves the selection and the 0.15 rate that Update also
	/// applies.
	/// </summary>
	public virtual void setpartner2()
	{
		if (HasPrt2 == 1)
		{
			PartnerSelected = 2;
			PlayerPrefs.SetInt("PartnerSelected", PartnerSelected);
			GanPorSegPartner = 0.15f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
		}
	}

	/// <summary>
	/// The same as setpartner2 for partner 3 at 0.2.
	/// </summary>
	public virtual void setpartner3()
	{
		if (HasPrt3 == 1)
		{
			PartnerSelected = 3;
			PlayerPrefs.SetInt("PartnerSelected", PartnerSelected);
			GanPorSegPartner = 0.2f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
		}
	}

	/// <summary>
	/// The same for partner 4 at 0.25.
	/// </summary>
	public virtual void setpartner4()
	{
		if (HasPrt4 == 1)
		{
			PartnerSelected = 4;
			PlayerPrefs.SetInt("PartnerSelected", PartnerSelected);
			GanPorSegPartner = 0.25f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
		}
	}

	/// <summary>
	/// The same for partner 5 at 0.3.
	/// </summary>
	public virtual void setpartner5()
	{
		if (HasPrt5 == 1)
		{
			PartnerSelected = 5;
			PlayerPrefs.SetInt("PartnerSelected", PartnerSelected);
			GanPorSegPartner = 0.3f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
		}
	}

	/// <summary>
	/// The same for partner 6 at 0.35.
	/// </summary>
	public virtual void setpartner6()
	{
		if (HasPrt6 == 1)
		{
			PartnerSelected = 6;
			PlayerPrefs.SetInt("PartnerSelected", PartnerSelected);
			GanPorSegPartner = 0.35f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
		}
	}

	/// <summary>
	/// The same for partner 7 at 0.4.
	/// </summary>
	public virtual void setpartner7()
	{
		if (HasPrt7 == 1)
		{
			PartnerSelected = 7;
			PlayerPrefs.SetInt("PartnerSelected", PartnerSelected);
			GanPorSegPartner = 0.4f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
		}
	}

	/// <summary>
	/// The same for partner 8 at 0.45.
	/// </summary>
	public virtual void setpartner8()
	{
		if (HasPrt8 == 1)
		{
			PartnerSelected = 8;
			PlayerPrefs.SetInt("PartnerSelected", PartnerSelected);
			GanPorSegPartner = 0.45f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
		}
	}

	/// <summary>
	/// The same for partner 9 at 0.5.
	/// </summary>
	public virtual void setpartner9()
	{
		if (HasPrt9 == 1)
		{
			PartnerSelected = 9;
			PlayerPrefs.SetInt("PartnerSelected", PartnerSelected);
			GanPorSegPartner = 0.5f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
		}
	}

	/// <summary>
	/// The same for partner 10 at 0.6.
	/// </summary>
	public virtual void setpartner10()
	{
		if (HasPrt10 == 1)
		{
			PartnerSelected = 10;
			PlayerPrefs.SetInt("PartnerSelected", PartnerSelected);
			GanPorSegPartner = 0.6f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
		}
	}

	/// <summary>
	/// Same destination as the Escape key in Update.
	/// </summary>
	public virtual void toMainMenu()
	{
		Application.LoadLevel("Home");
		loading.SetActive(true);
	}

	/// <summary>
	/// Called once a second by InvokeRepeating and saved each time, so progress survives a restart.
	/// </summary>
	public virtual void SumarSubs()
	{
		Subs += GanPorSeg;
		PlayerPrefs.SetInt("Subs", Subs);
	}

	/// <summary>
	/// Income is rate times GanPorSeg per second; for example, a rate of 0.25 and GanPorSeg of 20
	/// add 5 each second.
	/// </summary>
	public virtual void SumarDinero()
	{
		Dinero += GanPorSegPartner * GanPorSeg;
		PlayerPrefs.SetFloat("Dinero", Dinero);
	}

	/// <summary>
	/// Unlike the other buy methods it has no price check and never touches Dinero.
	/// </summary>
	public virtual void buyprtn1()
	{
		HasPrt1 = 1;
		PlayerPrefs.SetInt("HasPrt1", HasPrt1);
	}

	/// <summary>
	/// SumarDinero multiplies the rate saved here by GanPorSeg. While PartnerSelected is 1, Update
	/// writes the same 0.1 on every frame.
	/// </summary>
	public virtual void setpartner1()
	{
		if (HasPrt1 == 1)
		{
			PartnerSelected = 1;
			PlayerPrefs.SetInt("PartnerSelected", PartnerSelected);
			GanPorSegPartner = 0.1f;
			PlayerPrefs.SetFloat("GanPorSegPartner", GanPorSegPartner);
		}
		HasPrt1 = 0;
	}

	public virtual void desactivarprt1()
	{
		HasPrt1 = 1;
	}

	/// <summary>
	/// Started by each failed purchase; WaitForSeconds uses scaled game time. Overlapping taps each
	/// start their own wait, so the first to finish hides the message.
	/// </summary>
	public virtual IEnumerator quitarnodinero()
	{
		yield return new WaitForSeconds(4f);
		noDinero.SetActive(false);
	}

	/// <summary>
	/// Static so other scripts can call it without an instance; the caller must first store the
	/// amount under "SubsACambiar".
	/// </summary>
	public static void AddSubs()
	{
		print("desde partner Controller, hay que sumar " + PlayerPrefs.GetInt("SubsACambiar") + " Subs");
		Subs += PlayerPrefs.GetInt("SubsACambiar");
		PlayerPrefs.SetInt("Subs", Subs);
	}

	/// <summary>
	/// Reads the amount from "DineroACambiar", logs it and adds it to the shared balance before
	/// saving.
	/// </summary>
	public static void AddDinero()
	{
		print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("desde partner Controller, hay que sumar ", PlayerPrefs.GetFloat("DineroACambiar")), " Dolares"));
		Dinero += PlayerPrefs.GetFloat("DineroACambiar");
		PlayerPrefs.SetFloat("Dinero", Dinero);
	}

	/// <summary>
	/// Subtracts with no lower bound, so a large amount can make Subs negative; a lower count also
	/// gives a lower level in Update.
	/// </summary>
	public static void QuitSubs()
	{
		print("desde partner Controller, hay que restar " + PlayerPrefs.GetInt("SubsACambiar") + " Subs");
		Subs -= PlayerPrefs.GetInt("SubsACambiar");
		PlayerPrefs.SetInt("Subs", Subs);
	}

	/// <summary>
	/// Subtracts the amount in "DineroACambiar" with no lower bound and saves the result.
	/// </summary>
	public static void QuitDinero()
	{
		print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("desde partner Controller, hay que restar ", PlayerPrefs.GetFloat("DineroACambiar")), " Dolares"));
		Dinero -= PlayerPrefs.GetFloat("DineroACambiar");
		PlayerPrefs.SetFloat("Dinero", Dinero);
	}

	public virtual void Main()
	{
	}
}
