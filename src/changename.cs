/*
 * Lets the player rename for 500 tickets. Button b starts CambiarNombre, which checks the typed
 * name and the ticket balance in PlayerPrefs. It then either saves the name and returns Home, or
 * shows a four-second warning.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
public class changename : UnityEngine.MonoBehaviour
{
	public Text textoNombre;
	public GameObject nombreincorrecto;
	public GameObject notickets;
	public GameObject textcorrect;

	public virtual IEnumerator NombreIncorrecto ()
	{
		nombreincorrecto.SetActive (true);
		yield return new WaitForSeconds (4);
		nombreincorrecto.SetActive (false);
	}

	public virtual IEnumerator NoTickets ()
	{
		notickets.SetActive (true);
		yield return new WaitForSeconds (4);
		notickets.SetActive (false);
	}

	public  virtual IEnumerator  CambiarNombre()
	{
		// The name must be 4 to 14 characters, both bounds included. A 3-letter name shows
		// nombreincorrecto; a valid name with only 499 tickets shows notickets.
		if (textoNombre.text.Length >= 4 & textoNombre.text.Length <= 14)
		if (PlayerPrefs.GetInt ("tickets") >= 500) {
			// Tickets are taken before the name is saved. Home loads two seconds after textcorrect
			// appears.
			PlayerPrefs.SetInt ("tickets", PlayerPrefs.GetInt ("tickets") - 500);
			PlayerPrefs.SetString ("Nombre", textoNombre.text);
			textcorrect.SetActive (true);
			yield return new WaitForSeconds (2);
			Application.LoadLevel ("Home");
		} else
			StartCoroutine (NoTickets ());
		else
			StartCoroutine (NombreIncorrecto ());
	}

	public virtual void Update ()
	{
		// Prints the name length to the console every frame.
		print (textoNombre.text.Length);
	}

	public  virtual void  b()
	{
		// Once a rename is confirmed, further presses before Home loads are ignored.
		if (textcorrect.active == false)
		StartCoroutine (CambiarNombre ());
	}

	public  virtual void Main ()
	{
	}
}
