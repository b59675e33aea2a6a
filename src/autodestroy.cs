/*
 * Each time the object is enabled, hides Panel2 at once when id is 1; otherwise it hides Panel six
 * seconds later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class autodestroy : MonoBehaviour
{
	public GameObject Panel;

	public GameObject Panel2;

	public int id;

	public virtual void OnEnable()
	{
		if (1 == id)
		{
			Panel2.SetActive(false);
		}
		else
		{
			StartCoroutine(HidePanel());
		}
	}

	public virtual IEnumerator HidePanel()
	{
		yield return new WaitForSeconds(6f);
		Panel.SetActive(false);
	}
}
