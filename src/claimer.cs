/*
 * At Start, calls the ContadorBug method that matches day, from Dia1 to Dia4; any other value of
 * day calls nothing.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
public class claimer : UnityEngine.MonoBehaviour
{
	public int day;

	public virtual void Start ()
	{
		if (day == 1) ContadorBug.Dia1 ();
		if (day == 2) ContadorBug.Dia2 ();
		if (day == 3) ContadorBug.Dia3 ();
		if (day == 4) ContadorBug.Dia4 ();
	}

	public virtual void Update ()
	{
	}

	public  virtual void Main ()
	{
	}
}
