/*
 * Open sets HasPS to 1 in PlayerPrefs, then opens a Google Play store page.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
public class openplaystore : UnityEngine.MonoBehaviour
{
	public virtual void  Open ()
	{
		PlayerPrefs.SetInt ("HasPS", 1);
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.SolnoFen.PartnersLife");
	}

	public  virtual void Main ()
	{
	}
}
