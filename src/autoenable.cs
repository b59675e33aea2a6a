/*
 * When started, activates one of four ad objects at random. Choosead rolls 0 to 10: 0-4 picks ad1
 * (5 chances in 11), and 5-6, 7-8 and 9-10 pick ad2, ad3 and ad4 (2 chances in 11 each).
 */
using System;
using UnityEngine;

[Serializable]
public class autoenable : MonoBehaviour
{
	public int id;

	public GameObject ad1;

	public GameObject ad2;

	public GameObject ad3;

	public GameObject ad4;

	public virtual void Start()
	{
		// Disabling and re-enabling makes components on this object run OnEnable again.
		gameObject.SetActive(false);
		gameObject.SetActive(true);
		Choosead();
	}

	public virtual void Choosead()
	{
		id = UnityEngine.Random.Range(0, 11);
		if (id <= 4)
		{
			SetAd1();
		}
		if (id > 4 & id <= 6)
		{
			SetAd2();
		}
		if (id > 6 & id <= 8)
		{
			SetAd3();
		}
		if (id > 8 & id <= 10)
		{
			SetAd4();
		}
	}

	public virtual void SetAd1()
	{
		ad1.SetActive(true);
	}

	public virtual void SetAd2()
	{
		ad2.SetActive(true);
	}

	public virtual void SetAd3()
	{
		ad3.SetActive(true);
	}

	public virtual void SetAd4()
	{
		ad4.SetActive(true);
	}
}
