/*
 * Each frame writes the stored integer timeOutPolice into GO, showing 0 when the key is missing.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
public class logger : UnityEngine.MonoBehaviour
{
	public Text GO;

	public virtual void Start ()
	{
	}

	public virtual void Update ()
	{
		GO.text = PlayerPrefs.GetInt ("timeOutPolice").ToString ();
	}

	public  virtual void Main ()
	{
	}
}
