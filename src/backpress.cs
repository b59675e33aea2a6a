/*
 * Hides Shop on Escape unless the shared static id is 1. The static noAtras and siAtras let other
 * scripts such as VideoUploader switch it, and Start resets it to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class backpress : MonoBehaviour
{
	public GameObject Shop;

	[NonSerialized]
	public static int id;

	public virtual void Start()
	{
		id = 0;
	}

	public virtual void Update()
	{
		if (0 == id && Input.GetKey(KeyCode.Escape))
		{
			Shop.SetActive(false);
		}
	}

	public static void noAtras()
	{
		id = 1;
	}

	public static void siAtras()
	{
		id = 0;
	}
}
