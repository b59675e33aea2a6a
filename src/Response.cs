/*
 * Reads the text typed into textCod and compares it with fixed code strings, each in its own
 * independent if. A match shows a reply in textAns and may change saved values. Unmatched text
 * leaves everything as it was.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang.Runtime;

[Serializable]
public class Response : MonoBehaviour
{
    public Text textCod;
    public Text textAns;
    public GameObject textansObj;
    public GameObject adsatope;

    public virtual void Canjear()
    {
        if (textCod.text == "PLife.RalvodexMC")
        {
            textansObj.SetActive(true);
            textAns.text = PlayerPrefs.GetInt("numtimesRalvodex") + " Veces";
        }

        if (textCod.text == "PLife.RalvodexMC.Card")
        {
            // Saves Carta16 as 1 and adds 1500 tickets in the next block.
            PlayerPrefs.SetInt("Carta16", 1);
            textansObj.SetActive(true);
            textAns.text = "Toda Tuya";
        }

        if (textCod.text == "PLife.Tick")
        {
            PlayerPrefs.SetInt("tickets", PlayerPrefs.GetInt("tickets") + 1500);
            textansObj.SetActive(true);
            textAns.text = "Te sebaste";
        }

        // Turning the object off and on again makes Unity run its disable and enable handlers once
        // more.
        if (textCod.text == "Ads")
        {
            textAns.text = "¡Gracias!";
            adsatope.SetActive(false);
            adsatope.SetActive(true);
        }

        if (textCod.text == "PLife.CheckOferta")
        {
            // Moves the saved countdown to 260 seconds; the CheckTime code reports the remaining
            // count.
            PlayerPrefs.SetInt("timeOutPolice", 260);
            textAns.text = "¡A ver klk!";
        }

        if (textCod.text == "PLife.CheckTime")
            textAns.text = PlayerPrefs.GetInt("timeOutPolice").ToString();
    }
}
