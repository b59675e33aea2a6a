/*
 * Each frame writes the float stored as Dinero into text, showing 0 when the key is missing.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
public class settext : UnityEngine.MonoBehaviour
{
	public Text text;

	public virtual void Start ()
	{
	}

	public virtual void Update ()
	{
		text.text = PlayerPrefs.GetFloat ("Dinero").ToString ();
	}

	public  virtual void Main ()
	{
	}
}
