/*
 * Sets ads inactive on every frame, so anything else that shows it is undone in the next Update.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
public partial class takeads3 : UnityEngine.MonoBehaviour
{
	public GameObject ads;

	public virtual void Update ()
	{
		ads.SetActive (false);
	}

	public  virtual void Main ()
	{
	}
}
