/*
 * Drives the game's smaller screens and helpers through the Play base class. Each test loads the
 * Home scene and attaches components with "add" steps or Add<T>. It changes fields and presses
 * buttons with "set" and "click", and advances time with "wait". It then reads component fields,
 * PlayerPrefs, the Chartboost and AndroidNativePlugin records, or the screen log. Timings are
 * checked from both sides, with one wait just before an expected change and one just after.
 * PlayerPrefs carry across steps within a test, which lets tests check that rewards are not paid
 * twice.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using ChartboostSDK;
using com.garlefen.androidnativeplugin;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class ExtrasTests : Play
{
    [Fact]
    public void Job15_the_card_collection_shows_counts_or_locks_and_closes_on_Escape()
    {
        // With no Carta keys set, the collection shows the empty-state object next to the first
        // and sixteenth slots.
        Do("scene Home", "add cards", "add backcards", "wait 0.1");
        cards collection = Get<cards>();
        Assert.True(collection.nocards.active && collection.c1.active && collection.c16.active);
        Assert.Equal(0, PlayerPrefs.GetInt("Carta16"));

        // Owning two copies of card 3 hides c3, shows c3tg and writes the count 2 into c3t. The
        // scene is reloaded so the collection reads the new value.
        PlayerPrefs.SetInt("Carta3", 2);
        Do("scene Home", "add cards", "add backcards", "wait 0.1");
        collection = Get<cards>();
        Assert.False(collection.nocards.active || collection.c3.active);
        Assert.True(collection.c3tg.active && collection.c1.active);
        Assert.Equal("2", collection.c3t.text);

        // The Cards panel is opened by hand first, so the assertion shows that Escape closed it.
        backcards back = Get<backcards>();
        back.Cards.SetActive(true);
        Do("key Escape");
        Assert.False(back.Cards.active);
    }

    [Fact]
    public void Job16_redeem_codes_do_what_their_branch_says_and_unknown_ones_nothing()
    {
        // Starting at 5 tickets, the PLife.Tick code adds 1500, giving 1505.
        PlayerPrefs.SetInt("tickets", 5);
        Do("scene Home", "add Response", "set Response.textCod PLife.Tick", "click Response.Canjear");
        Response codes = Get<Response>();
        Assert.Equal(1505, PlayerPrefs.GetInt("tickets"));
        Assert.Equal("Te sebaste", codes.textAns.text);
        Assert.True(codes.textansObj.active);
        // The same Response component handles the next codes, so PLife.CheckTime reports the 260
        // that PLife.CheckOferta just stored.
        Do("set Response.textCod PLife.CheckOferta", "click Response.Canjear");
        Assert.Equal(260, PlayerPrefs.GetInt("timeOutPolice"));
        Do("set Response.textCod PLife.CheckTime", "click Response.Canjear");
        Assert.Equal("260", codes.textAns.text);
        Do("set Response.textCod PLife.RalvodexMC.Card", "click Response.Canjear");
        Assert.Equal(1, PlayerPrefs.GetInt("Carta16"));
        Do("set Response.textCod Ads", "click Response.Canjear");
        Assert.True(codes.adsatope.active);

        // The lower-case spelling leaves every preference unchanged, so codes match
        // case-sensitively and the answer falls back to the thanks text.
        var before = PlayerPrefs.All();
        Do("set Response.textCod plife.tick", "click Response.Canjear");
        Assert.Equal(before, PlayerPrefs.All());
        Assert.Equal("¡Gracias!", codes.textAns.text);
    }

    [Fact]
    public void Job17_a_channel_name_of_4_to_14_characters_moves_the_tutorial_on()
    {
        // A 3-letter name and a 15-letter one both raise nombreincorrecto. A 4-letter name passes
        // the length rule, but with no toggle set tagIncorrecto shows and no Nombre is saved.
        Do("scene Home", "add checkempty", "set checkempty.textoNombre abc", "click checkempty.CheckName");
        checkempty tutorial = Get<checkempty>();
        Assert.True(tutorial.nombreincorrecto.active);
        // The 4.1-second waits let the previous warning go away, so each assertion reflects only
        // the new click.
        Do("wait 4.1", "set checkempty.textoNombre abcdefghijklmno", "click checkempty.CheckName");
        Assert.True(tutorial.nombreincorrecto.active);
        Do("wait 4.1", "set checkempty.textoNombre abcd", "click checkempty.CheckName");
        Assert.False(tutorial.nombreincorrecto.active);
        Assert.True(tutorial.tagIncorrecto.active);
        Assert.Equal("", PlayerPrefs.GetString("Nombre"));

        tutorial.CurrentTuto.SetActive(true);
        // With tog2 on, a 14-letter name is accepted. Categoria becomes Musica, the name is
        // stored, and CurrentTuto gives way to SiguienteTuto within 0.6 seconds.
        Do("set checkempty.tog2 true", "set checkempty.textoNombre abcdefghijklmn", "wait 0.1", "click checkempty.CheckName", "wait 0.6");
        Assert.Equal("Musica", PlayerPrefs.GetString("Categoria"));
        Assert.Equal("abcdefghijklmn", PlayerPrefs.GetString("Nombre"));
        Assert.True(tutorial.SiguienteTuto.active);
        Assert.False(tutorial.CurrentTuto.active);

        // Renaming costs 500 tickets. At 499, notickets shows. At 500, a 3-letter name still fails
        // the length rule. A valid name then spends all 500, leaving 0.
        PlayerPrefs.SetInt("tickets", 499);
        Do("add changename", "set changename.textoNombre Nuevo", "click changename.b");
        changename rename = Get<changename>();
        Assert.True(rename.notickets.active);
        PlayerPrefs.SetInt("tickets", 500);
        Do("set changename.textoNombre Sol", "click changename.b");
        Assert.True(rename.nombreincorrecto.active);
        Do("set changename.textoNombre Nuevo", "click changename.b");
        Assert.Equal(0, PlayerPrefs.GetInt("tickets"));
        Assert.Equal("Nuevo", PlayerPrefs.GetString("Nombre"));
        Assert.True(rename.textcorrect.active);
        // The scene is still Home right after the rename. 2.1 seconds later it has been reloaded,
        // which removes changename and logs a final scene Home line.
        Assert.Equal("Home", SceneManager.sceneName);
        Do("wait 2.1");
        Assert.Null(Get<changename>());
        Assert.EndsWith("scene Home\n", screen.ToString().Replace("\r", ""));
    }

    [Fact]
    public void Job18_the_update_reward_counts_down_once_and_pays_ten_tickets()
    {
        // The counter reads 19 after 1.5 seconds and 1 after 19.5, falling one per second. By 20.5
        // seconds the panel is gone and 10 tickets are paid.
        Do("scene Home", "add Actualizacion", "wait 1.5");
        Actualizacion update = Get<Actualizacion>();
        Assert.True(update.panel.active);
        Assert.Equal("19", update.paneltext.text);
        Do("wait 18");
        Assert.Equal("1", update.paneltext.text);
        Do("wait 1");
        Assert.False(update.panel.active);
        Assert.Equal(10, PlayerPrefs.GetInt("tickets"));
        // A second run waits 25 seconds with the panel hidden and tickets still at 10, so the
        // reward is paid once.
        Do("scene Home", "add Actualizacion", "wait 25");
        Assert.False(Get<Actualizacion>().panel.active);
        Assert.Equal(10, PlayerPrefs.GetInt("tickets"));
    }

    [Fact]
    public void Job19_the_internet_check_shows_whether_bytes_came_back()
    {
        // Port 0 lets the system pick a free loopback port. The task accepts one connection, reads
        // the request and answers a minimal HTTP 200 with a two-byte body.
        TcpListener server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        Task serving = Task.Run(() =>
        {
            using (TcpClient client = server.AcceptTcpClient())
            {
                NetworkStream stream = client.GetStream();
                stream.Read(new byte[4096], 0, 4096);
                byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 2\r\nConnection: close\r\n\r\nok");
                stream.Write(answer, 0, answer.Length);
            }
        });
        // The URL has no scheme, and half a second is enough for siinternet to show.
        Do("scene Home", "add InternetConn", "set InternetConn.url 127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port, "wait 0.5");
        Assert.True(Get<InternetConn>().siinternet.active);
        Assert.False(Get<InternetConn>().nointernet.active);
        // Waiting on the task before stopping the listener lets the single exchange finish.
        serving.Wait();
        server.Stop();

        // Binding and at once stopping a listener yields a port with nothing listening, so the
        // check fails and nointernet shows.
        TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
        closed.Start();
        int port = ((IPEndPoint)closed.LocalEndpoint).Port;
        closed.Stop();
        Do("scene Home", "add InternetConn", "set InternetConn.url http://127.0.0.1:" + port + "/", "wait 0.5");
        Assert.True(Get<InternetConn>().nointernet.active);
        Assert.False(Get<InternetConn>().siinternet.active);
    }

    [Fact]
    public void Job20_in_house_ads_rotate_and_panels_hide()
    {
        Do("scene Home");
        changead first = Add<changead>();
        changead second = Add<changead>();
        first.otherad = second.gameObject;
        second.otherad = first.gameObject;
        second.gameObject.SetActive(false);
        // The two changead objects point at each other. The first is still active at 5.9 seconds,
        // the second takes over by 6.1, and the first is back six seconds later.
        Do("wait 5.9");
        Assert.True(first.gameObject.active && !second.gameObject.active);
        Do("wait 0.2");
        Assert.True(second.gameObject.active && !first.gameObject.active);
        Do("wait 6");
        Assert.True(first.gameObject.active && !second.gameObject.active);
        first.URL = "https://example.invalid/ad";
        Do("click changead.ShowAd1");
        Assert.Contains("opened https://example.invalid/ad", screen.ToString());

        autoenable picker = Add<autoenable>();
        Do("wait 0.1");
        // autoenable turns on exactly one of its four ads.
        Assert.Single(new[] { picker.ad1, picker.ad2, picker.ad3, picker.ad4 }.Where(ad => ad.active));

        showinterestial interstitial = Add<showinterestial>();
        interstitial.gameObject.SetActive(false);
        // Adding showinterestial already records a show, so the record is cleared here and the
        // count of 9 covers only later shows.
        Chartboost.Shown.Clear();
        adsshower shower = Add<adsshower>();
        shower.gameObject.SetActive(false);
        // The interstitial is wired in while adsshower is inactive, so the field is set before the
        // component is enabled.
        shower.interestial = interstitial.gameObject;
        shower.gameObject.SetActive(true);
        Do("wait 26.9");
        Assert.True(interstitial.gameObject.active);
        Do("wait 0.2");
        Assert.False(interstitial.gameObject.active);
        Assert.Equal(9, Chartboost.Shown.Count);

        // autodestroy hides its Panel after about 6 seconds.
        autodestroy panels = Add<autodestroy>();
        panels.Panel.SetActive(true);
        Do("wait 5.9");
        Assert.True(panels.Panel.active);
        Do("wait 0.2");
        Assert.False(panels.Panel.active);

        // forcedisableads keeps ads off until the static to1 is called. After that, a re-enabled
        // ads object stays on.
        forcedisableads hider = Add<forcedisableads>();
        hider.ads.SetActive(true);
        Do("wait 0.1");
        Assert.False(hider.ads.active);
        forcedisableads.to1();
        hider.ads.SetActive(true);
        Do("wait 0.1");
        Assert.True(hider.ads.active);

        // takeads3 hides its ads and leaves a rewarded video cached.
        takeads3 keeper = Add<takeads3>();
        keeper.ads.SetActive(true);
        Do("wait 0.1");
        Assert.False(keeper.ads.active);
        Assert.True(Chartboost.hasRewardedVideo(CBLocation.HomeScreen));

        // restarter drives countback, which starts at 15. After 3.1 seconds it reads 12, and
        // turning restarter off and on resets it to 15 at once.
        countback count = Add<countback>();
        count.gameObject.SetActive(false);
        restarter restart = Add<restarter>();
        restart.gameObject.SetActive(false);
        restart.GameObject2 = count.gameObject;
        restart.gameObject.SetActive(true);
        Do("wait 3.1");
        Assert.Equal("12", count.text1.text);
        restart.gameObject.SetActive(false);
        restart.gameObject.SetActive(true);
        Assert.Equal("15", count.text1.text);

        // HandHighlight shows its hand as soon as it is added.
        HandHighlight hand = Add<HandHighlight>();
        Assert.True(hand.hand.active);
    }

    [Fact]
    public void Job21_animations_show_one_frame_at_a_time_and_labels_count_down()
    {
        Do("scene Home");
        PlayGif gif = Add<PlayGif>();
        gif.gameObject.SetActive(false);
        // Espera is set while inactive so the 0.5-second delay is in place when the object is
        // enabled.
        gif.Espera = 0.5f;
        gif.gameObject.SetActive(true);
        GameObject[] frames = Enumerable.Range(1, 17).Select(i => (GameObject)typeof(PlayGif).GetField("gif" + i).GetValue(gif)).ToArray();
        // Each check falls 0.25 seconds into a 0.5-second frame, away from the switch. Twenty
        // steps pass the 17 frames, so step 17 must show frame 0 again.
        for (int step = 0; step < 20; step++)
        {
            Do("wait 0.25");
            Assert.Equal(new[] { frames[step % 17] }, frames.Where(f => f.active));
            Do("wait 0.25");
        }
        foreach (System.Type other in new[] { typeof(PlayGif2), typeof(PlayGif3) })
        {
            MonoBehaviour script = SceneManager.Add(other);
            script.gameObject.SetActive(false);
            other.GetField("Espera").SetValue(script, 1f);
            script.gameObject.SetActive(true);
            // The frames of PlayGif2 and PlayGif3 are their GameObject fields. With a 1-second
            // Espera, each frame is checked at its midpoint for one full cycle plus two.
            GameObject[] shown = other.GetFields().Where(f => f.FieldType == typeof(GameObject)).Select(f => (GameObject)f.GetValue(script)).ToArray();
            for (int step = 0; step < shown.Length + 2; step++)
            {
                Do("wait 0.5");
                Assert.Equal(new[] { shown[step % shown.Length] }, shown.Where(f => f.active));
                Do("wait 0.5");
            }
        }
        countback count = Add<countback>();
        countback2 count2 = Add<countback2>();
        // countback starts at 15 and countback2 at 20. After 14.5 seconds they read 1 and 6, and
        // six seconds more leaves both at 1, so neither goes below 1.
        Assert.Equal("15", count.text1.text);
        Assert.Equal("20", count2.text1.text);
        Do("wait 14.5");
        Assert.Equal("1", count.text1.text);
        Assert.Equal("6", count2.text1.text);
        Do("wait 6");
        Assert.Equal("1", count.text1.text);
        Assert.Equal("1", count2.text1.text);
    }

    [Fact]
    public void Job22_reminders_and_the_store_link()
    {
        // After 4 seconds the help image is up and HasHM is 1. By 5.1 seconds it is hidden again.
        Do("scene Home", "add SaltarPopUp", "add descubrirLogroHelpMe", "wait 4");
        SaltarPopUp reminder = Get<SaltarPopUp>();
        descubrirLogroHelpMe help = Get<descubrirLogroHelpMe>();
        Assert.True(help.imgHM.active);
        Assert.Equal(1, PlayerPrefs.GetInt("HasHM"));
        Do("wait 1.1");
        Assert.False(help.imgHM.active);
        // The reminder popup is up by 30.1 seconds and gone by 35.1.
        Do("wait 25");
        Assert.True(reminder.PopUp.active);
        Do("wait 5");
        Assert.False(reminder.PopUp.active);

        Do("scene Home", "add SaltarPopUp", "add descubrirLogroHelpMe", "wait 1");
        // With PartnerSelected set to 1 one second in, neither the popup nor the help image shows
        // through 36 seconds.
        PlayerPrefs.SetInt("PartnerSelected", 1);
        Do("wait 35");
        Assert.False(Get<SaltarPopUp>().PopUp.active);
        Assert.False(Get<descubrirLogroHelpMe>().imgHM.active);

        // openplaystore records HasPS and opens the Play Store details page, as the screen log
        // shows.
        Do("add openplaystore", "click openplaystore.Open");
        Assert.Equal(1, PlayerPrefs.GetInt("HasPS"));
        Assert.Contains("opened https://play.google.com/store/apps/details?id=", screen.ToString());
    }

    [Fact]
    public void Job23_ads_are_cached_shown_once_and_recached()
    {
        Do("scene Home");
        // showinterestial shows one interstitial as soon as it is added and leaves none cached.
        Add<showinterestial>();
        Assert.Equal(new[] { "interstitial at Home Screen" }, Chartboost.Shown);
        Assert.False(Chartboost.hasInterstitial(CBLocation.HomeScreen));

        // takeads caches a rewarded video and disables itself within 0.1 seconds.
        takeads preload = Add<takeads>();
        Do("wait 0.1");
        Assert.False(preload.enabled);
        Assert.True(Chartboost.hasRewardedVideo(CBLocation.HomeScreen));
        // takeads2 shows the video as soon as it is added and disables itself after about 5
        // seconds, leaving no rewarded video cached.
        takeads2 video = Add<takeads2>();
        Assert.Equal("rewarded video at Home Screen", Chartboost.Shown.Last());
        Do("wait 4.9");
        Assert.True(video.enabled);
        Do("wait 0.2");
        Assert.False(video.enabled);
        Assert.False(Chartboost.hasRewardedVideo(CBLocation.HomeScreen));

        // debugger caches both kinds of ad. The Shown count stays at 2, so it shows nothing
        // itself.
        Add<debugger>();
        Do("wait 0.1");
        Assert.True(Chartboost.hasRewardedVideo(CBLocation.HomeScreen) && Chartboost.hasInterstitial(CBLocation.HomeScreen));
        Do("wait 0.1");
        Assert.Equal(2, Chartboost.Shown.Count);
    }

    [Fact]
    public void Job24_one_local_notification_ten_seconds_after_start()
    {
        // Nothing is sent by 9.9 seconds, while runInBackground is already on. By 30.1 seconds
        // exactly one notification has gone out.
        Do("scene Home", "add notification2", "add notification", "wait 9.9");
        Assert.Empty(AndroidNativePlugin.Sent);
        Assert.True(Application.runInBackground);
        Do("wait 0.2", "wait 20");
        Assert.Single(AndroidNativePlugin.Sent);
        // Each Sent entry holds a title at index 0 and the message at index 1, and the screen log
        // shows the same pair.
        Assert.NotEqual("", AndroidNativePlugin.Sent[0][0]);
        Assert.Equal("Recuerda mejorar tus elementos!", AndroidNativePlugin.Sent[0][1]);
        Assert.Contains("notification: " + AndroidNativePlugin.Sent[0][0] + " - Recuerda mejorar tus elementos!", screen.ToString());
    }

    [Fact]
    public void Job25_screen_helpers()
    {
        PlayerPrefs.SetInt("Subs", 100);
        // Subs is set before loading so that its removal during start-up can be seen. Clicking
        // bloqdel brings the key back within 1.1 seconds.
        Do("scene Home", "add DontLock", "add rotate", "add moverUI", "add forcequitbug", "wait 0.1");
        // A sleepTimeout of -1 is Unity's never-sleep setting.
        Assert.Equal(-1, Screen.sleepTimeout);
        rotate turned = Get<rotate>();
        // rotate turns the object -90 degrees about z and sets the x and z scale to 1.5.
        Assert.Equal(Quaternion.Euler(0, 0, -90), turned.transform.rotation);
        Assert.Equal(1.5f, turned.transform.localScale.x);
        Assert.Equal(1.5f, turned.transform.localScale.z);
        Assert.False(PlayerPrefs.HasKey("Subs"));

        Do("click forcequitbug.bloqdel", "wait 1.1");
        Assert.True(PlayerPrefs.HasKey("Subs"));

        // moverUI stays at x 0 while the pointer is at 120, moves to the pointer after call1, and
        // ignores a move to 30 after call0.
        Do("pointer 120 40", "wait 0.1");
        Assert.Equal(0f, Get<moverUI>().transform.position.x);
        Do("click moverUI.call1", "wait 0.1");
        Assert.Equal(120f, Get<moverUI>().transform.position.x);
        Do("click moverUI.call0", "pointer 30 40", "wait 0.1");
        Assert.Equal(120f, Get<moverUI>().transform.position.x);
    }
}
