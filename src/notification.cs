/*
 * At Start, lets the application keep running while it does not have focus.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
public class notification : UnityEngine.MonoBehaviour
{
	public virtual void Start ()
	{
		Application.runInBackground = true;
	}

	public  virtual void Main ()
	{
	}
}
