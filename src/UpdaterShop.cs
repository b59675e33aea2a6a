/*
 * Copies the text of cashOrg and tckOrg into cashNew and tckNew every frame.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class UpdaterShop : MonoBehaviour
{
	public Text cashOrg;

	public Text cashNew;

	public Text tckOrg;

	public Text tckNew;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		cashNew.text = cashOrg.text;
		tckNew.text = tckOrg.text;
	}
}
