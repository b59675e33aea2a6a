/*
 * Hides Cards on any frame where Escape is held.
 */
using System;
using UnityEngine;

[Serializable]
public class backcards : MonoBehaviour
{
	public GameObject Cards;

	public virtual void Update()
	{
		if (Input.GetKey(KeyCode.Escape))
		{
			Cards.SetActive(false);
		}
	}
}
