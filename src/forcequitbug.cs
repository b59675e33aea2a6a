/*
 * While id is 0, deletes the Subs key from PlayerPrefs every frame. bloqdel sets id to 1 to stop
 * this, and forcedel starts it again.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
public class forcequitbug : UnityEngine.MonoBehaviour
{
	public int id;

	public virtual void  bloqdel ()
	{
		id = 1;
	}

	public virtual void  forcedel ()
	{
		id = 0;
	}

	public virtual void Update ()
	{
		if (id == 0)
		PlayerPrefs.DeleteKey ("Subs");
	}

	public  virtual void Main ()
	{
	}
}
