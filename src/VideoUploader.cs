/*
 * Runs a paid video upload with three tiers. Update picks videoType from whichever tier panel is
 * active, prices it at 10, 20 or 50 plus Lvl tickets, and refreshes the cost and range labels.
 * CalculateData charges that cost and rolls money, tickets and cards. It adds the cards to
 * "Carta"+type in PlayerPrefs and stores the money under "aSumarVideo". It then starts the image
 * fade and calculatetime. That sequence blocks Escape here and in backpress for 12 seconds before
 * it credits the rolled tickets.
 */
using Boo.Lang.Runtime;
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class VideoUploader : MonoBehaviour
{
	public int videoType;

	public int Lvl;

	public int dineroASumar;

	public int ticketsASumar;

	public int cost;

	public Text textCost;

	public GameObject common;

	public GameObject normal;

	public GameObject epic;

	public Text commonrange;

	public Text normalrange;

	public Text epicrange;

	public GameObject panelshop;

	public Text costcommon;

	public Text costnormal;

	public Text costepic;

	public GameObject gifUpload;

	public GameObject noTickets;

	public Image image;

	public GameObject soniro;

	public GameObject comprado;

	public Text textResult;

	public Text textResult2;

	public GameObject ganancias;

	public Text textResultCards;

	public GameObject resultados;

	public GameObject voyage;

	public int numcardsASumar;

	public int cuantascards1;

	public int cuantascards2;

	public int cuantascards3;

	public int typecard1;

	public int typecard2;

	public int typecard3;

	public int perc;

	/// <summary>
	/// Escape is handled only while id is 0; noAtras and siAtras switch it.
	/// </summary>
	public int id;

	public GameObject ads;

	public virtual void Start()
	{
		id = 0;
		videoType = 1;
	}

	public virtual void Update()
	{
		// These labels are built before Lvl is re-read below, so they use the previous frame's
		// Lvl; at Lvl 3 the common tier shows -13.
		costcommon.text = "-" + (10 + 1 * Lvl).ToString();
		costnormal.text = "-" + (20 + 1 * Lvl).ToString();
		costepic.text = "-" + (50 + 1 * Lvl).ToString();
		print(cost);
		Lvl = PlayerPrefs.GetInt("Lvl");
		// While an upload runs, calculatetime has set id to 1, so Escape cannot close the shop
		// until the sequence ends.
		if (0 == id && Input.GetKey(KeyCode.Escape))
		{
			forcedisableads.to1();
			ads.SetActive(true);
			panelshop.SetActive(false);
			ganancias.SetActive(false);
		}
		// The range text mirrors the reward formula in CalculateData. At Lvl 2 the common tier
		// reads (455 - 910): op_Addition prints a float with at most 7 digits, not 454.99997.
		commonrange.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("(", 175 * Lvl * 1.3f), " - "), 350 * Lvl * 1.3f), ")\n"), "(1 - 2)");
		normalrange.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("(", 350 * Lvl * 1.6f), " - "), 700 * Lvl * 1.6f), ")\n"), "(3 - 6)");
		// Integer math here, so at Lvl 2 this reads (3500 - 6000), matching the epic roll's
		// bounds.
		epicrange.text = "(" + 875 * Lvl * 2 + " - " + 1500 * Lvl * 2 + ")\n" + "(7 - 12)";
		textCost.text = cost.ToString() + " Tickets";
		// Checked in this order, so if several panels are active the later one wins (epic over
		// normal over common); if none is, videoType keeps its last value.
		if (common.active)
		{
			videoType = 1;
		}
		if (normal.active)
		{
			videoType = 2;
		}
		if (epic.active)
		{
			videoType = 3;
		}
		// Example: normal tier at Lvl 5 costs 20 + 5 = 25 tickets.
		if (1 == videoType)
		{
			cost = 10 + 1 * Lvl;
		}
		if (2 == videoType)
		{
			cost = 20 + 1 * Lvl;
		}
		if (3 == videoType)
		{
			cost = 50 + 1 * Lvl;
		}
	}

	/// <summary>
	/// Uses the videoType and cost set by the latest Update. The card label block at the end runs
	/// whether or not the charge succeeded, using whatever typecard1 and numcardsASumar hold.
	/// </summary>
	public virtual void CalculateData()
	{
		if (1 == videoType)
		{
			if (cost <= PlayerPrefs.GetInt("tickets"))
			{
				PlayerPrefs.SetInt("tickets", PlayerPrefs.GetInt("tickets") - cost);
				// Integer Random.Range excludes its maximum, so the roll is 175 to 349; at Lvl 2 a
				// roll of 200 gives (int)(200 * 2 * 1.3) = 520. Tickets and cards are each 1 or 2.
				dineroASumar = (int)(UnityEngine.Random.Range(175, 350) * Lvl * 1.3f);
				ticketsASumar = UnityEngine.Random.Range(1, 3);
				numcardsASumar = UnityEngine.Random.Range(1, 3);
				cuantascards1 = numcardsASumar;
				// perc is 1 to 100. The bounds overlap, so a later test wins on shared values:
				// perc 20 gives 2, not 1. The result is 1 for 1-19, 2 for 20-29, 3 for 30-39 and
				// so on, down to 12 for every value from 92 to 100.
				perc = UnityEngine.Random.Range(1, 101);
				if (perc <= 20)
				{
					typecard1 = 1;
				}
				if (perc <= 30 & perc >= 20)
				{
					typecard1 = 2;
				}
				if (perc <= 40 & perc >= 30)
				{
					typecard1 = 3;
				}
				if (perc <= 50 & perc >= 40)
				{
					typecard1 = 4;
				}
				if (perc <= 58 & perc >= 50)
				{
					typecard1 = 5;
				}
				if (perc <= 66 & perc >= 58)
				{
					typecard1 = 6;
				}
				if (perc <= 73 & perc >= 66)
				{
					typecard1 = 7;
				}
				if (perc <= 80 & perc >= 73)
				{
					typecard1 = 8;
				}
				if (perc <= 85 & perc >= 80)
				{
					typecard1 = 9;
				}
				if (perc <= 89 & perc >= 85)
				{
					typecard1 = 10;
				}
				if (perc <= 92 & perc >= 89)
				{
					typecard1 = 11;
				}
				if (perc <= 95 & perc >= 92)
				{
					typecard1 = 12;
				}
				if (perc <= 97 & perc >= 95)
				{
					typecard1 = 12;
				}
				if (perc <= 99 & perc >= 97)
				{
					typecard1 = 12;
				}
				if (perc <= 100 & perc >= 99)
				{
					typecard1 = 12;
				}
				// Example: typecard1 5 with 2 cards adds 2 to the key "Carta5".
				PlayerPrefs.SetInt("Carta" + typecard1, PlayerPrefs.GetInt("Carta" + typecard1) + numcardsASumar);
				textResult.text = dineroASumar.ToString();
				textResult2.text = ticketsASumar.ToString();
				PlayerPrefs.SetFloat("aSumarVideo", dineroASumar);
				gifUpload.SetActive(true);
				StartCoroutine(appear());
				// Turning it off and on again makes components on comprado run OnEnable again even
				// if it was already active.
				comprado.SetActive(false);
				comprado.SetActive(true);
				StartCoroutine(calculatetime());
			}
			else
			{
				noTickets.SetActive(true);
				StartCoroutine(quitarnotickets());
			}
		}
		if (2 == videoType)
		{
			if (cost <= PlayerPrefs.GetInt("tickets"))
			{
				PlayerPrefs.SetInt("tickets", PlayerPrefs.GetInt("tickets") - cost);
				// Money roll is 350 to 699 times Lvl times 1.6, truncated; tickets 3 to 6, cards 3
				// to 5.
				dineroASumar = (int)(UnityEngine.Random.Range(350, 700) * Lvl * 1.6f);
				ticketsASumar = UnityEngine.Random.Range(3, 7);
				numcardsASumar = UnityEngine.Random.Range(3, 6);
				cuantascards1 = numcardsASumar;
				// The first roll is 1 to 15. When it is above 4, the second roll picks from 4 up
				// to one below it, e.g. a first roll of 10 gives 4 to 9, so lower card types come
				// up more often.
				typecard1 = UnityEngine.Random.Range(1, 16);
				typecard1 = UnityEngine.Random.Range(4, typecard1);
				PlayerPrefs.SetInt("Carta" + typecard1, PlayerPrefs.GetInt("Carta" + typecard1) + numcardsASumar);
				textResult.text = dineroASumar.ToString();
				textResult2.text = ticketsASumar.ToString();
				PlayerPrefs.SetFloat("aSumarVideo", dineroASumar);
				gifUpload.SetActive(true);
				StartCoroutine(appear());
				comprado.SetActive(false);
				comprado.SetActive(true);
				StartCoroutine(calculatetime());
			}
			else
			{
				noTickets.SetActive(true);
				StartCoroutine(quitarnotickets());
			}
		}
		if (3 == videoType)
		{
			if (cost <= PlayerPrefs.GetInt("tickets"))
			{
				PlayerPrefs.SetInt("tickets", PlayerPrefs.GetInt("tickets") - cost);
				// Money is 875 to 1499 times Lvl times 2 in integer math; tickets 7 to 12, cards 6
				// to 10, card type 8 to 15.
				dineroASumar = UnityEngine.Random.Range(875, 1500) * Lvl * 2;
				ticketsASumar = UnityEngine.Random.Range(7, 13);
				numcardsASumar = UnityEngine.Random.Range(6, 11);
				cuantascards1 = numcardsASumar;
				typecard1 = UnityEngine.Random.Range(8, 16);
				PlayerPrefs.SetInt("Carta" + typecard1, PlayerPrefs.GetInt("Carta" + typecard1) + numcardsASumar);
				textResult.text = dineroASumar.ToString();
				textResult2.text = ticketsASumar.ToString();
				PlayerPrefs.SetFloat("aSumarVideo", dineroASumar);
				gifUpload.SetActive(true);
				StartCoroutine(appear());
				comprado.SetActive(false);
				comprado.SetActive(true);
				StartCoroutine(calculatetime());
			}
			else
			{
				noTickets.SetActive(true);
				StartCoroutine(quitarnotickets());
			}
		}
		// Maps typecard1 from 1 to 15 to the label shown in the results; any other value leaves
		// the previous text.
		if (1 == typecard1)
		{
			textResultCards.text = "X " + numcardsASumar + " Rubius";
		}
		if (2 == typecard1)
		{
			textResultCards.text = "X " + numcardsASumar + " PewDiePie/s";
		}
		if (3 == typecard1)
		{
			textResultCards.text = "X " + numcardsASumar + " Auron/s";
		}
		if (4 == typecard1)
		{
			textResultCards.text = "X " + numcardsASumar + " ByTarifa/s";
		}
		if (5 == typecard1)
		{
			textResultCards.text = "X " + numcardsASumar + " Miare/s";
		}
		if (6 == typecard1)
		{
			textResultCards.text = "X " + numcardsASumar + " Willy/s";
		}
		if (7 == typecard1)
		{
			textResultCards.text = "X " + numcardsASumar + " Vegetta/s";
		}
		if (8 == typecard1)
		{
			textResultCards.text = "X " + numcardsASumar + " bysTaXx/s";
		}
		if (9 == typecard1)
		{
			textResultCards.text = "X " + numcardsASumar + " Luzu/s";
		}
		if (10 == typecard1)
		{
			textResultCards.text = "X " + numcardsASumar + " Fernanfloo/s";
		}
		if (11 == typecard1)
		{
			textResultCards.text = "X " + numcardsASumar + " Mr.Salseo/s";
		}
		if (12 == typecard1)
		{
			textResultCards.text = "X " + numcardsASumar + " German/s";
		}
		if (13 == typecard1)
		{
			textResultCards.text = "X " + numcardsASumar + " KSI/s";
		}
		if (14 == typecard1)
		{
			textResultCards.text = "X " + numcardsASumar + " Yuya/s";
		}
		if (15 == typecard1)
		{
			textResultCards.text = "X " + numcardsASumar + " Marina/s";
		}
	}

	public virtual IEnumerator quitarnotickets()
	{
		yield return new WaitForSeconds(4f);
		noTickets.SetActive(false);
	}

	public virtual IEnumerator appear()
	{
		// Each step adds 0.01 alpha every 0.1 s through b(), a full fade in about 10 s. The chain
		// ends once the image is opaque.
		float alpha = image.color.a + 0.01f;
		Color color = image.color;
		color.a = alpha;
		image.color = color;
		yield return new WaitForSeconds(0.1f);
		if (alpha < 1f)
		{
			b();
		}
	}

	/// <summary>
	/// Starts a fresh appear coroutine, so each fade step runs as its own coroutine.
	/// </summary>
	public virtual void b()
	{
		StartCoroutine(appear());
	}

	/// <summary>
	/// Sets id to 1 in both this script and backpress so Escape is ignored in both during the
	/// 10-second wait and the 2 seconds after the results appear.
	/// </summary>
	public virtual IEnumerator calculatetime()
	{
		noAtras();
		backpress.noAtras();
		voyage.SetActive(true);
		yield return new WaitForSeconds(10f);
		soniro.SetActive(true);
		resultados.SetActive(true);
		voyage.SetActive(false);
		finish();
		yield return new WaitForSeconds(2f);
		siAtras();
		backpress.siAtras();
		// Tickets rolled in CalculateData are only credited here, 12 seconds after the charge.
		PlayerPrefs.SetInt("tickets", PlayerPrefs.GetInt("tickets") + ticketsASumar);
		ContadorBug.SumarSubirVideo();
	}

	public virtual void noAtras()
	{
		id = 1;
	}

	public virtual void siAtras()
	{
		id = 0;
	}

	public virtual void finish()
	{
	}
}
