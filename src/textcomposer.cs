/*
 * Shows a reward offer in a UI Text, its amount scaled by the saved level.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

[Serializable]
public class textcomposer : MonoBehaviour
{
	public UnityEngine.UI.Text texto;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Rebuilt every frame; level 3 shows 180, and a missing "Lvl" key shows 0.
		texto.text = "¡Gana 1 Ticket y " + 60 * PlayerPrefs.GetInt("Lvl") + "$ Viendo un vídeo!";
	}

	public virtual void Main()
	{
	}
}
