/*
 * Turns its own object off and straight back on once at Start, so the object's components go
 * through a disable and enable cycle.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
public class autoenable2 : UnityEngine.MonoBehaviour
{
	public virtual void Start ()
	{
		gameObject.SetActive (false);
		gameObject.SetActive (true);
	}

	public virtual void Update ()
	{
	}

	public  virtual void Main ()
	{
	}
}
