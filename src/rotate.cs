/*
 * At Start, sets the rotation to -90 degrees about z and adds 0.5 to each scale axis, so a scale
 * of 1 becomes 1.5.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
public class rotate : UnityEngine.MonoBehaviour
{
	public virtual void Start ()
	{
		transform.rotation = Quaternion.Euler (0, 0, -90);
		transform.localScale = transform.localScale + new Vector3 (0.5f, 0.5f, 0.5f);
	}

	public virtual void Update ()
	{
	}

	public  virtual void Main ()
	{
	}
}
