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
		// Rebuilt every frame so a level change shows at once; e.g. level 3 gives 180. Missing
		// "Lvl" reads as 0.
		texto.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("¡Gana 1 Ticket y ", (object)(60 * UnityEngine.PlayerPrefs.GetInt("Lvl"))), "$ Viendo un vídeo!");
	}

	public virtual void Main()
	{
	}
}
