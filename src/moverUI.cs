/*
 * While id is 1, moves the object to the mouse's horizontal screen position each frame, keeping
 * its own y and z. call1 switches this on and call0 switches it off.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
public class moverUI : UnityEngine.MonoBehaviour
{
	public int id;

	public virtual void Update ()
	{
		if (id == 1)
		transform.position = new Vector3 (Input.mousePosition.x, transform.position.y, transform.position.z);
	}

	public virtual void call1()
	{
		setid1 ();
	}
	public virtual void call0()
	{
		setid0 ();
	}
	public virtual void setid1 ()
	{
		id = 1;
	}

	public virtual void setid0 ()
	{
		id = 0;
	}

	public  virtual void Main ()
	{
	}
}
