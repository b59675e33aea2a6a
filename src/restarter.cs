using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

/// <summary>
/// Cycling GameObject2 off and then on replays its OnEnable logic, for example to restart
/// coroutines.
/// </summary>
[System.Serializable]
public class restarter : UnityEngine.MonoBehaviour
{
	public GameObject GameObject2;

	public virtual void Start ()
	{
		restart ();
	}

	/// <summary>
	/// Runs on every enable, so each enable of this object restarts GameObject2.
	/// </summary>
	public virtual void OnEnable ()
	{
		restart ();
	}

	public virtual void  restart ()
	{
		GameObject2.SetActive (false);
		GameObject2.SetActive (true);
	}

	public  virtual void Main ()
	{
	}
}
