/*
 * Each frame shows cost minus prop times the stored nivelManager value. With cost 100, prop 10 and
 * level 3, it shows 70.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
public class costruleta : UnityEngine.MonoBehaviour
{
	public Text coste;
	public int cost;
	public int prop;

	public virtual void Update ()
	{
		coste.text = (cost - prop * PlayerPrefs.GetInt ("nivelManager")).ToString ();
	}

	public  virtual void Main ()
	{
	}
}
