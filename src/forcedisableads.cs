/*
 * While the static id is 0, hides ads every frame. id is shared by every instance; to1 sets it to
 * 1 and stops the hiding, and each enable resets it to 0.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
public class forcedisableads : UnityEngine.MonoBehaviour
{
	public GameObject ads;

	[System.NonSerialized]
	public static int id;

	public virtual void OnEnable ()
	{
		id = 0;
	}

	public virtual void Update ()
	{
		if (id == 0)
		ads.SetActive (false);
	}

	public static void to1()
	{
		id = 1;
	}

	public  virtual void Main ()
	{
	}
}
