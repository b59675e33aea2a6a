/*
 * Shows the interestial object in repeated three-second bursts each time this component is
 * enabled; OnEnable starts ShowAds as a coroutine, which then runs on its own until its last step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
public class adsshower : UnityEngine.MonoBehaviour
{
	public GameObject interestial;

	/// <summary>
	/// Runs on each enable, so every enable starts a new ShowAds cycle.
	/// </summary>
	public virtual void OnEnable ()
	{
		StartCoroutine (ShowAds ());
	}

	public  virtual IEnumerator ShowAds()
	{
		// There are nine rounds, each three seconds long, for about 27 seconds in all. Each
		// SetActive(false) directly followed by SetActive(true) turns the object off and on again
		// within the same frame.
		interestial.SetActive (true);
		yield return new WaitForSeconds (3);
		interestial.SetActive (false);
		interestial.SetActive (true);
		yield return new WaitForSeconds (3);
		interestial.SetActive (false);
		interestial.SetActive (true);
		yield return new WaitForSeconds (3);
		interestial.SetActive (false);
		interestial.SetActive (true);
		yield return new WaitForSeconds (3);
		interestial.SetActive (false);
		interestial.SetActive (true);
		yield return new WaitForSeconds (3);
		interestial.SetActive (false);
		interestial.SetActive (true);
		yield return new WaitForSeconds (3);
		interestial.SetActive (false);
		interestial.SetActive (true);
		yield return new WaitForSeconds (3);
		interestial.SetActive (false);
		interestial.SetActive (true);
		yield return new WaitForSeconds (3);
		interestial.SetActive (false);
		interestial.SetActive (true);
		yield return new WaitForSeconds (3);
		// The cycle ends with the object hidden.
		interestial.SetActive (false);
	}
	
	public  virtual void Main ()
	{
	}
}
