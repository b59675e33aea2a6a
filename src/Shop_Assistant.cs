/*
 * Sells two upgrades and two other purchases for tickets, keeping the ticket balance and the
 * purchased level in PlayerPrefs under "tickets" and "multipID". Start sets multipID to 2 only
 * when the key is absent. Update re-reads tickets each frame and sets canbuy only while multipID
 * is 2, so after buyx3 or buyx4 overwrites it, both of those buttons show tienesx3x4 instead. A
 * failed purchase shows a panel that a coroutine hides 4 seconds later.
 */
using Boo.Lang;
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Shop_Assistant : MonoBehaviour
{
	public bool canbuy;

	public int tickets;

	public GameObject panelblockx3;

	public GameObject panelblockx4;

	public GameObject tienesx3x4;

	public GameObject noTickets;

	public virtual void Start()
	{
		tickets = PlayerPrefs.GetInt("tickets");
		if (!PlayerPrefs.HasKey("multipID"))
		{
			PlayerPrefs.SetInt("multipID", 2);
		}
	}

	public virtual void buyx3()
	{
		if (canbuy)
		{
			if (tickets >= 15)
			{
				// Only PlayerPrefs is written here, and the tickets field picks up the new balance
				// on the next Update.
				PlayerPrefs.SetInt("tickets", tickets - 15);
				PlayerPrefs.SetInt("multipID", 3);
			}
			else
			{
				noTickets.SetActive(true);
				StartCoroutine(quitarnotickets());
			}
		}
		else if (!canbuy)
		{
			tienesx3x4.SetActive(true);
			StartCoroutine(quitaryatienes());
		}
	}

	public virtual void buyx4()
	{
		if (canbuy)
		{
			if (tickets >= 40)
			{
				PlayerPrefs.SetInt("tickets", tickets - 40);
				PlayerPrefs.SetInt("multipID", 4);
			}
			else
			{
				noTickets.SetActive(true);
				StartCoroutine(quitarnotickets());
			}
		}
		else if (!canbuy)
		{
			tienesx3x4.SetActive(true);
			StartCoroutine(quitaryatienes());
		}
	}

	public virtual void Update()
	{
		tickets = PlayerPrefs.GetInt("tickets");
		if (PlayerPrefs.GetInt("multipID") == 2)
		{
			canbuy = true;
		}
		else
		{
			canbuy = false;
		}
	}

	public virtual IEnumerator quitarnotickets()
	{
		yield return new WaitForSeconds(4f);
		noTickets.SetActive(false);
	}

	public virtual IEnumerator quitaryatienes()
	{
		yield return new WaitForSeconds(4f);
		tienesx3x4.SetActive(false);
	}

	public virtual void BuySub1()
	{
		// Reads the balance from PlayerPrefs rather than the tickets field, then saves to disk
		// once ContadorBug has been called.
		if (PlayerPrefs.GetInt("tickets") >= 130)
		{
			PlayerPrefs.SetInt("tickets", PlayerPrefs.GetInt("tickets") - 130);
			ContadorBug.BuySubb1();
			PlayerPrefs.Save();
		    print("caca2");
		}
		else
		{
			noTickets.SetActive(true);
		    StartCoroutine(quitarnotickets());
		}
	}

	public virtual void BuySub2()
	{
		if (PlayerPrefs.GetInt("tickets") >= 200)
		{
			PlayerPrefs.SetInt("tickets", PlayerPrefs.GetInt("tickets") - 200);
			ContadorBug.BuySubb2();
			PlayerPrefs.Save();
		    print("caca4");
		}
		else
		{
			noTickets.SetActive(true);
		    StartCoroutine(quitarnotickets());
		}
	}
}
