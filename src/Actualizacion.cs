/*
 * Grants a one-time reward after a visible countdown. Start runs as a coroutine and acts only
 * while the saved "Act3" flag is 0, which is also its value before the key exists. It shows the
 * panel and waits one second before each label from 19 down to 1, then waits once more, so about
 * twenty seconds pass in all. Only then are 10 tickets added and "Act3" set to 1, so the reward is
 * paid once. If the coroutine stops early, the flag stays 0 and the countdown runs again next
 * time.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;



public class Actualizacion : MonoBehaviour {



	public GameObject panel;
	public Text paneltext;

	// Creamos y mostramos el panel (Timer)

	public IEnumerator Start(){
	if(PlayerPrefs.GetInt("Act3") == 0){
			panel.SetActive (true);
			yield return new WaitForSeconds (1);
			paneltext.text = "19";
			yield return new WaitForSeconds (1);
			paneltext.text = "18";
			yield return new WaitForSeconds (1);
			paneltext.text = "17";
			yield return new WaitForSeconds (1);
			paneltext.text = "16";
			yield return new WaitForSeconds (1);
			paneltext.text = "15";
			yield return new WaitForSeconds (1);
			paneltext.text = "14";
			yield return new WaitForSeconds (1);
			paneltext.text = "13";
			yield return new WaitForSeconds (1);
			paneltext.text = "12";
			yield return new WaitForSeconds (1);
			paneltext.text = "11";
			yield return new WaitForSeconds (1);
			paneltext.text = "10";
			yield return new WaitForSeconds (1);
			paneltext.text = "9";
			yield return new WaitForSeconds (1);
			paneltext.text = "8";
			yield return new WaitForSeconds (1);
			paneltext.text = "7";
			yield return new WaitForSeconds (1);
			paneltext.text = "6";
			yield return new WaitForSeconds (1);
			paneltext.text = "5";
			yield return new WaitForSeconds (1);
			paneltext.text = "4";
			yield return new WaitForSeconds (1);
			paneltext.text = "3";
			yield return new WaitForSeconds (1);
			paneltext.text = "2";
			yield return new WaitForSeconds (1);
			paneltext.text = "1";
			yield return new WaitForSeconds (1);

			// Le sumamos los ticket premio

			PlayerPrefs.SetInt("tickets", PlayerPrefs.GetInt("tickets") + 10);
			PlayerPrefs.SetInt("Act3", 1);
			panel.SetActive(false);

		}

	}
}
