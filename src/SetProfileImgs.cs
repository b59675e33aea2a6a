/*
 * Each public method saves one fixed number, from 1 to 21, under the Profile key in PlayerPrefs,
 * presumably to be hooked to a UI button. The number picked is kept across sessions until another
 * method overwrites it. Calling several methods in turn leaves only the last value stored.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using System;

[Serializable]
public class SetProfileImgs : MonoBehaviour
{
    /// <summary>
    /// Saves 1, the lowest of the 21 values; each later method saves the next number.
    /// </summary>
    public virtual void set1()
    {
       PlayerPrefs.SetInt("Profile", 1);
    }

    public virtual void set2()
    {
       PlayerPrefs.SetInt("Profile", 2);
    }

    public virtual void set3()
    {
       PlayerPrefs.SetInt("Profile", 3);
    }

    public virtual void set4()
    {
       PlayerPrefs.SetInt("Profile", 4);
    }

    public virtual void set5()
    {
       PlayerPrefs.SetInt("Profile", 5);
    }

    public virtual void set6()
    {
       PlayerPrefs.SetInt("Profile", 6);
    }

    public virtual void set7()
    {
       PlayerPrefs.SetInt("Profile", 7);
    }

    public virtual void set8()
    {
       PlayerPrefs.SetInt("Profile", 8);
    }

    public virtual void set9()
    {
       PlayerPrefs.SetInt("Profile", 9);
    }

    public virtual void set10()
    {
       PlayerPrefs.SetInt("Profile", 10);
    }

    public virtual void set11()
    {
       PlayerPrefs.SetInt("Profile", 11);
    }

    public virtual void set12()
    {
       PlayerPrefs.SetInt("Profile", 12);
    }

    public virtual void set13()
    {
       PlayerPrefs.SetInt("Profile", 13);
    }

    public virtual void set14()
    {
       PlayerPrefs.SetInt("Profile", 14);
    }

    public virtual void set15()
    {
       PlayerPrefs.SetInt("Profile", 15);
    }

    public virtual void set16()
    {
       PlayerPrefs.SetInt("Profile", 16);
    }

    public virtual void set17()
    {
       PlayerPrefs.SetInt("Profile", 17);
    }

    public virtual void set18()
    {
       PlayerPrefs.SetInt("Profile", 18);
    }

    public virtual void set19()
    {
       PlayerPrefs.SetInt("Profile", 19);
    }

    public virtual void set20()
    {
       PlayerPrefs.SetInt("Profile", 20);
    }

    public virtual void set21()
    {
       // Saves 21, the highest value any method here stores.
       PlayerPrefs.SetInt("Profile", 21);
    }
}
