/*
 * Takes 300 from the saved Dinero, then copies the new balance into CasinoController.Dinero so
 * both values agree.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using System;

[Serializable]
public class QuitarDineroRuleta : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void quitar300()
    {
       PlayerPrefs.SetFloat("Dinero", PlayerPrefs.GetFloat("Dinero") - 300);
       CasinoController.Dinero = PlayerPrefs.GetFloat("Dinero");
        }
}
