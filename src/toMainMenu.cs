/*
 * Button targets that load the Home or Casino scene by name; both scenes must be listed in the
 * build settings.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
public class toMainMenu : UnityEngine.MonoBehaviour
{
	public virtual void  ToHome ()
	{
		Application.LoadLevel ("Home");
	}

	public virtual void  ToCasino ()
	{
		Application.LoadLevel ("Casino");
	}

	public  virtual void Main ()
	{
	}
}
