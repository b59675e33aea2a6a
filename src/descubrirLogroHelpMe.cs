/*
 * On the first Start ever, sets HasHM in PlayerPrefs and shows imgHM for five seconds; later runs
 * skip this because the key already exists. Holding Escape hides Desactivar.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
public class descubrirLogroHelpMe : UnityEngine.MonoBehaviour
{
	public GameObject imgHM;
	public GameObject Desactivar;

	public virtual void Start ()
	{
		if (!PlayerPrefs.HasKey ("HasHM")) {
			PlayerPrefs.SetInt ("HasHM", 1);
			StartCoroutine (SaltarPopUp ());
		}
	}

	public virtual IEnumerator SaltarPopUp ()
	{
		imgHM.SetActive (true);
		yield return new WaitForSeconds (5);
		imgHM.SetActive (false);
	}

	public virtual void Update ()
	{
		// GetKey is true on every frame the key is held, not just the first.
		if (Input.GetKey (KeyCode.Escape))
		Desactivar.SetActive (false);
	}

	public  virtual void Main ()
	{
	}
}
