/*
 * Covers the side screens: the level popup, investments, partners, medals, the casino clicker and
 * dice, scene travel, and a run of every script. Tests write static balances such as
 * InvertirController.Dinero and PartnerController.Dinero to set exact amounts, then press buttons
 * and read PlayerPrefs and UI fields. Numbered fields like Comprar9 or med6 are often reached
 * through reflection. The travel test compares the scene changes echoed to the screen writer, then
 * reloads a saved prefs file after quitting to confirm the progress survived. The last test
 * redirects Console.Error and fails on any exception or error text logged.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class ScreensTests : Play
{
    [Fact]
    public void Job6_the_level_popup_names_the_level_and_its_unlocks()
    {
        // 10000 subs is level 5: the popup names it and lists its unlocks but stays closed on
        // load. Dropping the static count to 1 rewrites the popup for level 1 and opens it
        // together with the controller.
        PlayerPrefs.SetInt("Subs", 10000);
        Do("scene Home", "add Lvl", "wait 0.1");
        Lvl popup = Get<Lvl>();
        Assert.Equal("NIVEL 5", popup.TextLvlUnlocked.text);
        Assert.Equal("- ¡Poder invertir en Colaboraciones!\n- ¡Partner High (0.20$/Sub)!\n- ¡Ruleta Nivel 1!", popup.CosasUnlock.text);
        Assert.False(popup.Panel.active);
        ContadorBug.Subs = 1;
        Do("wait 0.1");
        Assert.Equal("NIVEL 1", popup.TextLvlUnlocked.text);
        Assert.True(popup.Panel.active && popup.Controller.active);
    }

    [Fact]
    public void Job7_an_investment_is_paid_raises_the_income_and_is_saved()
    {
        PlayerPrefs.SetFloat("Dinero", 15f);
        PlayerPrefs.SetInt("Subs", 600);
        // At 600 subs with 15$, the first advertising level costs exactly 15, leaving 0. It shows
        // the next price of 75 and level 1/10, hides the clickbait lock and keeps the bots lock.
        Do("scene PraInvertir");
        InvertirController invest = Get<InvertirController>();
        invest.bloqClickbait.SetActive(true);
        invest.bloqBots.SetActive(true);
        Do("click InvertirController.Upgradepack1", "wait 0.1");
        Assert.Equal(0f, InvertirController.Dinero);
        Assert.Equal(1, PlayerPrefs.GetInt("GanPorSeg"));
        Assert.Equal(1, PlayerPrefs.GetInt("nivelPublicidad"));
        Assert.Equal("Mejorar Cuesta 75$", invest.textPublicidad.text);
        Assert.Equal("NIVEL 1/10", invest.textlvlPubli.text);
        Assert.False(invest.bloqClickbait.active);
        Assert.True(invest.bloqBots.active);

        // With nothing left, a second purchase keeps level 1 and shows noDinero for about four
        // seconds.
        Do("click InvertirController.Upgradepack1");
        Assert.True(invest.noDinero.active);
        Assert.Equal(1, invest.nivelPublicidad);
        Do("wait 4.1");
        Assert.False(invest.noDinero.active);

        // At level 10 the button only shows the maxlvl notice, which is gone after 4.1 seconds.
        PlayerPrefs.SetInt("nivelPublicidad", 10);
        Do("scene PraInvertir", "click InvertirController.Upgradepack1");
        invest = Get<InvertirController>();
        Assert.True(invest.maxlvl.active);
        Assert.Equal(10, PlayerPrefs.GetInt("nivelPublicidad"));
        Do("wait 4.1");
        Assert.False(invest.maxlvl.active);

        PlayerPrefs.SetFloat("Dinero", 75f);
        PlayerPrefs.SetInt("nivelPublicidad", 1);
        // Escape pressed right after buying at 75$ still leaves a saved balance of 0.
        Do("scene PraInvertir", "click InvertirController.Upgradepack1", "key Escape");
        Assert.Equal(0f, PlayerPrefs.GetFloat("Dinero"));
    }

    [Fact]
    public void Prices_are_checked_with_at_least_so_an_exact_balance_buys_and_one_cent_short_does_not()
    {
        Do("scene PraInvertir");
        // At 99.99 the clickbait pack is refused and at 100 it is bought, adding one to GanPorSeg.
        // The manager pack at 5000 raises its own level without changing GanPorSeg.
        InvertirController.Dinero = 99.99f;
        Do("click InvertirController.Upgradepack3");
        Assert.Equal(0, PlayerPrefs.GetInt("nivelClickbait"));
        InvertirController.Dinero = 100f;
        Do("click InvertirController.Upgradepack3");
        Assert.Equal(1, PlayerPrefs.GetInt("nivelClickbait"));
        Assert.Equal(2, PlayerPrefs.GetInt("GanPorSeg"));
        InvertirController.Dinero = 5000f;
        Do("click InvertirController.Upgradepack12");
        Assert.Equal(1, PlayerPrefs.GetInt("nivelManager"));
        Assert.Equal(2, PlayerPrefs.GetInt("GanPorSeg"));

        Do("scene Partners");
        // Partner 2 costs 500: 499.99 shows noDinero, while 500 buys it and saves a balance of 0.
        PartnerController.Dinero = 499.99f;
        Do("click PartnerController.buyprtn2");
        Assert.Equal(0, PlayerPrefs.GetInt("HasPrt2"));
        Assert.True(Get<PartnerController>().noDinero.active);
        PartnerController.Dinero = 500f;
        Do("click PartnerController.buyprtn2");
        Assert.Equal(1, PlayerPrefs.GetInt("HasPrt2"));
        Assert.Equal(0f, PlayerPrefs.GetFloat("Dinero"));
    }

    [Fact]
    public void Job8_an_owned_partner_is_selected_and_sets_the_money_rate()
    {
        // At 1000 subs partner 2 can be bought and partner 3 stays locked. Selecting partner 2
        // before owning it leaves the selection at 0.
        PlayerPrefs.SetInt("Subs", 1000);
        PlayerPrefs.SetFloat("Dinero", 500f);
        PlayerPrefs.SetInt("GanPorSeg", 10);
        Do("scene Partners", "wait 0.1");
        PartnerController partners = Get<PartnerController>();
        Assert.True(partners.Comprar2.active);
        Assert.True(partners.Bloq3.active);
        Do("click PartnerController.setpartner2", "wait 0.1");
        Assert.Equal(0, PlayerPrefs.GetInt("PartnerSelected"));
        // After buying partner 2 the rate is 0.15, and one second later the balance reads 1.50 $,
        // which fits 10 subscribers per second at 0.15 each.
        Do("click PartnerController.buyprtn2", "click PartnerController.setpartner2", "wait 1");
        Assert.Equal(2, PlayerPrefs.GetInt("PartnerSelected"));
        Assert.Equal(0.15f, PlayerPrefs.GetFloat("GanPorSegPartner"));
        Assert.True(partners.Activar2.active);
        Assert.Equal("Dinero: 1.50 $", partners.TextDinero.text);

        // Partner 1 sets a rate of 0.1, and setpartner0 clears the selection back to 0.
        Do("click PartnerController.buyprtn1", "click PartnerController.setpartner1", "wait 0.1");
        Assert.Equal(0.1f, PlayerPrefs.GetFloat("GanPorSegPartner"));
        Assert.True(partners.Prt1Activado.active);
        Do("click PartnerController.setpartner0", "wait 0.1");
        Assert.Equal(0, PlayerPrefs.GetInt("PartnerSelected"));
    }

    [Theory]
    [InlineData(9999998, 9, false)]
    [InlineData(14999999, 9, true)]
    [InlineData(19999998, 10, false)]
    [InlineData(20000000, 10, true)]
    public void Partners_unlock_at_twice_their_number_less_one(int subs, int partner, bool open)
    {
        // Partner 9 opens at 14999999 but not at 9999998, and partner 10 at 20000000 but not at
        // 19999998. An open partner has its lock object destroyed.
        PlayerPrefs.SetInt("Subs", subs);
        Do("scene Partners", "wait 0.1");
        PartnerController partners = Get<PartnerController>();
        GameObject buy = (GameObject)typeof(PartnerController).GetField("Comprar" + partner).GetValue(partners);
        GameObject locked = (GameObject)typeof(PartnerController).GetField("Bloq" + partner).GetValue(partners);
        Assert.Equal(open, buy.active);
        Assert.Equal(open, locked.destroyed);
    }

    [Fact]
    public void Job9_medals_turn_green_at_their_thresholds()
    {
        // Each saved value is set so that medals 6, 10, 11, 13, 18, 19 and 20 turn green with
        // their images shown. At 998 subs medals 1 and 7 stay off.
        PlayerPrefs.SetInt("Subs", 998);
        PlayerPrefs.SetInt("nivelSegInf", 5);
        PlayerPrefs.SetInt("nivelPublicidad", 4);
        PlayerPrefs.SetInt("PezGordo", 1);
        PlayerPrefs.SetInt("GanPorSeg", 20);
        PlayerPrefs.SetFloat("GanPorSegPartner", 0.5f);
        PlayerPrefs.SetInt("NumInspec", 15);
        PlayerPrefs.SetInt("HasPS", 1);
        PlayerPrefs.SetInt("HasHM", 1);
        PlayerPrefs.SetInt("BestPR", 1);
        Do("scene Logros");
        LogrosController medals = Get<LogrosController>();
        foreach (int n in new[] { 6, 10, 11, 13, 18, 19, 20 })
        {
            Assert.Equal(Color.green, ((UnityEngine.UI.Image)typeof(LogrosController).GetField("med" + n).GetValue(medals)).color);
            Assert.True(((GameObject)typeof(LogrosController).GetField("med" + n + "img").GetValue(medals)).active);
        }
        Assert.NotEqual(Color.green, medals.med1.color);
        Assert.NotEqual(Color.green, medals.med7.color);
        medals.bloq1.SetActive(true);
        // Raising the static count to 1000 turns medal 1 green and hides its lock, and a second
        // later the saved balance reads 10.
        LogrosController.Subs = 1000;
        Do("wait 0.1");
        Assert.Equal(Color.green, medals.med1.color);
        Assert.False(medals.bloq1.active);
        Do("wait 1");
        Assert.Equal(10f, PlayerPrefs.GetFloat("Dinero"));
    }

    [Fact]
    public void Job10_the_clicker_fills_the_bar_and_a_full_bar_starts_the_bought_frenzy()
    {
        // At 600 subs the clicker is open and the roulette locked, and multipID 3 shows the X3
        // object.
        PlayerPrefs.SetInt("Subs", 600);
        PlayerPrefs.SetFloat("Dinero", 1000f);
        PlayerPrefs.SetInt("multipID", 3);
        PlayerPrefs.SetInt("nivelFrenesi", 1);
        Do("scene Home", "scene Casino");
        CasinoController casino = Get<CasinoController>();
        Assert.True(casino.Sub4Sub.active && casino.RuletaBloq.active);
        Assert.False(casino.Sub4SubBloq.active || casino.Ruleta.active);
        Assert.True(casino.X3.active);

        // A click adds 2 subs and 0.002 to the bar. Clicking at 0.999 fills the bar and starts the
        // frenzy: X3 shows, frenzy id becomes 2 and multipID drops to 2.
        Do("click CasinoController.sub4subadd");
        Assert.Equal(602, CasinoController.Subs);
        Assert.Equal(0.002f, casino.Scrollbar.value, 5);
        casino.Scrollbar.value = 0.999f;
        Do("click CasinoController.sub4subadd");
        Assert.Equal("X3", casino.MultiPlier.text);
        Assert.Equal(2, casino.frenesiid);
        Assert.Equal(2, PlayerPrefs.GetInt("multipID"));
        Do("click CasinoController.sub4subadd");
        Assert.Equal(606, CasinoController.Subs);
        // The frenzy lasts between 14.9 and 15.1 seconds, after which the label is X1 and the id
        // is 0.
        Do("wait 14.9");
        Assert.Equal("X3", casino.MultiPlier.text);
        Do("wait 0.2");
        Assert.Equal("X1", casino.MultiPlier.text);
        Assert.Equal(0, casino.frenesiid);

        // quitar300 takes 300 from the 1000 balance, and both the saved value and the label show
        // 700.
        Do("add QuitarDineroRuleta", "click QuitarDineroRuleta.quitar300", "wait 1.1");
        Assert.Equal(700f, PlayerPrefs.GetFloat("Dinero"));
        Assert.Equal("Dinero: 700.00 $", casino.TextDinero.text);

        // With cost 1000, prop 50 and manager level 4, costruleta shows 800, while settext mirrors
        // the 700 balance without decimals.
        Do("add settext", "add costruleta", "set costruleta.cost 1000", "set costruleta.prop 50", "wait 0.1");
        PlayerPrefs.SetInt("nivelManager", 4);
        Do("wait 0.1");
        Assert.Equal("800", Get<costruleta>().coste.text);
        Assert.Equal("700", Get<settext>().text.text);

        // At a million subs SetRuleta shows only the second roulette. Alajaba destroys the casino
        // and police objects, and reload rebuilds the scene with the 700 balance intact.
        CasinoController.Subs = 1000000;
        Do("click CasinoController.SetRuleta", "wait 0.1");
        Assert.True(casino.Ruleta2.active && casino.Ruleta.active);
        Assert.False(casino.Ruleta1.active || casino.Ruleta3.active);
        Do("click CasinoController.Alajaba");
        Assert.True(casino.Casino.destroyed && casino.Policia.destroyed);
        Do("click CasinoController.reload");
        Assert.Equal("Dinero: 700.00 $", Get<CasinoController>().TextDinero.text);
    }

    [Fact]
    public void Job11_both_dice_show_one_of_the_six_faces()
    {
        // Alternating Tirar and aa over 200 throws must show all six faces, and no others, on both
        // dice.
        Do("scene Casino", "add Dice", "wait 0.1");
        Dice dice = Get<Dice>();
        HashSet<string> faces = new HashSet<string>();
        for (int i = 0; i < 200; i++)
        {
            Do(i % 2 == 0 ? "click Dice.Tirar" : "click Dice.aa");
            faces.Add(dice.Dado1.texture.name);
            faces.Add(dice.Dado2.texture.name);
        }
        Assert.Equal(new[] { "img1", "img2", "img3", "img4", "img5", "img6" }, faces.OrderBy(f => f));
    }

    [Fact]
    public void Job26_scene_changes_load_the_named_scene_and_keep_the_progress()
    {
        // Prefs are backed by a fresh temporary file so the later reload reads what this run
        // saved.
        string saved = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".json");
        PlayerPrefs.Load(saved);
        PlayerPrefs.SetInt("Subs", 4321);
        // Each scene change is echoed to the screen writer. A scene missing from the build is
        // reported and Home stays loaded.
        Do("scene Home", "click ContadorBug.toPartnerScreen");
        Assert.Equal("Partners", SceneManager.sceneName);
        Do("key Escape");
        Assert.Equal("Home", SceneManager.sceneName);
        Do("click ContadorBug.toInvertirScreen", "click InvertirController.toMainMenu", "click ContadorBug.toLogrosScreen", "click LogrosController.toMainMenu");
        Do("scene Casino", "key Escape");
        Assert.Equal("Casino", SceneManager.sceneName);
        Get<CasinoController>().CasinoHome.SetActive(true);
        Do("key Escape", "add toMainMenu", "click toMainMenu.ToCasino", "click CasinoController.reload", "click CasinoController.toMainMenu");
        Do("add cards", "click cards.ToHome", "click ContadorBug.tstUAI");
        Assert.Equal("Home", SceneManager.sceneName);
        Assert.Equal(
            "scene Home\nscene Partners\nscene Home\nscene PraInvertir\nscene Home\nscene Logros\nscene Home\nscene Casino\nscene Casino\n"
            + "scene Home\nscene Casino\nscene Casino\nscene Home\nscene Home\nscene IAPDemo is not in this build; staying in Home\n",
            screen.ToString().Replace("\r", ""));

        // quit returns false. After a full reset, the prefs file restores the saved subs plus the
        // one gained while waiting, shown as 4322.
        Do("wait 0.5");
        Assert.False(game.Execute("quit"));
        Engine.Reset();
        PlayerPrefs.Load(saved);
        Do("scene Home", "wait 0.1");
        Assert.Equal("4322 Subs", Get<ContadorBug>().TextSubs.text);
        File.Delete(saved);
    }

    [Fact]
    public void Every_script_runs_31_seconds_of_frames_without_an_exception()
    {
        // Each MonoBehaviour type in the game's assembly is loaded alone into a fresh scene and
        // run for 31 seconds. InternetConn is pointed at port 1 on the loopback address.
        StringWriter log = new StringWriter();
        TextWriter error = System.Console.Error;
        System.Console.SetError(log);
        try
        {
            foreach (System.Type script in typeof(ContadorBug).Assembly.GetTypes().Where(t => typeof(MonoBehaviour).IsAssignableFrom(t)))
            {
                Engine.Reset();
                SceneManager.Load("test", script);
                if (SceneManager.Find<InternetConn>() is InternetConn check) check.url = "127.0.0.1:1";
                Engine.Run(31);
            }
        }
        finally
        {
            // Restoring the error writer in finally keeps later output going to the console even
            // if the loop throws.
            System.Console.SetError(error);
        }
        // Any exception or error text logged during the runs fails the test.
        Assert.DoesNotContain("Exception", log.ToString());
        Assert.DoesNotContain("Error", log.ToString());
    }
}
