/*
 * Keeps this ad panel up for six seconds after each enable, then shows otherad and turns its own
 * object off.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
public class changead : UnityEngine.MonoBehaviour
{
	public GameObject otherad;
	public string URL;

	public virtual void  OnEnable ()
	{
		StartCoroutine (NextAd ());
	}

	public virtual IEnumerator NextAd ()
	{
		yield return new WaitForSeconds (6);
		otherad.SetActive (true);
		gameObject.SetActive (false);
	}

	public virtual void  ShowAd1 ()
	{
		Application.OpenURL (URL);
		// The counter numtimesNart goes up by one only when URL equals this exact string; any
		// other URL is opened without counting.
		if (URL == "https://www.youtube.com/embed/VIDEO_ID?autoplay=1") PlayerPrefs.SetInt ("numtimesNart", PlayerPrefs.GetInt ("numtimesNart") + 1);
	}

	public  virtual void Main ()
	{
	}
}
