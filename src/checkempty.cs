/*
 * Validates a name and a category choice in a tutorial step. CheckName accepts 4 to 14 characters,
 * then starts CheckTags. Every frame, Update resets idTuto to 0, sets it to 1 for any ticked
 * toggle and saves that toggle's category to PlayerPrefs under Categoria. When idTuto is 1,
 * CheckTags saves the name and, half a second later, moves to the next step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
public class checkempty : UnityEngine.MonoBehaviour
{
	public Text textoNombre;
	public GameObject nombreincorrecto;
	public GameObject tagIncorrecto;
	/// <summary>
	/// Recomputed every frame by Update: 0 when no toggle is ticked, 1 otherwise. A value set in
	/// the Inspector is lost after the first frame.
	/// </summary>
	public int idTuto;
	public Toggle tog1;
	public Toggle tog2;
	public Toggle tog3;
	public Toggle tog4;
	public Toggle tog5;
	public Toggle tog6;
	public GameObject SiguienteTuto;
	public GameObject CurrentTuto;

	public virtual IEnumerator NombreIncorrecto ()
	{
		nombreincorrecto.SetActive (true);
		yield return new WaitForSeconds (4);
		nombreincorrecto.SetActive (false);
	}

	public virtual IEnumerator TagIncorrecto ()
	{
		tagIncorrecto.SetActive (true);
		yield return new WaitForSeconds (4);
		tagIncorrecto.SetActive (false);
	}

	public  virtual void  CheckName ()
	{
		if (textoNombre.text.Length >= 4 & textoNombre.text.Length <= 14)
		StartCoroutine (CheckTags ()); else
			StartCoroutine (NombreIncorrecto ());
	}

	/// <summary>
	/// An empty selection shows a warning and the step does not move on.
	/// </summary>
	public virtual IEnumerator CheckTags ()
	{
		if (tog1.isOn == false & tog2.isOn == false & tog3.isOn == false & tog4.isOn == false & tog5.isOn == false & tog6.isOn == false)
		StartCoroutine (TagIncorrecto ());
		// idTuto is 1 while any toggle is ticked, as Update sets it every frame.
		if (idTuto == 1) {
			PlayerPrefs.SetString ("Nombre", textoNombre.text);
			// The toggles are tested again after the wait, but the step advances whether or not
			// that test shows a warning.
			yield return new WaitForSeconds (0.5f);
			if (tog1.isOn == false & tog2.isOn == false & tog3.isOn == false & tog4.isOn == false & tog5.isOn == false & tog6.isOn == false)
			StartCoroutine (TagIncorrecto ());
			SiguienteTuto.SetActive (true);
			CurrentTuto.SetActive (false);
		}
	}

	public virtual void Update ()
	{
		print (textoNombre.text.Length);
		idTuto = 0;
		// The toggles are checked in order and later ones overwrite Categoria. With tog2 and tog5
		// both ticked, the saved value is Vlogs.
		if (tog1.isOn) {
			idTuto = 1;
			PlayerPrefs.SetString ("Categoria", "GamePlays");
		}
		if (tog2.isOn) {
			idTuto = 1;
			PlayerPrefs.SetString ("Categoria", "Musica");
		}
		if (tog3.isOn) {
			idTuto = 1;
			PlayerPrefs.SetString ("Categoria", "Tutoriales");
		}
		if (tog4.isOn) {
			idTuto = 1;
			PlayerPrefs.SetString ("Categoria", "Pranks");
		}
		if (tog5.isOn) {
			idTuto = 1;
			PlayerPrefs.SetString ("Categoria", "Vlogs");
		}
		if (tog6.isOn) {
			idTuto = 1;
			PlayerPrefs.SetString ("Categoria", "Otros");
		}
	}

	public  virtual void Main ()
	{
	}
}
