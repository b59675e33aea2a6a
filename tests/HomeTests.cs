/*
 * Drives the Home scene's scripts through the Play harness and checks the saved values and
 * on-screen text they produce. Each test loads a scene, presses script methods with "click",
 * advances the clock with "wait", and then reads PlayerPrefs, the static counters on ContadorBug,
 * or the public fields of the scripts it fetched. Static fields such as ContadorBug.Subs are
 * written directly to steer the per-frame logic, so a short wait follows each write before
 * anything is asserted. Theory cases sit on both sides of each level band edge and card range end.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class HomeTests : Play
{
    [Fact]
    public void Job1_first_run_shows_the_tutorial_and_SetupGame_grows_the_channel()
    {
        // Loads Home with the script list that Game.Scenes registers for it. The controller and
        // money panel are then switched on before the first frame, so the test can see that first
        // frame turn them off.
        SceneManager.Load("Home", Game.Scenes["Home"]);
        ContadorBug home = Get<ContadorBug>();
        home.Controller.SetActive(true);
        home.MoneyPanel.SetActive(true);
        // One frame is enough for the first-run path: with no saved values the tutorial shows
        // while the controller and money panel are hidden.
        Engine.Frame();
        Assert.True(home.tutorial.active);
        Assert.False(home.Controller.active);
        Assert.False(home.MoneyPanel.active);

        // SetupGame seeds a balance of 10, one subscriber per second, one ticket and profile 1.
        // The partner, name and category are then written by hand so the following frames have
        // something to display.
        Do("click ContadorBug.SetupGame");
        Assert.Equal(10f, PlayerPrefs.GetFloat("Dinero"));
        Assert.Equal(1, PlayerPrefs.GetInt("GanPorSeg"));
        Assert.Equal(1, PlayerPrefs.GetInt("tickets"));
        Assert.Equal(1, PlayerPrefs.GetInt("Profile"));
        PlayerPrefs.SetInt("PartnerSelected", 1);
        PlayerPrefs.SetString("Nombre", "Canal");
        PlayerPrefs.SetString("Categoria", "Vlogs");
        // The asserted figures fit three whole-second ticks inside 3.5 seconds. At 1 sub and 0.1 $
        // per tick, that gives 3 subs and 10 + 0.30 = 10.30 $.
        Do("wait 3.5");
        Assert.Equal("3 Subs", home.TextSubs.text);
        Assert.Equal("10.30 $", home.TextDinero.text);
        Assert.Equal("Nivel 1", home.TextLvl.text);
        Assert.Equal("Subs/Segundo: 1", home.TextGanPorSeg.text);
        Assert.Equal("1 Ticket/s", home.ticketstxt.text);
        Assert.Equal("0.1$ / Seg", home.DollarsPerSeg.text);
        Assert.Equal("Canal", home.textNombre.text);
        Assert.Equal("Vlogs", home.textCategoria.text);

        // OpenFirstLvl shows the level panel and the ad object. The saved Subs key still reads 0,
        // although the label shows 3.
        Do("click ContadorBug.OpenFirstLvl");
        Assert.True(home.PanelLvl.active);
        Assert.True(home.ads.active);
        Assert.Equal(0, PlayerPrefs.GetInt("Subs"));
    }

    /// <summary>
    /// Each pair sits just below or at a band edge. For example, 499 stays at level 1 and 500 moves
    /// to level 2, up to 50,000,000 for level 20.
    /// </summary>
    [Theory]
    [InlineData(499, 1)]
    [InlineData(500, 2)]
    [InlineData(999, 2)]
    [InlineData(1000, 3)]
    [InlineData(2499, 3)]
    [InlineData(2500, 4)]
    [InlineData(9999, 4)]
    [InlineData(10000, 5)]
    [InlineData(49999999, 19)]
    [InlineData(50000000, 20)]
    public void Level_bands_follow_the_subscriber_count(int subs, int level)
    {
        Do("scene Home");
        // The test writes the static counter rather than the saved key. The 0.1 second wait lets a
        // frame store Lvl and rewrite the label.
        ContadorBug.Subs = subs;
        Do("wait 0.1");
        Assert.Equal(level, PlayerPrefs.GetInt("Lvl"));
        Assert.Equal("Nivel " + level, Get<ContadorBug>().TextLvl.text);
    }

    [Fact]
    public void The_level_panel_opens_on_a_one_step_rise_only()
    {
        Do("scene Home");
        ContadorBug home = Get<ContadorBug>();
        // With no saved subs the level is 1, so jumping to 2500 (level 4) skips bands and opens
        // nothing. Going from 2500 to 10000 moves one band, from 4 to 5, and opens the panel.
        ContadorBug.Subs = 2500;
        Do("wait 0.1");
        Assert.False(home.PanelLvl.active);
        ContadorBug.Subs = 10000;
        Do("wait 0.1");
        Assert.True(home.PanelLvl.active);
    }

    [Fact]
    public void Job2_tickets_buy_money_and_too_few_show_noTickets_for_four_seconds()
    {
        // The 5-ticket purchase adds 500 and the 100-ticket purchase adds 100000. So 105 tickets
        // end at 0 with a balance of 100500, and the large purchase also sets PezGordo.
        PlayerPrefs.SetInt("tickets", 105);
        Do("scene Home", "click ContadorBug.ShopSpend5");
        Assert.Equal(100, PlayerPrefs.GetInt("tickets"));
        Assert.Equal(500f, PlayerPrefs.GetFloat("Dinero"));
        Do("click ContadorBug.ShopSpend100", "wait 0.1");
        Assert.Equal(0, PlayerPrefs.GetInt("tickets"));
        Assert.Equal(100500f, PlayerPrefs.GetFloat("Dinero"));
        Assert.Equal(1, PlayerPrefs.GetInt("PezGordo"));

        // With 4 tickets the 5-ticket purchase is refused and nothing is spent. The noTickets
        // notice is checked just before and just after the four-second mark.
        PlayerPrefs.SetInt("tickets", 4);
        Do("click ContadorBug.ShopSpend5");
        ContadorBug home = Get<ContadorBug>();
        Assert.True(home.noTickets.active);
        Assert.Equal(4, PlayerPrefs.GetInt("tickets"));
        Assert.Equal(100500f, PlayerPrefs.GetFloat("Dinero"));
        Do("wait 3.9");
        Assert.True(home.noTickets.active);
        Do("wait 0.2");
        Assert.False(home.noTickets.active);
    }

    [Fact]
    public void Job3_the_video_tier_stays_within_its_three_steps()
    {
        // Three addNum presses from tier 0 stop at 2, the top of the range, where only the epic
        // video and the dark up-arrow show.
        Do("scene Home", "click ContadorBug.addNum", "click ContadorBug.addNum", "click ContadorBug.addNum", "wait 0.1");
        ContadorBug home = Get<ContadorBug>();
        Assert.Equal(2, home.videoSelected);
        Assert.True(home.videoEpic.active);
        Assert.False(home.videoNormal.active || home.videoCommon.active || home.arrowmas.active);
        Assert.True(home.arrowmasdark.active);
        // One step down shows both live arrows. Two more presses stop at 0, so the extra press
        // does not go below the range.
        Do("click ContadorBug.quitNum", "wait 0.1");
        Assert.True(home.videoNormal.active && home.arrowmas.active && home.arrowmenos.active);
        Do("click ContadorBug.quitNum", "click ContadorBug.quitNum", "wait 0.1");
        Assert.Equal(0, home.videoSelected);
        Assert.True(home.videoCommon.active && home.arrowmenosdark.active);
        Assert.False(home.videoNormal.active || home.arrowmenos.active);
    }

    [Fact]
    public void Job4_daily_and_ad_rewards_pay_by_level()
    {
        // 1500 subscribers give level 3. The ad offer text at that level reads 1 ticket and 180$.
        PlayerPrefs.SetInt("Subs", 1500);
        Do("scene Home", "add textcomposer", "wait 0.1");
        Assert.Equal(3, PlayerPrefs.GetInt("Lvl"));
        Assert.Equal("¡Gana 1 Ticket y 180$ Viendo un vídeo!", Get<textcomposer>().texto.text);
        // Each daily claimer pays its day's base amount times the level of 3. For example, day 3
        // adds 200 * 3 = 600, so four days total 150 + 300 + 600 + 900 = 1950.
        int[] pays = { 50, 100, 200, 300 };
        float money = 0;
        for (int day = 1; day <= 4; day++)
        {
            claimer claimer = Add<claimer>();
            claimer.day = day;
            Do("wait 0.1");
            money += pays[day - 1] * 3;
            Assert.Equal(money, PlayerPrefs.GetFloat("Dinero"));
        }
        // A claimer set to day 5 leaves the balance unchanged.
        Add<claimer>().day = 5;
        Do("wait 0.1");
        Assert.Equal(money, PlayerPrefs.GetFloat("Dinero"));

        // Setting OfertaDisponible to 2 pays the 180$ ad reward once and resets the flag to 0.
        PlayerPrefs.SetInt("OfertaDisponible", 2);
        Do("wait 0.5");
        Assert.Equal(money + 180, PlayerPrefs.GetFloat("Dinero"));
        Assert.Equal(0, PlayerPrefs.GetInt("OfertaDisponible"));
    }

    [Fact]
    public void Job5_the_chosen_profile_picture_alone_shows_on_Home()
    {
        // set21 and then set7 are pressed before Home reloads, so the later choice is the one
        // saved. Reflection over Img1 to Img21 then checks that Img7 is the only active picture.
        Do("scene Home", "add SetProfileImgs", "click SetProfileImgs.set21", "click SetProfileImgs.set7", "scene Home");
        ContadorBug home = Get<ContadorBug>();
        GameObject[] images = Enumerable.Range(1, 21).Select(i => (GameObject)typeof(ContadorBug).GetField("Img" + i).GetValue(home)).ToArray();
        Assert.Equal(new[] { "Img7" }, images.Where(i => i.active).Select(i => i.name));
    }

    [Fact]
    public void Job13_the_ticket_shop_sells_one_multiplier_and_subscribers()
    {
        PlayerPrefs.SetInt("tickets", 55);
        // With 55 tickets and no saved multiplier, the id reads 2 after the first frame.
        Do("scene Home", "add Shop_Assistant", "add UpdaterShop", "wait 0.1");
        Shop_Assistant shop = Get<Shop_Assistant>();
        Assert.Equal(2, PlayerPrefs.GetInt("multipID"));
        // Buying x3 costs 15 tickets (55 to 40) and sets the id to 3. Buying x4 while x3 is held
        // spends nothing and shows tienesx3x4 for about four seconds.
        Do("click Shop_Assistant.buyx3", "wait 0.1");
        Assert.Equal(40, PlayerPrefs.GetInt("tickets"));
        Assert.Equal(3, PlayerPrefs.GetInt("multipID"));
        Do("click Shop_Assistant.buyx4", "wait 0.1");
        Assert.Equal(40, PlayerPrefs.GetInt("tickets"));
        Assert.True(shop.tienesx3x4.active);
        Do("wait 4.1");
        Assert.False(shop.tienesx3x4.active);

        // Back at id 2 with 39 tickets, x4 is refused for lack of tickets and the id stays 2.
        PlayerPrefs.SetInt("multipID", 2);
        PlayerPrefs.SetInt("tickets", 39);
        Do("wait 0.1", "click Shop_Assistant.buyx4");
        Assert.True(shop.noTickets.active);
        Assert.Equal(2, PlayerPrefs.GetInt("multipID"));

        // The two subscriber packs together cost all 330 tickets and add 150000 subscribers. A
        // third press with no tickets left changes nothing, and its notice is gone after 4.1
        // seconds.
        PlayerPrefs.SetInt("tickets", 330);
        int subs = ContadorBug.Subs;
        Do("click Shop_Assistant.BuySub1", "click Shop_Assistant.BuySub2");
        Assert.Equal(subs + 150000, ContadorBug.Subs);
        Assert.Equal(0, PlayerPrefs.GetInt("tickets"));
        Do("click Shop_Assistant.BuySub1", "wait 4.1");
        Assert.Equal(subs + 150000, ContadorBug.Subs);
        Assert.False(shop.noTickets.active);

        // UpdaterShop copies the cash and ticket labels into its own labels on the next frame.
        UpdaterShop updater = Get<UpdaterShop>();
        updater.cashOrg.text = "12.00 $";
        updater.tckOrg.text = "7 Ticket/s";
        Do("wait 0.1");
        Assert.Equal("12.00 $", updater.cashNew.text);
        Assert.Equal("7 Ticket/s", updater.tckNew.text);
    }

    [Fact]
    public void Job14_a_video_upload_pays_after_ten_seconds_and_blocks_Escape()
    {
        // At 600 subs with 100 tickets a common upload costs 12. The money range runs from
        // (int)(175 * 2 * 1.3) = 455 to (int)(349 * 2 * 1.3) = 907.
        PlayerPrefs.SetInt("Subs", 600);
        PlayerPrefs.SetInt("tickets", 100);
        Do("scene Home", "add VideoUploader", "wait 0.1");
        VideoUploader uploader = Get<VideoUploader>();
        Assert.Equal(12, uploader.cost);
        Assert.StartsWith("(455 - ", uploader.commonrange.text);
        Assert.EndsWith(")\n(1 - 2)", uploader.commonrange.text);
        uploader.panelshop.SetActive(true);
        float money = ContadorBug.Dinero;

        // CalculateData takes the cost at once (100 - 12 = 88), draws money, tickets and cards,
        // and saves the card count under the drawn card type.
        Do("click VideoUploader.CalculateData");
        Assert.Equal(88, PlayerPrefs.GetInt("tickets"));
        Assert.InRange(uploader.dineroASumar, (int)(175 * 2 * 1.3f), (int)(349 * 2 * 1.3f));
        Assert.InRange(uploader.ticketsASumar, 1, 2);
        Assert.InRange(uploader.numcardsASumar, 1, 2);
        Assert.Equal(uploader.numcardsASumar, PlayerPrefs.GetInt("Carta" + uploader.typecard1));
        // Escape is pressed at 5 and 11.9 seconds while the upload runs. Neither press closes the
        // panels or pays early; the reward lands between 11.9 and 12.1 seconds after the click.
        Do("wait 5", "key Escape", "wait 6.9", "key Escape");
        Assert.True(uploader.panelshop.active);
        Assert.True(uploader.resultados.active);
        Assert.Equal(88, PlayerPrefs.GetInt("tickets"));
        Do("wait 0.2");
        Assert.Equal(88 + uploader.ticketsASumar, PlayerPrefs.GetInt("tickets"));
        // The static balance and the saved one both rise by the drawn amount, compared to two
        // decimals.
        Assert.Equal(money + uploader.dineroASumar, ContadorBug.Dinero, 2);
        Assert.Equal(money + uploader.dineroASumar, PlayerPrefs.GetFloat("Dinero"), 2);
        // Once the results are paid, Escape closes the shop panel.
        Do("key Escape");
        Assert.False(uploader.panelshop.active);

        // With the epic tier active the cost is 52, so 51 tickets are refused, nothing is spent,
        // and noTickets shows for about four seconds.
        uploader.epic.SetActive(true);
        PlayerPrefs.SetInt("tickets", 51);
        Do("wait 0.1", "click VideoUploader.CalculateData");
        Assert.Equal(52, uploader.cost);
        Assert.Equal(51, PlayerPrefs.GetInt("tickets"));
        Assert.True(uploader.noTickets.active);
        Do("wait 4.1");
        Assert.False(uploader.noTickets.active);
    }

    [Theory]
    [InlineData("common", 1, 12)]
    [InlineData("normal", 4, 14)]
    [InlineData("epic", 8, 15)]
    public void Each_video_tier_draws_its_own_card_types(string tier, int lowest, int highest)
    {
        // Each tier keeps its drawn card types within its own range and reaches both ends: common
        // 1 to 12, normal 4 to 14, epic 8 to 15.
        PlayerPrefs.SetInt("Subs", 600);
        PlayerPrefs.SetInt("tickets", 1000000);
        Do("scene Home", "add VideoUploader");
        VideoUploader uploader = Get<VideoUploader>();
        ((GameObject)typeof(VideoUploader).GetField(tier).GetValue(uploader)).SetActive(true);
        Do("wait 0.1");
        // A million tickets keep every call affordable. The many calls are there so both ends of
        // each range get drawn; the Carta1 to Carta16 counts then show the lowest and highest
        // types seen.
        for (int i = 0; i < 3000; i++)
        {
            uploader.CalculateData();
            Assert.InRange(uploader.typecard1, lowest, highest);
        }
        int[] drawn = Enumerable.Range(1, 16).Where(n => PlayerPrefs.GetInt("Carta" + n) > 0).ToArray();
        Assert.Equal(lowest, drawn.Min());
        Assert.Equal(highest, drawn.Max());
    }
}
