/*
 * Waits 30 seconds, then shows PopUp for five seconds only if PartnerSelected is still 0 both at
 * start and after the wait.
 */
using System.Collections;
using System;
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang.Runtime;

[Serializable]
public class SaltarPopUp : MonoBehaviour
{
    public GameObject PopUp;
    public string NombreEscena;

    public virtual void Start()
    {
        StartCoroutine(Check());
    }

    public virtual IEnumerator Check()
    {
        if (PlayerPrefs.GetInt("PartnerSelected") == 0)
        {
            yield return new WaitForSeconds(30);
            
            // Checked again after the delay, so a partner chosen during the 30 seconds cancels the
            // popup.
            if (PlayerPrefs.GetInt("PartnerSelected") == 0)
            {
                PopUp.SetActive(true);

                yield return new WaitForSeconds(5);
               
                PopUp.SetActive(false);
            }
        }
    }
}
