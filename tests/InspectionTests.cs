/*
 * Checks the police inspection countdown shared by the scene scripts, and the reward or fine it
 * applies. For each of five scenes, the test takes the controller and inspection script types that
 * Game.Scenes lists first and second. It sets the countdown and waits, then compares the saved
 * Subs and Dinero with the controller's static fields. A second test follows the same countdown on
 * Home to the offer window and the interstitials. Reflection helpers read fields and find scripts
 * by name.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class InspectionTests : Play
{
    [Theory]
    [InlineData("Home")]
    [InlineData("PraInvertir")]
    [InlineData("Casino")]
    [InlineData("Logros")]
    [InlineData("Partners")]
    public void Job12_an_inspection_rewards_or_fines_through_the_scene_controller(string scene)
    {
        PlayerPrefs.SetInt("Subs", 6000);
        PlayerPrefs.SetFloat("Dinero", 6000f);
        PlayerPrefs.SetInt("nivelSegInf", 3);
        PlayerPrefs.SetInt("nivelPublicidad", 0);
        Type controller = Game.Scenes[scene][0];
        string police = Game.Scenes[scene][1].Name;
        // TestPolice sets the countdown to 2, and after 1.5 seconds no inspection has run yet. One
        // second later one has run, and a new countdown between 430 and 679 is stored.
        Do("scene " + scene, "click " + police + ".TestPolice", "wait 1.5");
        MonoBehaviour inspection = SceneManager.Scripts.Find(police);
        Assert.Equal(2, PlayerPrefs.GetInt("timeOutPolice"));
        Assert.Equal(0, PlayerPrefs.GetInt("NumInspec"));
        Assert.False(Field<GameObject>(inspection, "PoliciaNormal").active);

        int subs = PlayerPrefs.GetInt("Subs");
        float money = PlayerPrefs.GetFloat("Dinero");
        Do("wait 1");
        Assert.Equal(1, PlayerPrefs.GetInt("NumInspec"));
        Assert.True(Field<GameObject>(inspection, "PoliciaNormal").active);
        Assert.InRange(PlayerPrefs.GetInt("timeOutPolice"), 430, 679);
        // Exactly one of the green and red officers shows: green adds and red subtracts. The
        // change falls on subscribers, or on money when subscribers stayed put and money moved,
        // and the message quotes the amount.
        bool good = Field<GameObject>(inspection, "PoliciaVerde").active;
        Assert.NotEqual(good, Field<GameObject>(inspection, "PoliciaRojo").active);
        int sign = good ? 1 : -1;
        int subsChange = PlayerPrefs.GetInt("Subs") - subs;
        float moneyChange = PlayerPrefs.GetFloat("Dinero") - money;
        string message = Field<UnityEngine.UI.Text>(inspection, "PoliciaTxt").text;
        if (subsChange != 0 || moneyChange == 0)
        {
            Assert.Equal(sign * PlayerPrefs.GetInt("SubsACambiar"), subsChange);
            Assert.Contains(" " + PlayerPrefs.GetInt("SubsACambiar") + " Subs", message);
        }
        else
        {
            Assert.Equal(sign * PlayerPrefs.GetFloat("DineroACambiar"), moneyChange, 1);
            Assert.Contains(PlayerPrefs.GetFloat("DineroACambiar").ToString("#0") + "$", message);
        }
        // The controller's static Subs and Dinero must match the saved values after the change.
        Assert.Equal(PlayerPrefs.GetInt("Subs"), (int)controller.GetField("Subs").GetValue(null));
        Assert.Equal(PlayerPrefs.GetFloat("Dinero"), (float)controller.GetField("Dinero").GetValue(null));

        // A countdown of 52 reaches the second inspection within 52 seconds.
        PlayerPrefs.SetInt("timeOutPolice", 52);
        Do("wait 52");
        Assert.Equal(2, PlayerPrefs.GetInt("NumInspec"));
    }

    [Fact]
    public void The_offer_window_and_the_interstitials_open_at_their_counts()
    {
        Do("scene Home", "add logger");
        PulisiaGB police = Get<PulisiaGB>();
        // From 252 the logger shows 251 after 1.5 seconds. One tick later the offer window opens
        // with the money panel, sets OfertaDisponible to 1 and vibrates. It closes between 15 and
        // 16 seconds later and clears the flag.
        PlayerPrefs.SetInt("timeOutPolice", 252);
        Do("wait 1.5");
        Assert.Equal("251", Get<logger>().GO.text);
        Assert.False(police.informador.active);
        Do("wait 1");
        Assert.True(police.informador.active && police.moneyPanel.active);
        Assert.Equal(1, PlayerPrefs.GetInt("OfertaDisponible"));
        Assert.True(Handheld.Vibrations > 0);
        Do("wait 14");
        Assert.True(police.informador.active);
        Do("wait 1");
        Assert.False(police.informador.active);
        Assert.Equal(0, PlayerPrefs.GetInt("OfertaDisponible"));

        // Starting from 403, the interstitial is hidden after 2 seconds but shown after 3.
        // Starting from 52, it shows again within 3 seconds.
        PlayerPrefs.SetInt("timeOutPolice", 403);
        Do("wait 2");
        Assert.False(police.interestial.active);
        Do("wait 1");
        Assert.True(police.interestial.active);
        police.interestial.SetActive(false);
        PlayerPrefs.SetInt("timeOutPolice", 52);
        Do("wait 3");
        Assert.True(police.interestial.active);
    }

    /// <summary>
    /// Reads a public instance field by name. A name that does not match makes GetField return
    /// null, so the call throws.
    /// </summary>
    static T Field<T>(MonoBehaviour script, string name)
    {
        return (T)script.GetType().GetField(name).GetValue(script);
    }
}

static class Scripts
{
    /// <summary>
    /// Returns the first script whose runtime type name matches exactly, or null when none does.
    /// </summary>
    public static MonoBehaviour Find(this System.Collections.Generic.IEnumerable<MonoBehaviour> scripts, string name)
    {
        foreach (MonoBehaviour script in scripts)
            if (script.GetType().Name == name) return script;
        return null;
    }
}
