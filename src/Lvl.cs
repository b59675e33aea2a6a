/*
 * Fills the level-up popup from the saved "Lvl" key, which the medal screen's Update recomputes
 * from Subs and saves each frame. Each frame it reads that level, writes the "NIVEL" title and the
 * congratulation line, then picks the unlock list for that level from one branch per level. Only
 * level 1 also switches GameObjects on.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Lvl : MonoBehaviour
{
	/// <summary>
	/// Public, but overwritten from PlayerPrefs every frame, so any Inspector value lasts at most
	/// until the first Update.
	/// </summary>
	public int cn;
	public Text TextLvlUnlocked;
	public Text TextDescrip;
	public Text CosasUnlock;
	public GameObject Controller;
	public GameObject Panel;
	
	public virtual void Start()
	{
	}
	
	/// <summary>
	/// Rewrites the popup texts every frame while this object is active.
	/// </summary>
	public virtual void Update()
	{
		// Read fresh each frame, so the texts change on the frame after a new level is saved; a
		// missing key reads as 0.
		cn = PlayerPrefs.GetInt("Lvl");
		TextDescrip.text = (("Felicidades! Has subido a nivel " + cn) + ", en el que acabas de desbloquear lo siguiente:");
		TextLvlUnlocked.text = "NIVEL " + cn;
		// While the level is 1, Controller and Panel are activated again on every frame.
		if (cn == 1)
		{
			// Level 1 is the only branch that changes anything besides the unlock text.
			CosasUnlock.text = "- ¡Poder invertir en Publicidad!\n- ¡Poder invertir en Equipamiento!";
			Controller.SetActive(true);
			Panel.SetActive(true);
		}
		// A level outside 1 to 20 matches no branch and leaves CosasUnlock as it was.
		if (cn == 2)
		{
			CosasUnlock.text = "- ¡Poder invertir en Clickbait!\n- ¡Poder Jugar al Sub 4 Sub!";
		}
		if (cn == 3)
		{
			CosasUnlock.text = "- ¡Poder invertir en Bots!\n- ¡Partner Medium (0.15$/Sub)!";
		}
		if (cn == 4)
		{
			CosasUnlock.text = "- ¡Seguridad Informática!";
		}
		if (cn == 5)
		{
			CosasUnlock.text = "- ¡Poder invertir en Colaboraciones!\n- ¡Partner High (0.20$/Sub)!\n- ¡Ruleta Nivel 1!";
		}
		if (cn == 6)
		{
			CosasUnlock.text = "- ¡Poder invertir en Redes Sociales!";
		}
		if (cn == 7)
		{
			CosasUnlock.text = "- ¡Poder invertir en Spam!\n- ¡Partner Amateur (0.25$/Sub)!";
		}
		if (cn == 8)
		{
			CosasUnlock.text = "- ¡Poder invertir en Salseo!";
		}
		if (cn == 9)
		{
			CosasUnlock.text = "- ¡Poder invertir en Manager!\n- ¡Partner Semi-Pro (0.3$/Sub)!";
		}
		if (cn == 10)
		{
			CosasUnlock.text = "- ¡Poder invertir en Libros!\n- ¡Ruleta Nivel 2!";
		}
		if (cn == 11)
		{
			CosasUnlock.text = "- ¡Poder invertir en Sorteos!\n- ¡Partner Professional (0.35$/Sub)!";
		}
		if (cn == 12)
		{
			CosasUnlock.text = "- ¡Poder invertir en Contenido Ilegal!";
		}
		if (cn == 13)
		{
			CosasUnlock.text = "- ¡Poder invertir en Haters!\n- ¡Partner Bronze (0.4$/Sub)!";
		}
		if (cn == 14)
		{
			CosasUnlock.text = "- ¡Poder invertir en Sub4Sub!";
		}
		if (cn == 15)
		{
			CosasUnlock.text = "- ¡Poder invertir en Sponsors!\n- ¡Partner Silver (0.45$/Sub)!\n- ¡Ruleta Nivel 3!";
		}
		if (cn == 16)
		{
			CosasUnlock.text = "- ¡Poder invertir en Shows!";
		}
		if (cn == 17)
		{
			CosasUnlock.text = "- ¡Partner Gold (0.5$/Sub)!";
		}
		if (cn == 18)
		{
			CosasUnlock.text = "- ¡Poder invertir en Multicuentas!";
		}
		if (cn == 19)
		{
			CosasUnlock.text = "- ¡Poder invertir en Hacks!\n- ¡Partner Diamond (0.6$/Sub)!";
		}
		if (cn == 20)
		{
			// Level 20 is the top level the medal screen saves, reached at 50000000 Subs or more.
			CosasUnlock.text = "- ¡Poder invertir en Propietario!";
		}
	}
	
	public virtual void Main()
	{
	}
}
