/*
 * Each time the object is enabled, counts down from 15 to 1 in text1, one step per second.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
public class countback : UnityEngine.MonoBehaviour
{
	public Text text1;

	public virtual void OnEnable ()
	{
		StartCoroutine (startcountback ());
	}

	public  virtual IEnumerator startcountback()
	{
		// Each number stays up for one second. After 1 there is a final one-second wait, and the
		// text stays at 1 because nothing clears it. A full run takes about 15 seconds, and
		// enabling again restarts at 15.
		text1.text = "15";
		yield return new WaitForSeconds (1);
		text1.text = "14";
		yield return new WaitForSeconds (1);
		text1.text = "13";
		yield return new WaitForSeconds (1);
		text1.text = "12";
		yield return new WaitForSeconds (1);
		text1.text = "11";
		yield return new WaitForSeconds (1);
		text1.text = "10";
		yield return new WaitForSeconds (1);
		text1.text = "9";
		yield return new WaitForSeconds (1);
		text1.text = "8";
		yield return new WaitForSeconds (1);
		text1.text = "7";
		yield return new WaitForSeconds (1);
		text1.text = "6";
		yield return new WaitForSeconds (1);
		text1.text = "5";
		yield return new WaitForSeconds (1);
		text1.text = "4";
		yield return new WaitForSeconds (1);
		text1.text = "3";
		yield return new WaitForSeconds (1);
		text1.text = "2";
		yield return new WaitForSeconds (1);
		text1.text = "1";
		yield return new WaitForSeconds (1);
	}

	public  virtual void Main ()
	{
	}
}
