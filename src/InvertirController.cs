/*
 * Runs an incremental economy screen. Start restores subscribers, money, income and twenty list
 * levels from PlayerPrefs, then schedules two one-second ticks: one adds GanPorSeg to Subs, the
 * other adds GanPorSegPartner times GanPorSeg to Dinero. Each frame, Update maps Subs to a level,
 * unhides the lists that level allows, redraws the labels and saves the level, so the next frame
 * can detect a rise of exactly one step. Purchase handlers spend Dinero on a list's next step and
 * save the higher GanPorSeg, which the next tick pays out. The static Add and Quit methods change
 * the shared Subs and Dinero by amounts that a caller first writes to PlayerPrefs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Drives the investment screen: two one-second income ticks, a per-frame label refresh and level
/// calculation, and twenty upgrade handlers. Every value that outlives the scene goes through
/// PlayerPrefs under a key spelled like its field. Renaming a key string orphans the saved value,
/// and it restarts at 0.
/// </summary>
[System.Serializable]
public class InvertirController : MonoBehaviour {

    /// <summary>
    /// Static so the static Add and Quit methods can change it without an instance. Code in other
    /// scenes that reads InvertirController.Subs sees this same number. Its lasting copy is the
    /// "Subs" key.
    /// </summary>
    [System.NonSerialized]
    public static int Subs;
    /// <summary>
    /// Update writes this label every frame before the level table runs, so the reference must be
    /// assigned in the Inspector. An exception from an unassigned reference ends that frame's
    /// Update early, so the level, the "Lvl" key and the panel test are never reached. The same
    /// holds for every Text field that Update writes.
    /// </summary>
    public Text TextSubs;
    /// <summary>
    /// Subscribers gained per tick, and also the base of the money formula. The handlers only ever
    /// raise it, each by its list's fixed step. Starting from 0, every list at its cap adds up to
    /// 1765.
    /// </summary>
    public int GanPorSeg = 0;
    /// <summary>
    /// Static for the same reason as Subs, and stored as a float under "Dinero". A float keeps
    /// about seven significant digits, so once balances reach the millions the two decimals shown
    /// in TextDinero are rounded rather than exact.
    /// </summary>
    [System.NonSerialized]
    public static float Dinero = 0f;
    /// <summary>
    /// Redrawn from the static Dinero every frame. A purchase, a tick, or an AddDinero or
    /// QuitDinero call from other code therefore shows on the next frame with no separate refresh,
    /// and the label never lags the field by more than one frame.
    /// </summary>
    public Text TextDinero;
    /// <summary>
    /// Level from 1 to 20, recomputed from Subs every frame and mirrored to the "Lvl" key. It
    /// reflects the subscriber count only; nothing here buys levels.
    /// </summary>
    public int Lvl;
    /// <summary>
    /// Only Update assigns Lvl, three times per frame. The unlock checks at the top read the value
    /// the level table computed at the end of the previous frame. The label refresh then reloads it
    /// from the "Lvl" key, and the level table overwrites it last.
    /// </summary>
    public Text TextLvl;
    /// <summary>
    /// Money earned per unit of GanPorSeg each second. Update reads it from PlayerPrefs every
    /// frame, so a value written under "GanPorSegPartner" anywhere else takes effect here by the
    /// next frame. That same read also overwrites anything set in the Inspector.
    /// </summary>
    public float GanPorSegPartner;
    /// <summary>
    /// Shown when the computed level rises by exactly one step; this class never hides it.
    /// </summary>
    public GameObject PanelLvl;
    /// <summary>
    /// Activated only on the two ways out to Home, just before the scene load is requested. This
    /// class never deactivates it, so once shown it stays up until the scene is replaced.
    /// </summary>
    public GameObject loading;
    /// <summary>
    /// Shown when a purchase is refused for lack of money, and hidden four seconds later by
    /// quitarnodinero.
    /// </summary>
    public GameObject noDinero;
    /// <summary>
    /// Read and written back every frame, which creates the key with 0 the first time. Nothing else
    /// in this class uses the value.
    /// </summary>
    public int PartnerSelected;
    /// <summary>
    /// Shown when a list already at its cap is clicked, and hidden four seconds later by
    /// quitarmaxlvl.
    /// </summary>
    public GameObject maxlvl;

    // Inversiones
    public int nivelPublicidad = 0;
    /// <summary>
    /// Each list has a level field, a price label, a "NIVEL x/y" label and, from Clickbait on, a
    /// bloq object that Update hides once Lvl is high enough. Publicidad and Equipamiento have no
    /// bloq object and are open from the start.
    /// </summary>
    public Text textPublicidad;
    public Text textlvlPubli;
    public int nivelEquipamiento = 0;
    public Text textEquipamiento;
    public Text textlvlEquipamiento;
    public int nivelClickbait = 0;
    public Text textClickbait;
    public Text textlvlClickbait;
    /// <summary>
    /// Update sets this inactive once Lvl reaches 2, which starts at 500 Subs. Like every bloq
    /// field below, it must be assigned. An unassigned one throws when its level is reached, which
    /// cuts off the rest of that frame's Update, including the level table.
    /// </summary>
    public GameObject bloqClickbait;
    public int nivelBots = 0;
    public Text textBots;
    public Text textlvlBots;
    /// <summary>
    /// Hidden from level 3, which starts at 1000 Subs. At that point this list's first step costs
    /// 250 for +2 a second.
    /// </summary>
    public GameObject bloqBots;
    public int nivelSegInf = 0;
    public Text TextSegInf;
    public Text textlvlSegInf;
    /// <summary>
    /// Hidden from level 4, which starts at 2500 Subs. The list it opens costs money but adds no
    /// income.
    /// </summary>
    public GameObject bloqSegInf;
    public int nivelColabos = 0;
    public Text textColabos;
    public Text textlvlColabos;
    /// <summary>
    /// Hidden from level 5, which starts at 10000 Subs. The first step behind it costs 300 for +3.
    /// </summary>
    public GameObject bloqColabos;
    public int nivelRedes = 0;
    public Text textRedes;
    public Text textlvlRedes;
    /// <summary>
    /// Hidden from level 6, which starts at 25000 Subs.
    /// </summary>
    public GameObject bloqRedes;
    public int nivelSpam = 0;
    public Text textSpam;
    public Text textlvlSpam;
    /// <summary>
    /// Hidden from level 7, which starts at 50000 Subs.
    /// </summary>
    public GameObject bloqSpam;
    public int nivelSalseo = 0;
    public Text textSalseo;
    public Text textlvlSalseo;
    /// <summary>
    /// Hidden from level 8, which starts at 100000 Subs.
    /// </summary>
    public GameObject bloqSalseo;
    public int nivelManager = 0;
    public Text textManager;
    public Text textlvlManager;
    /// <summary>
    /// Hidden from level 9, which starts at 500000 Subs.
    /// </summary>
    public GameObject bloqManager;
    public int nivelLibros = 0;
    public Text textLibros;
    public Text textlvlLibros;
    /// <summary>
    /// Hidden from level 10, which starts at 1000000 Subs.
    /// </summary>
    public GameObject bloqLibros;
    public int nivelSorteos = 0;
    public Text textSorteos;
    public Text textlvlSorteos;
    /// <summary>
    /// Hidden from level 11, which starts at 1500000 Subs.
    /// </summary>
    public GameObject bloqSorteos;
    public int nivelIlegal = 0;
    public Text TextIlegal;
    public Text textlvlIlegal;
    /// <summary>
    /// Hidden from level 12, which starts at 2000000 Subs.
    /// </summary>
    public GameObject bloqIlegal;
    public int nivelHaters = 0;
    public Text textHaters;
    public Text textlvlHaters;
    /// <summary>
    /// Hidden from level 13, which starts at 2500000 Subs.
    /// </summary>
    public GameObject bloqHaters;
    public int nivelFrenesi = 0;
    public Text textFrenesi;
    public Text textlvlFrenesi;
    /// <summary>
    /// Hidden from level 14, which starts at 3000000 Subs.
    /// </summary>
    public GameObject bloqFrenesi;
    public int nivelSponsors = 0;
    public Text textSponsors;
    public Text textlvlSponsors;
    /// <summary>
    /// Hidden from level 15, which starts at 4000000 Subs.
    /// </summary>
    public GameObject bloqSponsors;
    public int nivelShows = 0;
    public Text textShows;
    public Text textlvlShows;
    /// <summary>
    /// Hidden from level 16, which starts at 5000000 Subs.
    /// </summary>
    public GameObject bloqShows;
    public int nivelMulti = 0;
    public Text textMulti;
    public Text textlvlMulti;
    /// <summary>
    /// Hidden from level 18, which starts at 15000000 Subs. From 10000000 to 14999999 the player is
    /// at level 17, and no gate opens there.
    /// </summary>
    public GameObject bloqMulti;
    public int nivelHacks = 0;
    public Text textHacks;
    public Text textlvlHacks;
    /// <summary>
    /// Hidden from level 19, which starts at 20000000 Subs.
    /// </summary>
    public GameObject bloqHacks;
    public int nivelPropiet = 0;
    public Text textPropiet;
    public Text textlvlPropiet;
    /// <summary>
    /// The last gate, hidden only at level 20, which needs 50000000 Subs or more. No other branch
    /// of the level table reaches 20.
    /// </summary>
    public GameObject bloqPropiet;

    /// <summary>
    /// Loads the saved state, then starts the ticks. PlayerPrefs returns 0 for keys never written,
    /// so a first run starts with every level, GanPorSeg, Dinero and GanPorSegPartner at 0.
    /// </summary>
    public virtual void Start() {
        // Subs is static and keeps its value in memory across scene loads. This assignment
        // replaces that value with the saved key, so the key, not the leftover static value,
        // decides the count each time the scene starts.
        Subs = PlayerPrefs.GetInt("Subs");
        // Every time this scene starts, the loaded count goes up by one, so a first run begins
        // with Subs at 1. The extra subscriber reaches the "Subs" key on the first SumarSubs tick.
        Subs++;
        // Dinero is replaced from its key in the same way. That key is written by the money tick,
        // by both exits to Home and by the static Add and Quit methods, but not by the purchase
        // handlers.
        Dinero = PlayerPrefs.GetFloat("Dinero");
        // GanPorSeg is stored as a running total and is not rebuilt from the twenty levels. It
        // stays consistent with them only because each handler that raises it saves the new total
        // together with the new level.
        GanPorSeg = PlayerPrefs.GetInt("GanPorSeg");
        // With no "GanPorSegPartner" key this is 0, and SumarDinero then adds nothing however high
        // GanPorSeg gets.
        GanPorSegPartner = PlayerPrefs.GetFloat("GanPorSegPartner");

        // InvokeRepeating finds its target by name string, so renaming SumarSubs or SumarDinero
        // silently stops the tick with no compile error. Both first run one second after this call
        // and then every second.
        InvokeRepeating("SumarSubs", 1, 1);
        InvokeRepeating("SumarDinero", 1, 1);

        // The levels are loaded after the ticks are scheduled. The first tick comes a second
        // later, after Start has returned, so it always sees these values.
        nivelPublicidad = PlayerPrefs.GetInt("nivelPublicidad");
        // Each key here is spelled like its field and like the key its handler writes. The label
        // refresh and the handler both branch on this value, so a key spelled differently in any
        // of those places would make the list read 0 at every scene start.
        nivelEquipamiento = PlayerPrefs.GetInt("nivelEquipamiento");
        nivelClickbait = PlayerPrefs.GetInt("nivelClickbait");
        nivelBots = PlayerPrefs.GetInt("nivelBots");
        nivelSegInf = PlayerPrefs.GetInt("nivelSegInf");
        nivelColabos = PlayerPrefs.GetInt("nivelColabos");
        nivelRedes = PlayerPrefs.GetInt("nivelRedes");
        nivelSpam = PlayerPrefs.GetInt("nivelSpam");
        nivelSalseo = PlayerPrefs.GetInt("nivelSalseo");
        nivelManager = PlayerPrefs.GetInt("nivelManager");
        nivelLibros = PlayerPrefs.GetInt("nivelLibros");
        nivelSorteos = PlayerPrefs.GetInt("nivelSorteos");
        nivelIlegal = PlayerPrefs.GetInt("nivelIlegal");
        nivelHaters = PlayerPrefs.GetInt("nivelHaters");
        nivelFrenesi = PlayerPrefs.GetInt("nivelFrenesi");
        nivelSponsors = PlayerPrefs.GetInt("nivelSponsors");
        nivelShows = PlayerPrefs.GetInt("nivelShows");
        nivelMulti = PlayerPrefs.GetInt("nivelMulti");
        nivelHacks = PlayerPrefs.GetInt("nivelHacks");
        // Start runs before the first Update, so the first label refresh already sees these loaded
        // levels rather than the values set in the Inspector.
        nivelPropiet = PlayerPrefs.GetInt("nivelPropiet");

        // The "nivelPublicidad" key stands in for all twenty level keys. If it is absent, this is
        // treated as a first run and every level key is written as 0, so later sessions skip this
        // block. GetInt already returned 0 for the absent keys above, so the values reloaded
        // inside match those already loaded.
        if (!PlayerPrefs.HasKey("nivelPublicidad")) {
            // Only one key is tested. A store that has "nivelPublicidad" but lacks some other
            // level key skips this block, and that missing key keeps reading 0 through GetInt.
            PlayerPrefs.SetInt("nivelPublicidad", 0);
            PlayerPrefs.SetInt("nivelEquipamiento", 0);
            PlayerPrefs.SetInt("nivelClickbait", 0);
            PlayerPrefs.SetInt("nivelBots", 0);
            PlayerPrefs.SetInt("nivelSegInf", 0);
            PlayerPrefs.SetInt("nivelColabos", 0);
            PlayerPrefs.SetInt("nivelRedes", 0);
            PlayerPrefs.SetInt("nivelSpam", 0);
            PlayerPrefs.SetInt("nivelSalseo", 0);
            PlayerPrefs.SetInt("nivelManager", 0);
            PlayerPrefs.SetInt("nivelLibros", 0);
            PlayerPrefs.SetInt("nivelSorteos", 0);
            PlayerPrefs.SetInt("nivelIlegal", 0);
            PlayerPrefs.SetInt("nivelHaters", 0);
            PlayerPrefs.SetInt("nivelFrenesi", 0);
            PlayerPrefs.SetInt("nivelSponsors", 0);
            PlayerPrefs.SetInt("nivelShows", 0);
            PlayerPrefs.SetInt("nivelMulti", 0);
            PlayerPrefs.SetInt("nivelHacks", 0);
            // Only the level keys are written here. "Subs", "Dinero" and "GanPorSeg" stay absent
            // until the first tick or purchase writes them, so the reads below return 0 for them
            // again, just as the reads above did.
            PlayerPrefs.SetInt("nivelPropiet", 0);

            // Subs is reassigned from the saved value rather than incremented again, so it still
            // ends at the saved count plus one, not plus two.
            Subs = PlayerPrefs.GetInt("Subs");
            Subs++;
            // GanPorSegPartner is not read again inside this block. Update rereads it from its key
            // every frame in any case.
            Dinero = PlayerPrefs.GetFloat("Dinero");
            GanPorSeg = PlayerPrefs.GetInt("GanPorSeg");

            nivelPublicidad = PlayerPrefs.GetInt("nivelPublicidad");
            nivelEquipamiento = PlayerPrefs.GetInt("nivelEquipamiento");
            nivelClickbait = PlayerPrefs.GetInt("nivelClickbait");
            nivelBots = PlayerPrefs.GetInt("nivelBots");
            nivelSegInf = PlayerPrefs.GetInt("nivelSegInf");
            nivelColabos = PlayerPrefs.GetInt("nivelColabos");
            nivelRedes = PlayerPrefs.GetInt("nivelRedes");
            nivelSpam = PlayerPrefs.GetInt("nivelSpam");
            nivelSalseo = PlayerPrefs.GetInt("nivelSalseo");
            nivelManager = PlayerPrefs.GetInt("nivelManager");
            nivelLibros = PlayerPrefs.GetInt("nivelLibros");
            nivelSorteos = PlayerPrefs.GetInt("nivelSorteos");
            nivelIlegal = PlayerPrefs.GetInt("nivelIlegal");
            nivelHaters = PlayerPrefs.GetInt("nivelHaters");
            nivelFrenesi = PlayerPrefs.GetInt("nivelFrenesi");
            nivelSponsors = PlayerPrefs.GetInt("nivelSponsors");
            nivelShows = PlayerPrefs.GetInt("nivelShows");
            nivelMulti = PlayerPrefs.GetInt("nivelMulti");
            nivelHacks = PlayerPrefs.GetInt("nivelHacks");
            nivelPropiet = PlayerPrefs.GetInt("nivelPropiet");
        }
    }

    /// <summary>
    /// Each frame runs in this order: set the money flag, reread the partner rate, hide bloq
    /// objects by last frame's level, check Escape, redraw every label, round-trip the
    /// "PartnerSelected" key, and last compute and save the level from Subs. Every input comes from
    /// fields or PlayerPrefs, so changes made between frames by the static methods or other scripts
    /// show up here.
    /// </summary>
    public virtual void Update() {
        // The "PezGordo" flag is set to 1 in any frame where Dinero is at or above 100000. It is
        // never cleared in this class, so spending back below that later leaves it set.
        if (Dinero >= 100000) PlayerPrefs.SetInt("PezGordo", 1);

        GanPorSegPartner = PlayerPrefs.GetFloat("GanPorSegPartner");

        // These checks run before Lvl is reloaded further down, so they use the level left by the
        // previous frame, and an unlock appears one frame after the level changes. They only ever
        // hide a bloq object. If Lvl later drops, for example after QuitSubs, the object stays
        // hidden until the scene is loaded again and the objects return to their scene state.
        if (Lvl >= 2) bloqClickbait.SetActive(false);
        // Every gate tests with >=, so reaching a level hides all lower gates in the same frame.
        // At level 6, for example, Clickbait, Bots, SegInf, Colabos and Redes are hidden together.
        // Setting an already inactive object inactive again each frame changes nothing.
        if (Lvl >= 3) bloqBots.SetActive(false);
        if (Lvl >= 4) bloqSegInf.SetActive(false);
        if (Lvl >= 5) bloqColabos.SetActive(false);
        if (Lvl >= 6) bloqRedes.SetActive(false);
        if (Lvl >= 7) bloqSpam.SetActive(false);
        if (Lvl >= 8) bloqSalseo.SetActive(false);
        // bloqManager opens at level 9, although the Manager list's handler is Upgradepack12.
        if (Lvl >= 9) bloqManager.SetActive(false);
        if (Lvl >= 10) bloqLibros.SetActive(false);
        if (Lvl >= 11) bloqSorteos.SetActive(false);
        if (Lvl >= 12) bloqIlegal.SetActive(false);
        if (Lvl >= 13) bloqHaters.SetActive(false);
        if (Lvl >= 14) bloqFrenesi.SetActive(false);
        if (Lvl >= 15) bloqSponsors.SetActive(false);
        if (Lvl >= 16) bloqShows.SetActive(false);
        // No list unlocks at level 17; Multi needs 18.
        if (Lvl >= 18) bloqMulti.SetActive(false);
        // Hacks opens at 20000000 Subs and Propiet at 50000000. Before Propiet, the most GanPorSeg
        // available is 1640. At that rate, climbing from 20000000 to 50000000 takes about 18293
        // ticks.
        if (Lvl >= 19) bloqHacks.SetActive(false);
        if (Lvl >= 20) bloqPropiet.SetActive(false);

        // Escape is also how Unity reports the Android back key. This path does the same as
        // toMainMenu, and the "Home" scene must be in the build's scene list for LoadLevel to find
        // it.
        if (Input.GetKey(KeyCode.Escape)) {
            // GetKey, unlike GetKeyDown, is true in every frame the key is held down, so this
            // block runs on each such frame until the scene changes.
            loading.SetActive(true);
            // Only Dinero needs writing on this path. Subs is written by every tick and static
            // change, and the levels and GanPorSeg are written by the handlers as they change.
            // Purchase deductions reach the "Dinero" key only through the money tick or an exit
            // like this one.
            PlayerPrefs.SetFloat("Dinero", Dinero);
            // The scene is found by its name. The same "Home" string appears in toMainMenu, so
            // renaming that scene means changing both places.
            Application.LoadLevel("Home");
        }

        // Lvl is reloaded from its key first, so the panel test below compares the new level with
        // the one saved in the previous frame or the previous session.
        Lvl = PlayerPrefs.GetInt("Lvl");
        // Concatenation prints the int with no digit grouping, so 1500000 shows as "Subs:
        // 1500000". A negative count left by QuitSubs shows with its minus sign.
        TextSubs.text = "Subs: " + Subs;
        // "#0.00" always prints at least one integer digit and exactly two decimals, with the
        // current culture's separator and no grouping. For example, 0 shows "0.00" and 1234.5
        // shows "1234.50".
        TextDinero.text = "Dinero: " + Dinero.ToString("#0.00") + " $";
        // Shows the level reloaded just above, which the previous frame's table saved. A level
        // change therefore reaches this label one frame after Subs crosses the threshold.
        TextLvl.text = "Nivel " + Lvl;

        // Textos de inversiones
        if (nivelPublicidad == 0) { textPublicidad.text = "Comprar Cuesta 15$"; textlvlPubli.text = "NIVEL 0/10"; }
        // The prices in these labels are typed by hand and must match the amounts tested in the
        // matching Upgradepack method. For example, "2.1K$" here is the 2100 in Upgradepack1. The
        // cap after the slash must match that method's last branch. A stored level outside 0 to
        // cap matches no line, so both labels keep whatever text they showed before.
        if (nivelPublicidad == 1) { textPublicidad.text = "Mejorar Cuesta 75$"; textlvlPubli.text = "NIVEL 1/10"; }
        // These are separate if statements, not an else chain, so all eleven comparisons for this
        // list run every frame. At most one can match because each tests a different value, and
        // the match rewrites both labels even when the text is unchanged.
        if (nivelPublicidad == 2) { textPublicidad.text = "Mejorar Cuesta 150$"; textlvlPubli.text = "NIVEL 2/10"; }
        if (nivelPublicidad == 3) { textPublicidad.text = "Mejorar Cuesta 800$"; textlvlPubli.text = "NIVEL 3/10"; }
        if (nivelPublicidad == 4) { textPublicidad.text = "Mejorar Cuesta 2.1K$"; textlvlPubli.text = "NIVEL 4/10"; }
        if (nivelPublicidad == 5) { textPublicidad.text = "Mejorar Cuesta 3.4K$"; textlvlPubli.text = "NIVEL 5/10"; }
        if (nivelPublicidad == 6) { textPublicidad.text = "Mejorar Cuesta 4.8K$"; textlvlPubli.text = "NIVEL 6/10"; }
        if (nivelPublicidad == 7) { textPublicidad.text = "Mejorar Cuesta 6.9K$"; textlvlPubli.text = "NIVEL 7/10"; }
        if (nivelPublicidad == 8) { textPublicidad.text = "Mejorar Cuesta 8K$"; textlvlPubli.text = "NIVEL 8/10"; }
        if (nivelPublicidad == 9) { textPublicidad.text = "Mejorar Cuesta 10K$"; textlvlPubli.text = "NIVEL 9/10"; }
        if (nivelPublicidad == 10) { textPublicidad.text = "Nivel Máximo"; textlvlPubli.text = "NIVEL 10/10"; }

        // Equipamiento follows the same scheme. Each price here must equal the amount in the
        // matching branch of Upgradepack2, for example "1.2K$" for the 1200 at level 3 and "12K$"
        // for the 12000 at level 9.
        if (nivelEquipamiento == 0) { textEquipamiento.text = "Comprar Cuesta 50$"; textlvlEquipamiento.text = "NIVEL 0/10"; }
        if (nivelEquipamiento == 1) { textEquipamiento.text = "Mejorar Cuesta 200$"; textlvlEquipamiento.text = "NIVEL 1/10"; }
        if (nivelEquipamiento == 2) { textEquipamiento.text = "Mejorar Cuesta 500$"; textlvlEquipamiento.text = "NIVEL 2/10"; }
        if (nivelEquipamiento == 3) { textEquipamiento.text = "Mejorar Cuesta 1.2K$"; textlvlEquipamiento.text = "NIVEL 3/10"; }
        if (nivelEquipamiento == 4) { textEquipamiento.text = "Mejorar Cuesta 4K$"; textlvlEquipamiento.text = "NIVEL 4/10"; }
        if (nivelEquipamiento == 5) { textEquipamiento.text = "Mejorar Cuesta 5.1K$"; textlvlEquipamiento.text = "NIVEL 5/10"; }
        if (nivelEquipamiento == 6) { textEquipamiento.text = "Mejorar Cuesta 6.6K$"; textlvlEquipamiento.text = "NIVEL 6/10"; }
        if (nivelEquipamiento == 7) { textEquipamiento.text = "Mejorar Cuesta 7.9K$"; textlvlEquipamiento.text = "NIVEL 7/10"; }
        if (nivelEquipamiento == 8) { textEquipamiento.text = "Mejorar Cuesta 9.8K$"; textlvlEquipamiento.text = "NIVEL 8/10"; }
        if (nivelEquipamiento == 9) { textEquipamiento.text = "Mejorar Cuesta 12K$"; textlvlEquipamiento.text = "NIVEL 9/10"; }
        if (nivelEquipamiento == 10) { textEquipamiento.text = "Nivel Máximo"; textlvlEquipamiento.text = "NIVEL 10/10"; }

        // Clickbait's prices mirror Upgradepack3. As in every list, the level-0 text uses a
        // different verb from the later levels, and the final level shows "Nivel Máximo" with no
        // price.
        if (nivelClickbait == 0) { textClickbait.text = "Comprar Cuesta 100$"; textlvlClickbait.text = "NIVEL 0/10"; }
        if (nivelClickbait == 1) { textClickbait.text = "Mejorar Cuesta 350$"; textlvlClickbait.text = "NIVEL 1/10"; }
        if (nivelClickbait == 2) { textClickbait.text = "Mejorar Cuesta 750$"; textlvlClickbait.text = "NIVEL 2/10"; }
        if (nivelClickbait == 3) { textClickbait.text = "Mejorar Cuesta 2.3K$"; textlvlClickbait.text = "NIVEL 3/10"; }
        if (nivelClickbait == 4) { textClickbait.text = "Mejorar Cuesta 6.3K$"; textlvlClickbait.text = "NIVEL 4/10"; }
        if (nivelClickbait == 5) { textClickbait.text = "Mejorar Cuesta 8.2K$"; textlvlClickbait.text = "NIVEL 5/10"; }
        if (nivelClickbait == 6) { textClickbait.text = "Mejorar Cuesta 8.9K$"; textlvlClickbait.text = "NIVEL 6/10"; }
        if (nivelClickbait == 7) { textClickbait.text = "Mejorar Cuesta 9.5K$"; textlvlClickbait.text = "NIVEL 7/10"; }
        if (nivelClickbait == 8) { textClickbait.text = "Mejorar Cuesta 13K$"; textlvlClickbait.text = "NIVEL 8/10"; }
        if (nivelClickbait == 9) { textClickbait.text = "Mejorar Cuesta 15K$"; textlvlClickbait.text = "NIVEL 9/10"; }
        if (nivelClickbait == 10) { textClickbait.text = "Nivel Máximo"; textlvlClickbait.text = "NIVEL 10/10"; }

        // Bots mirrors Upgradepack4. "3.8K$" is the 3800 tested at level 3, and "22K$" is the
        // 22000 of its last step.
        if (nivelBots == 0) { textBots.text = "Comprar Cuesta 250$"; textlvlBots.text = "NIVEL 0/10"; }
        if (nivelBots == 1) { textBots.text = "Mejorar Cuesta 500$"; textlvlBots.text = "NIVEL 1/10"; }
        if (nivelBots == 2) { textBots.text = "Mejorar Cuesta 1K$"; textlvlBots.text = "NIVEL 2/10"; }
        if (nivelBots == 3) { textBots.text = "Mejorar Cuesta 3.8K$"; textlvlBots.text = "NIVEL 3/10"; }
        if (nivelBots == 4) { textBots.text = "Mejorar Cuesta 7K$"; textlvlBots.text = "NIVEL 4/10"; }
        if (nivelBots == 5) { textBots.text = "Mejorar Cuesta 10K$"; textlvlBots.text = "NIVEL 5/10"; }
        if (nivelBots == 6) { textBots.text = "Mejorar Cuesta 13K$"; textlvlBots.text = "NIVEL 6/10"; }
        if (nivelBots == 7) { textBots.text = "Mejorar Cuesta 17K$"; textlvlBots.text = "NIVEL 7/10"; }
        if (nivelBots == 8) { textBots.text = "Mejorar Cuesta 20K$"; textlvlBots.text = "NIVEL 8/10"; }
        if (nivelBots == 9) { textBots.text = "Mejorar Cuesta 22K$"; textlvlBots.text = "NIVEL 9/10"; }
        if (nivelBots == 10) { textBots.text = "Nivel Máximo"; textlvlBots.text = "NIVEL 10/10"; }

        // SegInf stops at 5, like Manager, Frenesi and Propiet; every other list stops at 10.
        if (nivelSegInf == 0) { TextSegInf.text = "Comprar Cuesta 1.25K$"; textlvlSegInf.text = "NIVEL 0/5"; }
        if (nivelSegInf == 1) { TextSegInf.text = "Mejorar Cuesta 3K$"; textlvlSegInf.text = "NIVEL 1/5"; }
        if (nivelSegInf == 2) { TextSegInf.text = "Mejorar Cuesta 5K$"; textlvlSegInf.text = "NIVEL 2/5"; }
        if (nivelSegInf == 3) { TextSegInf.text = "Mejorar Cuesta 10K$"; textlvlSegInf.text = "NIVEL 3/5"; }
        if (nivelSegInf == 4) { TextSegInf.text = "Mejorar Cuesta 50K$"; textlvlSegInf.text = "NIVEL 4/5"; }
        if (nivelSegInf == 5) { TextSegInf.text = "Nivel Máximo"; textlvlSegInf.text = "NIVEL 5/5"; }

        // Colabos mirrors Upgradepack6. Its ten labelled prices, from "300$" to "33K$", add up to
        // the 130200 that the whole list costs.
        if (nivelColabos == 0) { textColabos.text = "Comprar Cuesta 300$"; textlvlColabos.text = "NIVEL 0/10"; }
        if (nivelColabos == 1) { textColabos.text = "Mejorar Cuesta 700$"; textlvlColabos.text = "NIVEL 1/10"; }
        if (nivelColabos == 2) { textColabos.text = "Mejorar Cuesta 1.5K$"; textlvlColabos.text = "NIVEL 2/10"; }
        if (nivelColabos == 3) { textColabos.text = "Mejorar Cuesta 4.2K$"; textlvlColabos.text = "NIVEL 3/10"; }
        if (nivelColabos == 4) { textColabos.text = "Mejorar Cuesta 8.5K$"; textlvlColabos.text = "NIVEL 4/10"; }
        if (nivelColabos == 5) { textColabos.text = "Mejorar Cuesta 12K$"; textlvlColabos.text = "NIVEL 5/10"; }
        if (nivelColabos == 6) { textColabos.text = "Mejorar Cuesta 17K$"; textlvlColabos.text = "NIVEL 6/10"; }
        if (nivelColabos == 7) { textColabos.text = "Mejorar Cuesta 24K$"; textlvlColabos.text = "NIVEL 7/10"; }
        if (nivelColabos == 8) { textColabos.text = "Mejorar Cuesta 29K$"; textlvlColabos.text = "NIVEL 8/10"; }
        if (nivelColabos == 9) { textColabos.text = "Mejorar Cuesta 33K$"; textlvlColabos.text = "NIVEL 9/10"; }
        if (nivelColabos == 10) { textColabos.text = "Nivel Máximo"; textlvlColabos.text = "NIVEL 10/10"; }

        // Redes mirrors Upgradepack7. "5.1K$" and "9.4K$" are the 5100 and 9400 tested at levels 3
        // and 4.
        if (nivelRedes == 0) { textRedes.text = "Comprar Cuesta 400$"; textlvlRedes.text = "NIVEL 0/10"; }
        if (nivelRedes == 1) { textRedes.text = "Mejorar Cuesta 1K$"; textlvlRedes.text = "NIVEL 1/10"; }
        if (nivelRedes == 2) { textRedes.text = "Mejorar Cuesta 3K$"; textlvlRedes.text = "NIVEL 2/10"; }
        if (nivelRedes == 3) { textRedes.text = "Mejorar Cuesta 5.1K$"; textlvlRedes.text = "NIVEL 3/10"; }
        if (nivelRedes == 4) { textRedes.text = "Mejorar Cuesta 9.4K$"; textlvlRedes.text = "NIVEL 4/10"; }
        if (nivelRedes == 5) { textRedes.text = "Mejorar Cuesta 15K$"; textlvlRedes.text = "NIVEL 5/10"; }
        if (nivelRedes == 6) { textRedes.text = "Mejorar Cuesta 19K$"; textlvlRedes.text = "NIVEL 6/10"; }
        if (nivelRedes == 7) { textRedes.text = "Mejorar Cuesta 29K$"; textlvlRedes.text = "NIVEL 7/10"; }
        if (nivelRedes == 8) { textRedes.text = "Mejorar Cuesta 40K$"; textlvlRedes.text = "NIVEL 8/10"; }
        if (nivelRedes == 9) { textRedes.text = "Mejorar Cuesta 50K$"; textlvlRedes.text = "NIVEL 9/10"; }
        if (nivelRedes == 10) { textRedes.text = "Nivel Máximo"; textlvlRedes.text = "NIVEL 10/10"; }

        if (nivelSpam == 0) { textSpam.text = "Comprar Cuesta 700$"; textlvlSpam.text = "NIVEL 0/10"; }
        // This label keeps two decimals, "1.25K$", for the 1250 tested in Upgradepack8. SegInf
        // writes its opening 1250 the same way.
        if (nivelSpam == 1) { textSpam.text = "Mejorar Cuesta 1.25K$"; textlvlSpam.text = "NIVEL 1/10"; }
        if (nivelSpam == 2) { textSpam.text = "Mejorar Cuesta 3.2K$"; textlvlSpam.text = "NIVEL 2/10"; }
        if (nivelSpam == 3) { textSpam.text = "Mejorar Cuesta 6.6K$"; textlvlSpam.text = "NIVEL 3/10"; }
        if (nivelSpam == 4) { textSpam.text = "Mejorar Cuesta 11K$"; textlvlSpam.text = "NIVEL 4/10"; }
        if (nivelSpam == 5) { textSpam.text = "Mejorar Cuesta 18K$"; textlvlSpam.text = "NIVEL 5/10"; }
        if (nivelSpam == 6) { textSpam.text = "Mejorar Cuesta 27K$"; textlvlSpam.text = "NIVEL 6/10"; }
        if (nivelSpam == 7) { textSpam.text = "Mejorar Cuesta 38K$"; textlvlSpam.text = "NIVEL 7/10"; }
        if (nivelSpam == 8) { textSpam.text = "Mejorar Cuesta 50K$"; textlvlSpam.text = "NIVEL 8/10"; }
        if (nivelSpam == 9) { textSpam.text = "Mejorar Cuesta 61K$"; textlvlSpam.text = "NIVEL 9/10"; }
        if (nivelSpam == 10) { textSpam.text = "Nivel Máximo"; textlvlSpam.text = "NIVEL 10/10"; }

        // Salseo mirrors Upgradepack9, running from "1K$" for the purchase to "90K$" for the last
        // step.
        if (nivelSalseo == 0) { textSalseo.text = "Comprar Cuesta 1K$"; textlvlSalseo.text = "NIVEL 0/10"; }
        if (nivelSalseo == 1) { textSalseo.text = "Mejorar Cuesta 3K$"; textlvlSalseo.text = "NIVEL 1/10"; }
        if (nivelSalseo == 2) { textSalseo.text = "Mejorar Cuesta 5.8K$"; textlvlSalseo.text = "NIVEL 2/10"; }
        if (nivelSalseo == 3) { textSalseo.text = "Mejorar Cuesta 8.9K$"; textlvlSalseo.text = "NIVEL 3/10"; }
        if (nivelSalseo == 4) { textSalseo.text = "Mejorar Cuesta 17K$"; textlvlSalseo.text = "NIVEL 4/10"; }
        if (nivelSalseo == 5) { textSalseo.text = "Mejorar Cuesta 30K$"; textlvlSalseo.text = "NIVEL 5/10"; }
        if (nivelSalseo == 6) { textSalseo.text = "Mejorar Cuesta 42K$"; textlvlSalseo.text = "NIVEL 6/10"; }
        if (nivelSalseo == 7) { textSalseo.text = "Mejorar Cuesta 55K$"; textlvlSalseo.text = "NIVEL 7/10"; }
        if (nivelSalseo == 8) { textSalseo.text = "Mejorar Cuesta 69K$"; textlvlSalseo.text = "NIVEL 8/10"; }
        if (nivelSalseo == 9) { textSalseo.text = "Mejorar Cuesta 90K$"; textlvlSalseo.text = "NIVEL 9/10"; }
        if (nivelSalseo == 10) { textSalseo.text = "Nivel Máximo"; textlvlSalseo.text = "NIVEL 10/10"; }

        // Manager's labels sit here in list order, but its purchases go through Upgradepack12.
        if (nivelManager == 0) { textManager.text = "Comprar Cuesta 5K$"; textlvlManager.text = "NIVEL 0/5"; }
        if (nivelManager == 1) { textManager.text = "Mejorar Cuesta 8K$"; textlvlManager.text = "NIVEL 1/5"; }
        if (nivelManager == 2) { textManager.text = "Mejorar Cuesta 18K$"; textlvlManager.text = "NIVEL 2/5"; }
        if (nivelManager == 3) { textManager.text = "Mejorar Cuesta 29K$"; textlvlManager.text = "NIVEL 3/5"; }
        if (nivelManager == 4) { textManager.text = "Mejorar Cuesta 62K$"; textlvlManager.text = "NIVEL 4/5"; }
        if (nivelManager == 5) { textManager.text = "Nivel Máximo"; textlvlManager.text = "NIVEL 5/5"; }

        // Libros mirrors Upgradepack10. "100K$" at level 6 is its 100000 step and "159K$" its
        // last.
        if (nivelLibros == 0) { textLibros.text = "Comprar Cuesta 2.5K$"; textlvlLibros.text = "NIVEL 0/10"; }
        if (nivelLibros == 1) { textLibros.text = "Mejorar Cuesta 5.7K$"; textlvlLibros.text = "NIVEL 1/10"; }
        if (nivelLibros == 2) { textLibros.text = "Mejorar Cuesta 20K$"; textlvlLibros.text = "NIVEL 2/10"; }
        if (nivelLibros == 3) { textLibros.text = "Mejorar Cuesta 40K$"; textlvlLibros.text = "NIVEL 3/10"; }
        if (nivelLibros == 4) { textLibros.text = "Mejorar Cuesta 60K$"; textlvlLibros.text = "NIVEL 4/10"; }
        if (nivelLibros == 5) { textLibros.text = "Mejorar Cuesta 82K$"; textlvlLibros.text = "NIVEL 5/10"; }
        if (nivelLibros == 6) { textLibros.text = "Mejorar Cuesta 100K$"; textlvlLibros.text = "NIVEL 6/10"; }
        if (nivelLibros == 7) { textLibros.text = "Mejorar Cuesta 120K$"; textlvlLibros.text = "NIVEL 7/10"; }
        if (nivelLibros == 8) { textLibros.text = "Mejorar Cuesta 148K$"; textlvlLibros.text = "NIVEL 8/10"; }
        if (nivelLibros == 9) { textLibros.text = "Mejorar Cuesta 159K$"; textlvlLibros.text = "NIVEL 9/10"; }
        if (nivelLibros == 10) { textLibros.text = "Nivel Máximo"; textlvlLibros.text = "NIVEL 10/10"; }

        // Sorteos mirrors Upgradepack11, which is defined after Upgradepack12 in this class.
        // Method order has no effect on which label pairs with which handler.
        if (nivelSorteos == 0) { textSorteos.text = "Comprar Cuesta 5.5K$"; textlvlSorteos.text = "NIVEL 0/10"; }
        if (nivelSorteos == 1) { textSorteos.text = "Mejorar Cuesta 10K$"; textlvlSorteos.text = "NIVEL 1/10"; }
        if (nivelSorteos == 2) { textSorteos.text = "Mejorar Cuesta 30K$"; textlvlSorteos.text = "NIVEL 2/10"; }
        if (nivelSorteos == 3) { textSorteos.text = "Mejorar Cuesta 42K$"; textlvlSorteos.text = "NIVEL 3/10"; }
        if (nivelSorteos == 4) { textSorteos.text = "Mejorar Cuesta 64K$"; textlvlSorteos.text = "NIVEL 4/10"; }
        if (nivelSorteos == 5) { textSorteos.text = "Mejorar Cuesta 91K$"; textlvlSorteos.text = "NIVEL 5/10"; }
        if (nivelSorteos == 6) { textSorteos.text = "Mejorar Cuesta 111K$"; textlvlSorteos.text = "NIVEL 6/10"; }
        if (nivelSorteos == 7) { textSorteos.text = "Mejorar Cuesta 129K$"; textlvlSorteos.text = "NIVEL 7/10"; }
        if (nivelSorteos == 8) { textSorteos.text = "Mejorar Cuesta 159K$"; textlvlSorteos.text = "NIVEL 8/10"; }
        if (nivelSorteos == 9) { textSorteos.text = "Mejorar Cuesta 181K$"; textlvlSorteos.text = "NIVEL 9/10"; }
        if (nivelSorteos == 10) { textSorteos.text = "Nivel Máximo"; textlvlSorteos.text = "NIVEL 10/10"; }

        if (nivelIlegal == 0) { TextIlegal.text = "Comprar Cuesta 7.1K$"; textlvlIlegal.text = "NIVEL 0/10"; }
        if (nivelIlegal == 1) { TextIlegal.text = "Mejorar Cuesta 14K$"; textlvlIlegal.text = "NIVEL 1/10"; }
        if (nivelIlegal == 2) { TextIlegal.text = "Mejorar Cuesta 33K$"; textlvlIlegal.text = "NIVEL 2/10"; }
        if (nivelIlegal == 3) { TextIlegal.text = "Mejorar Cuesta 56K$"; textlvlIlegal.text = "NIVEL 3/10"; }
        if (nivelIlegal == 4) { TextIlegal.text = "Mejorar Cuesta 69K$"; textlvlIlegal.text = "NIVEL 4/10"; }
        if (nivelIlegal == 5) { TextIlegal.text = "Mejorar Cuesta 102K$"; textlvlIlegal.text = "NIVEL 5/10"; }
        if (nivelIlegal == 6) { TextIlegal.text = "Mejorar Cuesta 134K$"; textlvlIlegal.text = "NIVEL 6/10"; }
        if (nivelIlegal == 7) { TextIlegal.text = "Mejorar Cuesta 160K$"; textlvlIlegal.text = "NIVEL 7/10"; }
        if (nivelIlegal == 8) { TextIlegal.text = "Mejorar Cuesta 184K$"; textlvlIlegal.text = "NIVEL 8/10"; }
        if (nivelIlegal == 9) { TextIlegal.text = "Mejorar Cuesta 202K$"; textlvlIlegal.text = "NIVEL 9/10"; }
        if (nivelIlegal == 10) { TextIlegal.text = "Nivel Máximo"; textlvlIlegal.text = "NIVEL 10/10"; }

        if (nivelHaters == 0) { textHaters.text = "Comprar Cuesta 11K$"; textlvlHaters.text = "NIVEL 0/10"; }
        if (nivelHaters == 1) { textHaters.text = "Mejorar Cuesta 18K$"; textlvlHaters.text = "NIVEL 1/10"; }
        if (nivelHaters == 2) { textHaters.text = "Mejorar Cuesta 37K$"; textlvlHaters.text = "NIVEL 2/10"; }
        if (nivelHaters == 3) { textHaters.text = "Mejorar Cuesta 60K$"; textlvlHaters.text = "NIVEL 3/10"; }
        if (nivelHaters == 4) { textHaters.text = "Mejorar Cuesta 75K$"; textlvlHaters.text = "NIVEL 4/10"; }
        if (nivelHaters == 5) { textHaters.text = "Mejorar Cuesta 126K$"; textlvlHaters.text = "NIVEL 5/10"; }
        if (nivelHaters == 6) { textHaters.text = "Mejorar Cuesta 177K$"; textlvlHaters.text = "NIVEL 6/10"; }
        if (nivelHaters == 7) { textHaters.text = "Mejorar Cuesta 193K$"; textlvlHaters.text = "NIVEL 7/10"; }
        if (nivelHaters == 8) { textHaters.text = "Mejorar Cuesta 212K$"; textlvlHaters.text = "NIVEL 8/10"; }
        if (nivelHaters == 9) { textHaters.text = "Mejorar Cuesta 240K$"; textlvlHaters.text = "NIVEL 9/10"; }
        if (nivelHaters == 10) { textHaters.text = "Nivel Máximo"; textlvlHaters.text = "NIVEL 10/10"; }

        if (nivelFrenesi == 0) { textFrenesi.text = "Comprar Cuesta 32K$"; textlvlFrenesi.text = "NIVEL 0/5"; }
        if (nivelFrenesi == 1) { textFrenesi.text = "Mejorar Cuesta 54K$"; textlvlFrenesi.text = "NIVEL 1/5"; }
        if (nivelFrenesi == 2) { textFrenesi.text = "Mejorar Cuesta 63K$"; textlvlFrenesi.text = "NIVEL 2/5"; }
        if (nivelFrenesi == 3) { textFrenesi.text = "Mejorar Cuesta 80K$"; textlvlFrenesi.text = "NIVEL 3/5"; }
        // "100K$" is Frenesi's last step, the 100000 tested at level 4 of Upgradepack15.
        if (nivelFrenesi == 4) { textFrenesi.text = "Mejorar Cuesta 100K$"; textlvlFrenesi.text = "NIVEL 4/5"; }
        if (nivelFrenesi == 5) { textFrenesi.text = "Nivel Máximo"; textlvlFrenesi.text = "NIVEL 5/5"; }

        if (nivelSponsors == 0) { textSponsors.text = "Comprar Cuesta 22K$"; textlvlSponsors.text = "NIVEL 0/10"; }
        if (nivelSponsors == 1) { textSponsors.text = "Mejorar Cuesta 33K$"; textlvlSponsors.text = "NIVEL 1/10"; }
        if (nivelSponsors == 2) { textSponsors.text = "Mejorar Cuesta 66K$"; textlvlSponsors.text = "NIVEL 2/10"; }
        if (nivelSponsors == 3) { textSponsors.text = "Mejorar Cuesta 71K$"; textlvlSponsors.text = "NIVEL 3/10"; }
        if (nivelSponsors == 4) { textSponsors.text = "Mejorar Cuesta 88K$"; textlvlSponsors.text = "NIVEL 4/10"; }
        if (nivelSponsors == 5) { textSponsors.text = "Mejorar Cuesta 133K$"; textlvlSponsors.text = "NIVEL 5/10"; }
        if (nivelSponsors == 6) { textSponsors.text = "Mejorar Cuesta 184K$"; textlvlSponsors.text = "NIVEL 6/10"; }
        if (nivelSponsors == 7) { textSponsors.text = "Mejorar Cuesta 206K$"; textlvlSponsors.text = "NIVEL 7/10"; }
        if (nivelSponsors == 8) { textSponsors.text = "Mejorar Cuesta 231K$"; textlvlSponsors.text = "NIVEL 8/10"; }
        if (nivelSponsors == 9) { textSponsors.text = "Mejorar Cuesta 266K$"; textlvlSponsors.text = "NIVEL 9/10"; }
        if (nivelSponsors == 10) { textSponsors.text = "Nivel Máximo"; textlvlSponsors.text = "NIVEL 10/10"; }

        if (nivelShows == 0) { textShows.text = "Comprar Cuesta 27K$"; textlvlShows.text = "NIVEL 0/10"; }
        if (nivelShows == 1) { textShows.text = "Mejorar Cuesta 41K$"; textlvlShows.text = "NIVEL 1/10"; }
        if (nivelShows == 2) { textShows.text = "Mejorar Cuesta 72K$"; textlvlShows.text = "NIVEL 2/10"; }
        if (nivelShows == 3) { textShows.text = "Mejorar Cuesta 82K$"; textlvlShows.text = "NIVEL 3/10"; }
        if (nivelShows == 4) { textShows.text = "Mejorar Cuesta 99K$"; textlvlShows.text = "NIVEL 4/10"; }
        if (nivelShows == 5) { textShows.text = "Mejorar Cuesta 151K$"; textlvlShows.text = "NIVEL 5/10"; }
        if (nivelShows == 6) { textShows.text = "Mejorar Cuesta 199K$"; textlvlShows.text = "NIVEL 6/10"; }
        if (nivelShows == 7) { textShows.text = "Mejorar Cuesta 220K$"; textlvlShows.text = "NIVEL 7/10"; }
        if (nivelShows == 8) { textShows.text = "Mejorar Cuesta 247K$"; textlvlShows.text = "NIVEL 8/10"; }
        if (nivelShows == 9) { textShows.text = "Mejorar Cuesta 289K$"; textlvlShows.text = "NIVEL 9/10"; }
        if (nivelShows == 10) { textShows.text = "Nivel Máximo"; textlvlShows.text = "NIVEL 10/10"; }

        if (nivelMulti == 0) { textMulti.text = "Comprar Cuesta 42K$"; textlvlMulti.text = "NIVEL 0/10"; }
        if (nivelMulti == 1) { textMulti.text = "Mejorar Cuesta 60K$"; textlvlMulti.text = "NIVEL 1/10"; }
        if (nivelMulti == 2) { textMulti.text = "Mejorar Cuesta 83K$"; textlvlMulti.text = "NIVEL 2/10"; }
        if (nivelMulti == 3) { textMulti.text = "Mejorar Cuesta 96K$"; textlvlMulti.text = "NIVEL 3/10"; }
        if (nivelMulti == 4) { textMulti.text = "Mejorar Cuesta 147K$"; textlvlMulti.text = "NIVEL 4/10"; }
        if (nivelMulti == 5) { textMulti.text = "Mejorar Cuesta 179K$"; textlvlMulti.text = "NIVEL 5/10"; }
        if (nivelMulti == 6) { textMulti.text = "Mejorar Cuesta 213K$"; textlvlMulti.text = "NIVEL 6/10"; }
        if (nivelMulti == 7) { textMulti.text = "Mejorar Cuesta 250K$"; textlvlMulti.text = "NIVEL 7/10"; }
        if (nivelMulti == 8) { textMulti.text = "Mejorar Cuesta 288K$"; textlvlMulti.text = "NIVEL 8/10"; }
        if (nivelMulti == 9) { textMulti.text = "Mejorar Cuesta 309K$"; textlvlMulti.text = "NIVEL 9/10"; }
        if (nivelMulti == 10) { textMulti.text = "Nivel Máximo"; textlvlMulti.text = "NIVEL 10/10"; }

        // Hacks mirrors Upgradepack19. Its last step, "490K$", is the highest price in any
        // ten-step list.
        if (nivelHacks == 0) { textHacks.text = "Comprar Cuesta 60K$"; textlvlHacks.text = "NIVEL 0/10"; }
        if (nivelHacks == 1) { textHacks.text = "Mejorar Cuesta 75K$"; textlvlHacks.text = "NIVEL 1/10"; }
        if (nivelHacks == 2) { textHacks.text = "Mejorar Cuesta 97K$"; textlvlHacks.text = "NIVEL 2/10"; }
        if (nivelHacks == 3) { textHacks.text = "Mejorar Cuesta 139K$"; textlvlHacks.text = "NIVEL 3/10"; }
        if (nivelHacks == 4) { textHacks.text = "Mejorar Cuesta 189K$"; textlvlHacks.text = "NIVEL 4/10"; }
        if (nivelHacks == 5) { textHacks.text = "Mejorar Cuesta 216K$"; textlvlHacks.text = "NIVEL 5/10"; }
        if (nivelHacks == 6) { textHacks.text = "Mejorar Cuesta 258K$"; textlvlHacks.text = "NIVEL 6/10"; }
        if (nivelHacks == 7) { textHacks.text = "Mejorar Cuesta 322K$"; textlvlHacks.text = "NIVEL 7/10"; }
        if (nivelHacks == 8) { textHacks.text = "Mejorar Cuesta 377K$"; textlvlHacks.text = "NIVEL 8/10"; }
        if (nivelHacks == 9) { textHacks.text = "Mejorar Cuesta 490K$"; textlvlHacks.text = "NIVEL 9/10"; }
        if (nivelHacks == 10) { textHacks.text = "Nivel Máximo"; textlvlHacks.text = "NIVEL 10/10"; }

        // Propiet prices are in millions; "1M$" is the 1000000 tested in Upgradepack20.
        if (nivelPropiet == 0) { textPropiet.text = "Comprar Cuesta 1M$"; textlvlPropiet.text = "NIVEL 0/5"; }
        // "1.5M$" is the 1500000 of Upgradepack20's second step. "2.5M$" further down is the
        // 2500000 of its fourth.
        if (nivelPropiet == 1) { textPropiet.text = "Mejorar Cuesta 1.5M$"; textlvlPropiet.text = "NIVEL 1/5"; }
        if (nivelPropiet == 2) { textPropiet.text = "Mejorar Cuesta 2M$"; textlvlPropiet.text = "NIVEL 2/5"; }
        if (nivelPropiet == 3) { textPropiet.text = "Mejorar Cuesta 2.5M$"; textlvlPropiet.text = "NIVEL 3/5"; }
        if (nivelPropiet == 4) { textPropiet.text = "Mejorar Cuesta 5M$"; textlvlPropiet.text = "NIVEL 4/5"; }
        if (nivelPropiet == 5) { textPropiet.text = "Nivel Máximo"; textlvlPropiet.text = "NIVEL 5/5"; }

        PartnerSelected = PlayerPrefs.GetInt("PartnerSelected");
        // Every PlayerPrefs write in this class, this one included, goes to Unity's in-memory
        // store, which Unity writes to storage when the application quits normally. This class
        // never calls PlayerPrefs.Save itself.
        PlayerPrefs.SetInt("PartnerSelected", PartnerSelected);

        // Sistema de niveles por Subs
        if (Subs <= 499) {
            // Thresholds by Subs: up to 499 is level 1. Levels 2 to 20 start at 500, 1000, 2500,
            // 10000, 25000, 50000, 100000, 500000, 1000000, 1500000, 2000000, 2500000, 3000000,
            // 4000000, 5000000, 10000000, 15000000, 20000000 and 50000000. For example, 30000 Subs
            // is level 6 and 12000000 is level 17. The level follows Subs down as well as up. Any
            // count at or below 499, including a negative one, gives level 1.
            Lvl = 1;
            // A missing "Lvl" key reloads as 0, which matches no panel test, so the first frame
            // without that key sets the level from Subs without the panel. Level 1 never opens the
            // panel because no lower level exists.
            PlayerPrefs.SetInt("Lvl", Lvl);
        }
        else if (Subs <= 999) {
            // The panel opens only when the level saved last frame is exactly one below the new
            // one. A jump of two or more levels in one frame sets the level without showing the
            // panel. For example, AddSubs taking Subs from 400 to 30000 moves it from level 1 to
            // 6.
            if (Lvl == 1) PanelLvl.SetActive(true);
            // With Subs from 500 to 999 this branch runs every frame. After the first such frame
            // the reloaded Lvl is already 2, so the panel test fails and the unchanged level is
            // simply written again.
            Lvl = 2;
            PlayerPrefs.SetInt("Lvl", Lvl);
        }
        else if (Subs <= 2499) {
            // For example, with GanPorSeg at 10 and Subs at 995, one tick gives 1005. The next
            // frame reloads Lvl as 2, lands here and opens the panel because the previous level
            // was exactly one below.
            if (Lvl == 2) PanelLvl.SetActive(true);
            Lvl = 3;
            PlayerPrefs.SetInt("Lvl", Lvl);
        }
        else if (Subs <= 9999) {
            // Going down takes the same path without a panel. If QuitSubs takes Subs from 12000 to
            // 9000, the frame reloads Lvl as 5, lands here, fails the test for 3 and sets the
            // level to 4.
            if (Lvl == 3) PanelLvl.SetActive(true);
            Lvl = 4;
            PlayerPrefs.SetInt("Lvl", Lvl);
        }
        else if (Subs <= 24999) {
            if (Lvl == 4) PanelLvl.SetActive(true);
            Lvl = 5;
            PlayerPrefs.SetInt("Lvl", Lvl);
        }
        else if (Subs <= 49999) {
            // This branch covers 25000 to 49999 Subs. For example, 30000 Subs gives level 6, and
            // at the top of the next frame that level hides bloqRedes.
            if (Lvl == 5) PanelLvl.SetActive(true);
            Lvl = 6;
            PlayerPrefs.SetInt("Lvl", Lvl);
        }
        else if (Subs <= 99999) {
            if (Lvl == 6) PanelLvl.SetActive(true);
            Lvl = 7;
            PlayerPrefs.SetInt("Lvl", Lvl);
        }
        else if (Subs <= 499999) {
            // Level 8 covers 100000 to 499999 Subs. At 240 a second, which is every income list
            // through Salseo at its cap, crossing this band takes about 1667 ticks.
            if (Lvl == 7) PanelLvl.SetActive(true);
            Lvl = 8;
            PlayerPrefs.SetInt("Lvl", Lvl);
        }
        else if (Subs <= 999999) {
            if (Lvl == 8) PanelLvl.SetActive(true);
            Lvl = 9;
            PlayerPrefs.SetInt("Lvl", Lvl);
        }
        else if (Subs <= 1499999) {
            // Level 10 starts at 1000000 Subs. From here through level 15 each band is 500000 or
            // 1000000 wide, instead of growing by multiples as the lower bands do.
            if (Lvl == 9) PanelLvl.SetActive(true);
            Lvl = 10;
            PlayerPrefs.SetInt("Lvl", Lvl);
        }
        else if (Subs <= 1999999) {
            if (Lvl == 10) PanelLvl.SetActive(true);
            Lvl = 11;
            PlayerPrefs.SetInt("Lvl", Lvl);
        }
        else if (Subs <= 2499999) {
            if (Lvl == 11) PanelLvl.SetActive(true);
            Lvl = 12;
            PlayerPrefs.SetInt("Lvl", Lvl);
        }
        else if (Subs <= 2999999) {
            if (Lvl == 12) PanelLvl.SetActive(true);
            Lvl = 13;
            PlayerPrefs.SetInt("Lvl", Lvl);
        }
        else if (Subs <= 3999999) {
            // Level 14 covers 3000000 to 3999999 Subs, the first band 1000000 wide. It is also the
            // level that opens Frenesi.
            if (Lvl == 13) PanelLvl.SetActive(true);
            Lvl = 14;
            PlayerPrefs.SetInt("Lvl", Lvl);
        }
        else if (Subs <= 4999999) {
            if (Lvl == 14) PanelLvl.SetActive(true);
            Lvl = 15;
            PlayerPrefs.SetInt("Lvl", Lvl);
        }
        else if (Subs <= 9999999) {
            // Level 16 spans 5000000 to 9999999 Subs, and level 17 spans the next 5000000. No list
            // opens at 17.
            if (Lvl == 15) PanelLvl.SetActive(true);
            Lvl = 16;
            PlayerPrefs.SetInt("Lvl", Lvl);
        }
        else if (Subs <= 14999999) {
            if (Lvl == 16) PanelLvl.SetActive(true);
            Lvl = 17;
            PlayerPrefs.SetInt("Lvl", Lvl);
        }
        else if (Subs <= 19999999) {
            if (Lvl == 17) PanelLvl.SetActive(true);
            Lvl = 18;
            PlayerPrefs.SetInt("Lvl", Lvl);
        }
        else if (Subs <= 49999999) {
            // Level 19 runs from 20000000 to 49999999 Subs, the widest band. The 50000000 start of
            // level 20 is far below the int maximum of 2147483647, so Subs reaches the top branch
            // long before it could wrap.
            if (Lvl == 18) PanelLvl.SetActive(true);
            Lvl = 19;
            PlayerPrefs.SetInt("Lvl", Lvl);
        }
        else if (Subs >= 50000000) {
            // This branch catches every count from 50000000 upward, so the chain always assigns
            // some level.
            if (Lvl == 19) PanelLvl.SetActive(true);
            // Level 20 is the top. Further Subs never raise it, and on every later frame the panel
            // test for 19 fails because the reloaded level is already 20.
            Lvl = 20;
            PlayerPrefs.SetInt("Lvl", Lvl);
        }
    }

    /// <summary>
    /// Button handler that shows the loading object and then loads "Home", the same steps as the
    /// Escape check in Update.
    /// </summary>
    public virtual void toMainMenu() {
        loading.SetActive(true);
        // Purchases lower Dinero without writing its key. Writing the key here carries every
        // deduction and income made since the last tick into the store before the scene changes.
        PlayerPrefs.SetFloat("Dinero", Dinero);
        Application.LoadLevel("Home");
    }

    /// <summary>
    /// Runs once a second from InvokeRepeating, and with GanPorSeg at 0 nothing changes. C# int
    /// addition is unchecked by default, so passing 2147483647 wraps to a negative count, which the
    /// level table reads as level 1.
    /// </summary>
    public virtual void SumarSubs() {
        // For example, with Publicidad, Equipamiento and Clickbait at their caps, GanPorSeg is 40
        // and Subs grows by 40 a tick. Starting from 1, level 3 at 1000 Subs is reached on the
        // 25th tick, at 1001.
        Subs = Subs + GanPorSeg;
        PlayerPrefs.SetInt("Subs", Subs);
    }

    /// <summary>
    /// Money per tick is GanPorSegPartner times GanPorSeg. For example, 12 subscribers per second
    /// at a rate of 0.5 raise Dinero by 6.00 each second. This tick, and leaving for Home,
    /// write the "Dinero" key, so deductions made by the Upgradepack handlers reach PlayerPrefs.
    /// </summary>
    public virtual void SumarDinero() {
        // Income depends on GanPorSeg, not on Subs, so subscribers added by AddSubs raise the
        // level but not the money per tick. Dinero is a float: past 16777216 it can no longer hold
        // every whole number, and a tick worth less than 1 can be lost to rounding.
        Dinero = Dinero + (GanPorSegPartner * GanPorSeg);
        PlayerPrefs.SetFloat("Dinero", Dinero);
    }

    /// <summary>
    /// Hides noDinero four seconds after it starts. Each refused click starts another copy. With
    /// several clicks, the message disappears four seconds after the first of them, even if a later
    /// click was more recent.
    /// </summary>
    public virtual IEnumerator quitarnodinero() {
        // WaitForSeconds counts scaled game time, so these four seconds stretch or pause with
        // Time.timeScale.
        yield return new WaitForSeconds(4);
        noDinero.SetActive(false);
    }

    /// <summary>
    /// Publicidad handler, open from the start. Every handler follows the same pattern. The branch
    /// for the current level checks Dinero against that step's price, deducts it, raises GanPorSeg
    /// by the list's fixed step, and saves GanPorSeg and the new level. A shortfall changes nothing
    /// and shows noDinero. No handler reads Lvl, so level gating is left to the bloq objects that
    /// Update hides. Here each of ten steps adds 1, and the whole list costs 36240.
    /// </summary>
    public virtual void Upgradepack1() {
        // The test is >=, so an exact balance is enough. For example, 15.00 buys this step and
        // leaves 0.00.
        if (nivelPublicidad == 0) {
            if (Dinero >= 15) {
                Dinero = Dinero - 15;
                // Every step of a list adds the same amount. Publicidad's first step costs 15 and
                // its last 10000, both for +1. At a partner rate of 1, the first pays for itself
                // in 15 seconds of extra money and the last in 10000.
                GanPorSeg += 1;
                // SumarSubs and SumarDinero read the GanPorSeg field directly, so the raised value
                // counts from the very next tick. The key write only matters for the next scene
                // start.
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelPublicidad = 1;
                // The level field changes at once, so a second click before the next frame already
                // enters the next branch. The labels catch up when Update next draws the following
                // price.
                PlayerPrefs.SetInt("nivelPublicidad", nivelPublicidad);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelPublicidad == 1) {
            if (Dinero >= 75) {
                Dinero = Dinero - 75;
                GanPorSeg += 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelPublicidad = 2;
                PlayerPrefs.SetInt("nivelPublicidad", nivelPublicidad);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelPublicidad == 2) {
            if (Dinero >= 150) {
                Dinero = Dinero - 150;
                GanPorSeg += 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelPublicidad = 3;
                PlayerPrefs.SetInt("nivelPublicidad", nivelPublicidad);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelPublicidad == 3) {
            if (Dinero >= 800) {
                Dinero = Dinero - 800;
                GanPorSeg += 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelPublicidad = 4;
                PlayerPrefs.SetInt("nivelPublicidad", nivelPublicidad);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelPublicidad == 4) {
            // Worked trace with only this list bought: at level 4 and 2500.00 in hand, 2100 is
            // deducted to leave 400.00, GanPorSeg goes from 4 to 5 and the key becomes 5. The next
            // frame labels "3.4K$" and "NIVEL 5/10".
            if (Dinero >= 2100) {
                Dinero = Dinero - 2100;
                GanPorSeg += 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelPublicidad = 5;
                PlayerPrefs.SetInt("nivelPublicidad", nivelPublicidad);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelPublicidad == 5) {
            if (Dinero >= 3400) {
                Dinero = Dinero - 3400;
                GanPorSeg += 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelPublicidad = 6;
                PlayerPrefs.SetInt("nivelPublicidad", nivelPublicidad);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelPublicidad == 6) {
            if (Dinero >= 4800) {
                Dinero = Dinero - 4800;
                GanPorSeg += 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelPublicidad = 7;
                PlayerPrefs.SetInt("nivelPublicidad", nivelPublicidad);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelPublicidad == 7) {
            if (Dinero >= 6900) {
                Dinero = Dinero - 6900;
                GanPorSeg += 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelPublicidad = 8;
                PlayerPrefs.SetInt("nivelPublicidad", nivelPublicidad);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelPublicidad == 8) {
            if (Dinero >= 8000) {
                Dinero = Dinero - 8000;
                GanPorSeg += 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelPublicidad = 9;
                PlayerPrefs.SetInt("nivelPublicidad", nivelPublicidad);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelPublicidad == 9) {
            // This is the tenth and last paid step. After it the list has added 10 to GanPorSeg,
            // and only the branch below, which spends nothing, stays reachable.
            if (Dinero >= 10000) {
                Dinero = Dinero - 10000;
                GanPorSeg += 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelPublicidad = 10;
                PlayerPrefs.SetInt("nivelPublicidad", nivelPublicidad);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelPublicidad == 10) {
            // At the cap a click only shows maxlvl for four seconds. A stored level above the cap
            // matches no branch, so the click does nothing at all.
            maxlvl.SetActive(true);
            StartCoroutine(quitarmaxlvl());
        }
    }

    /// <summary>
    /// Equipamiento, open from the start. Ten steps of +1 to GanPorSeg, priced from 50 up to 12000,
    /// for 47350 in total.
    /// </summary>
    public virtual void Upgradepack2() {
        if (nivelEquipamiento == 0) {
            if (Dinero >= 50) {
                Dinero = Dinero - 50;
                GanPorSeg += 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelEquipamiento = 1;
                PlayerPrefs.SetInt("nivelEquipamiento", nivelEquipamiento);
            } else {
                // A refused click leaves Dinero, GanPorSeg and the level untouched, so clicking
                // again once ticks have added enough money retries the same step.
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelEquipamiento == 1) {
            if (Dinero >= 200) {
                Dinero = Dinero - 200;
                GanPorSeg += 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelEquipamiento = 2;
                PlayerPrefs.SetInt("nivelEquipamiento", nivelEquipamiento);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelEquipamiento == 2) {
            if (Dinero >= 500) {
                Dinero = Dinero - 500;
                GanPorSeg += 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelEquipamiento = 3;
                PlayerPrefs.SetInt("nivelEquipamiento", nivelEquipamiento);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelEquipamiento == 3) {
            if (Dinero >= 1200) {
                Dinero = Dinero - 1200;
                GanPorSeg += 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelEquipamiento = 4;
                PlayerPrefs.SetInt("nivelEquipamiento", nivelEquipamiento);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelEquipamiento == 4) {
            // The price here jumps from 1200 to 4000, more than triple. At a rate of 1, this +1
            // takes 4000 seconds to repay.
            if (Dinero >= 4000) {
                Dinero = Dinero - 4000;
                GanPorSeg += 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelEquipamiento = 5;
                PlayerPrefs.SetInt("nivelEquipamiento", nivelEquipamiento);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelEquipamiento == 5) {
            if (Dinero >= 5100) {
                Dinero = Dinero - 5100;
                GanPorSeg += 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelEquipamiento = 6;
                PlayerPrefs.SetInt("nivelEquipamiento", nivelEquipamiento);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelEquipamiento == 6) {
            if (Dinero >= 6600) {
                Dinero = Dinero - 6600;
                GanPorSeg += 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelEquipamiento = 7;
                PlayerPrefs.SetInt("nivelEquipamiento", nivelEquipamiento);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelEquipamiento == 7) {
            if (Dinero >= 7900) {
                Dinero = Dinero - 7900;
                GanPorSeg += 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelEquipamiento = 8;
                PlayerPrefs.SetInt("nivelEquipamiento", nivelEquipamiento);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelEquipamiento == 8) {
            if (Dinero >= 9800) {
                Dinero = Dinero - 9800;
                GanPorSeg += 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelEquipamiento = 9;
                PlayerPrefs.SetInt("nivelEquipamiento", nivelEquipamiento);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelEquipamiento == 9) {
            if (Dinero >= 12000) {
                Dinero = Dinero - 12000;
                GanPorSeg += 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelEquipamiento = 10;
                PlayerPrefs.SetInt("nivelEquipamiento", nivelEquipamiento);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelEquipamiento == 10) {
            // Only the branch at 9 ever writes 10, so this method never takes the level past its
            // cap.
            maxlvl.SetActive(true);
            StartCoroutine(quitarmaxlvl());
        }
    }

    /// <summary>
    /// Clickbait, unlocked at level 2. Ten steps of +2, so the full list adds 20 and costs 64400.
    /// </summary>
    public virtual void Upgradepack3() {
        if (nivelClickbait == 0) {
            if (Dinero >= 100) {
                Dinero = Dinero - 100;
                // Clickbait's step is +2, double that of the first two lists. The 100 purchase is
                // 50 per unit of income, against 15 for Publicidad's first +1.
                GanPorSeg += 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelClickbait = 1;
                PlayerPrefs.SetInt("nivelClickbait", nivelClickbait);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelClickbait == 1) {
            if (Dinero >= 350) {
                Dinero = Dinero - 350;
                GanPorSeg += 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelClickbait = 2;
                PlayerPrefs.SetInt("nivelClickbait", nivelClickbait);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelClickbait == 2) {
            if (Dinero >= 750) {
                Dinero = Dinero - 750;
                GanPorSeg += 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelClickbait = 3;
                PlayerPrefs.SetInt("nivelClickbait", nivelClickbait);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelClickbait == 3) {
            if (Dinero >= 2300) {
                Dinero = Dinero - 2300;
                GanPorSeg += 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelClickbait = 4;
                PlayerPrefs.SetInt("nivelClickbait", nivelClickbait);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelClickbait == 4) {
            if (Dinero >= 6300) {
                Dinero = Dinero - 6300;
                GanPorSeg += 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelClickbait = 5;
                PlayerPrefs.SetInt("nivelClickbait", nivelClickbait);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelClickbait == 5) {
            if (Dinero >= 8200) {
                Dinero = Dinero - 8200;
                GanPorSeg += 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelClickbait = 6;
                PlayerPrefs.SetInt("nivelClickbait", nivelClickbait);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelClickbait == 6) {
            if (Dinero >= 8900) {
                Dinero = Dinero - 8900;
                GanPorSeg += 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelClickbait = 7;
                PlayerPrefs.SetInt("nivelClickbait", nivelClickbait);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelClickbait == 7) {
            if (Dinero >= 9500) {
                Dinero = Dinero - 9500;
                GanPorSeg += 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelClickbait = 8;
                PlayerPrefs.SetInt("nivelClickbait", nivelClickbait);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelClickbait == 8) {
            if (Dinero >= 13000) {
                Dinero = Dinero - 13000;
                GanPorSeg += 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelClickbait = 9;
                PlayerPrefs.SetInt("nivelClickbait", nivelClickbait);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelClickbait == 9) {
            // The last Clickbait step costs 15000 for +2, which is 7500 per unit. After it the
            // list has added 20 in all.
            if (Dinero >= 15000) {
                Dinero = Dinero - 15000;
                GanPorSeg += 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelClickbait = 10;
                PlayerPrefs.SetInt("nivelClickbait", nivelClickbait);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelClickbait == 10) {
            maxlvl.SetActive(true);
            StartCoroutine(quitarmaxlvl());
        }
    }

    /// <summary>
    /// Bots, unlocked at level 3. Ten steps of +2, adding 20 for 94550 in total.
    /// </summary>
    public virtual void Upgradepack4() {
        if (nivelBots == 0) {
            if (Dinero >= 250) {
                Dinero = Dinero - 250;
                GanPorSeg += 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelBots = 1;
                PlayerPrefs.SetInt("nivelBots", nivelBots);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelBots == 1) {
            if (Dinero >= 500) {
                Dinero = Dinero - 500;
                GanPorSeg += 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelBots = 2;
                PlayerPrefs.SetInt("nivelBots", nivelBots);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelBots == 2) {
            if (Dinero >= 1000) {
                Dinero = Dinero - 1000;
                GanPorSeg += 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelBots = 3;
                PlayerPrefs.SetInt("nivelBots", nivelBots);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelBots == 3) {
            // 3800 for +2 at this step, almost four times the 1000 of the step before.
            if (Dinero >= 3800) {
                Dinero = Dinero - 3800;
                GanPorSeg += 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelBots = 4;
                PlayerPrefs.SetInt("nivelBots", nivelBots);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelBots == 4) {
            if (Dinero >= 7000) {
                Dinero = Dinero - 7000;
                GanPorSeg += 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelBots = 5;
                PlayerPrefs.SetInt("nivelBots", nivelBots);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelBots == 5) {
            if (Dinero >= 10000) {
                Dinero = Dinero - 10000;
                GanPorSeg += 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelBots = 6;
                PlayerPrefs.SetInt("nivelBots", nivelBots);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelBots == 6) {
            if (Dinero >= 13000) {
                Dinero = Dinero - 13000;
                GanPorSeg += 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelBots = 7;
                PlayerPrefs.SetInt("nivelBots", nivelBots);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelBots == 7) {
            if (Dinero >= 17000) {
                Dinero = Dinero - 17000;
                GanPorSeg += 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelBots = 8;
                PlayerPrefs.SetInt("nivelBots", nivelBots);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelBots == 8) {
            if (Dinero >= 20000) {
                Dinero = Dinero - 20000;
                GanPorSeg += 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelBots = 9;
                PlayerPrefs.SetInt("nivelBots", nivelBots);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelBots == 9) {
            if (Dinero >= 22000) {
                Dinero = Dinero - 22000;
                GanPorSeg += 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                nivelBots = 10;
                PlayerPrefs.SetInt("nivelBots", nivelBots);
            } else {
                noDinero.SetActive(true);
                StartCoroutine(quitarnodinero());
            }
        } else if (nivelBots == 10) {
            maxlvl.SetActive(true);
            StartCoroutine(quitarmaxlvl());
        }
    }

    /// <summary>
    /// SegInf, unlocked at level 4, cap 5. These steps take money and raise nivelSegInf but leave
    /// GanPorSeg unchanged, so neither SumarSubs nor SumarDinero moves with them. All five steps
    /// cost 69250.
    /// </summary>
    public virtual void Upgradepack5() {
        if (nivelSegInf == 0) {
            if (Dinero >= 1250) {
                Dinero = Dinero - 1250;
                // Only the level is stored. Apart from its labels and this method, nothing in this
                // class reads nivelSegInf, so these steps change no value used by the ticks or the
                // level table.
                nivelSegInf = 1;
                PlayerPrefs.SetInt("nivelSegInf", nivelSegInf);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSegInf == 1) {
            if (Dinero >= 3000) {
                Dinero = Dinero - 3000;
                nivelSegInf = 2;
                PlayerPrefs.SetInt("nivelSegInf", nivelSegInf);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSegInf == 2) {
            if (Dinero >= 5000) {
                Dinero = Dinero - 5000;
                nivelSegInf = 3;
                PlayerPrefs.SetInt("nivelSegInf", nivelSegInf);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSegInf == 3) {
            if (Dinero >= 10000) {
                Dinero = Dinero - 10000;
                nivelSegInf = 4;
                PlayerPrefs.SetInt("nivelSegInf", nivelSegInf);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSegInf == 4) {
            // 50000 for the last step, five times the one before, matching the "50K$" label.
            if (Dinero >= 50000) {
                Dinero = Dinero - 50000;
                nivelSegInf = 5;
                PlayerPrefs.SetInt("nivelSegInf", nivelSegInf);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSegInf == 5) {
            maxlvl.SetActive(true);
            StartCoroutine(quitarmaxlvl());
        }
    }

    /// <summary>
    /// Colabos, unlocked at level 5. Each step adds 3, so the full list adds 30 for 130200. The
    /// level is assigned before GanPorSeg here, but both are saved in the same branch, so the order
    /// has no effect.
    /// </summary>
    public virtual void Upgradepack6() {
        if (nivelColabos == 0) {
            if (Dinero >= 300) {
                Dinero = Dinero - 300;
                nivelColabos = 1;
                // Each step adds +3. The 300 purchase works out to 100 per unit and the last step,
                // 33000, to 11000 per unit.
                GanPorSeg += 3;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelColabos", nivelColabos);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelColabos == 1) {
            if (Dinero >= 700) {
                Dinero = Dinero - 700;
                nivelColabos = 2;
                GanPorSeg += 3;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelColabos", nivelColabos);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelColabos == 2) {
            if (Dinero >= 1500) {
                Dinero = Dinero - 1500;
                nivelColabos = 3;
                GanPorSeg += 3;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelColabos", nivelColabos);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelColabos == 3) {
            if (Dinero >= 4200) {
                Dinero = Dinero - 4200;
                nivelColabos = 4;
                GanPorSeg += 3;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelColabos", nivelColabos);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelColabos == 4) {
            if (Dinero >= 8500) {
                Dinero = Dinero - 8500;
                nivelColabos = 5;
                GanPorSeg += 3;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelColabos", nivelColabos);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelColabos == 5) {
            if (Dinero >= 12000) {
                Dinero = Dinero - 12000;
                nivelColabos = 6;
                GanPorSeg += 3;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelColabos", nivelColabos);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelColabos == 6) {
            if (Dinero >= 17000) {
                Dinero = Dinero - 17000;
                nivelColabos = 7;
                GanPorSeg += 3;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelColabos", nivelColabos);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelColabos == 7) {
            if (Dinero >= 24000) {
                Dinero = Dinero - 24000;
                nivelColabos = 8;
                GanPorSeg += 3;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelColabos", nivelColabos);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelColabos == 8) {
            if (Dinero >= 29000) {
                Dinero = Dinero - 29000;
                nivelColabos = 9;
                GanPorSeg += 3;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelColabos", nivelColabos);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelColabos == 9) {
            if (Dinero >= 33000) {
                Dinero = Dinero - 33000;
                nivelColabos = 10;
                GanPorSeg += 3;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelColabos", nivelColabos);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelColabos == 10) {
            maxlvl.SetActive(true);
            StartCoroutine(quitarmaxlvl());
        }
    }

    /// <summary>
    /// Redes, unlocked at level 6. Each step adds 4, so the full list adds 40 for 171900.
    /// </summary>
    public virtual void Upgradepack7() {
        if (nivelRedes == 0) {
            if (Dinero >= 400) {
                Dinero = Dinero - 400;
                nivelRedes = 1;
                // Each step adds +4. The first costs 400, which is 100 per unit, the same as the
                // opening Colabos purchase.
                GanPorSeg += 4;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelRedes", nivelRedes);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelRedes == 1) {
            if (Dinero >= 1000) {
                Dinero = Dinero - 1000;
                nivelRedes = 2;
                GanPorSeg += 4;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelRedes", nivelRedes);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelRedes == 2) {
            if (Dinero >= 3000) {
                Dinero = Dinero - 3000;
                nivelRedes = 3;
                GanPorSeg += 4;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelRedes", nivelRedes);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelRedes == 3) {
            if (Dinero >= 5100) {
                Dinero = Dinero - 5100;
                nivelRedes = 4;
                GanPorSeg += 4;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelRedes", nivelRedes);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelRedes == 4) {
            if (Dinero >= 9400) {
                Dinero = Dinero - 9400;
                nivelRedes = 5;
                GanPorSeg += 4;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelRedes", nivelRedes);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelRedes == 5) {
            if (Dinero >= 15000) {
                Dinero = Dinero - 15000;
                nivelRedes = 6;
                GanPorSeg += 4;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelRedes", nivelRedes);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelRedes == 6) {
            if (Dinero >= 19000) {
                Dinero = Dinero - 19000;
                nivelRedes = 7;
                GanPorSeg += 4;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelRedes", nivelRedes);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelRedes == 7) {
            if (Dinero >= 29000) {
                Dinero = Dinero - 29000;
                nivelRedes = 8;
                GanPorSeg += 4;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelRedes", nivelRedes);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelRedes == 8) {
            if (Dinero >= 40000) {
                Dinero = Dinero - 40000;
                nivelRedes = 9;
                GanPorSeg += 4;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelRedes", nivelRedes);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelRedes == 9) {
            // The final 50000 for +4 is 12500 per unit.
            if (Dinero >= 50000) {
                Dinero = Dinero - 50000;
                nivelRedes = 10;
                GanPorSeg += 4;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelRedes", nivelRedes);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelRedes == 10) {
            maxlvl.SetActive(true);
            StartCoroutine(quitarmaxlvl());
        }
    }

    /// <summary>
    /// Spam, unlocked at level 7. Each step adds 5, so the full list adds 50 for 216750.
    /// </summary>
    public virtual void Upgradepack8() {
        if (nivelSpam == 0) {
            if (Dinero >= 700) {
                Dinero = Dinero - 700;
                nivelSpam = 1;
                // Each step adds +5, with Spam's ten prices running from 700 to 61000.
                GanPorSeg += 5;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSpam", nivelSpam);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSpam == 1) {
            if (Dinero >= 1250) {
                Dinero = Dinero - 1250;
                nivelSpam = 2;
                GanPorSeg += 5;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSpam", nivelSpam);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSpam == 2) {
            if (Dinero >= 3200) {
                Dinero = Dinero - 3200;
                nivelSpam = 3;
                GanPorSeg += 5;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSpam", nivelSpam);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSpam == 3) {
            if (Dinero >= 6600) {
                Dinero = Dinero - 6600;
                nivelSpam = 4;
                GanPorSeg += 5;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSpam", nivelSpam);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSpam == 4) {
            if (Dinero >= 11000) {
                Dinero = Dinero - 11000;
                nivelSpam = 5;
                GanPorSeg += 5;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSpam", nivelSpam);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSpam == 5) {
            if (Dinero >= 18000) {
                Dinero = Dinero - 18000;
                nivelSpam = 6;
                GanPorSeg += 5;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSpam", nivelSpam);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSpam == 6) {
            if (Dinero >= 27000) {
                Dinero = Dinero - 27000;
                nivelSpam = 7;
                GanPorSeg += 5;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSpam", nivelSpam);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSpam == 7) {
            if (Dinero >= 38000) {
                Dinero = Dinero - 38000;
                nivelSpam = 8;
                GanPorSeg += 5;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSpam", nivelSpam);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSpam == 8) {
            if (Dinero >= 50000) {
                Dinero = Dinero - 50000;
                nivelSpam = 9;
                GanPorSeg += 5;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSpam", nivelSpam);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSpam == 9) {
            // 61000 for +5 is 12200 per unit.
            if (Dinero >= 61000) {
                Dinero = Dinero - 61000;
                nivelSpam = 10;
                GanPorSeg += 5;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSpam", nivelSpam);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSpam == 10) {
            maxlvl.SetActive(true);
            StartCoroutine(quitarmaxlvl());
        }
    }

    /// <summary>
    /// Salseo, unlocked at level 8. Each step adds 6, so the full list adds 60 for 321700.
    /// </summary>
    public virtual void Upgradepack9() {
        if (nivelSalseo == 0) {
            if (Dinero >= 1000) {
                Dinero = Dinero - 1000;
                nivelSalseo = 1;
                // Each step adds +6. The opening 1000 is about 167 per unit.
                GanPorSeg += 6;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSalseo", nivelSalseo);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSalseo == 1) {
            if (Dinero >= 3000) {
                Dinero = Dinero - 3000;
                nivelSalseo = 2;
                GanPorSeg += 6;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSalseo", nivelSalseo);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSalseo == 2) {
            if (Dinero >= 5800) {
                Dinero = Dinero - 5800;
                nivelSalseo = 3;
                GanPorSeg += 6;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSalseo", nivelSalseo);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSalseo == 3) {
            if (Dinero >= 8900) {
                Dinero = Dinero - 8900;
                nivelSalseo = 4;
                GanPorSeg += 6;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSalseo", nivelSalseo);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSalseo == 4) {
            if (Dinero >= 17000) {
                Dinero = Dinero - 17000;
                nivelSalseo = 5;
                GanPorSeg += 6;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSalseo", nivelSalseo);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSalseo == 5) {
            if (Dinero >= 30000) {
                Dinero = Dinero - 30000;
                nivelSalseo = 6;
                GanPorSeg += 6;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSalseo", nivelSalseo);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSalseo == 6) {
            if (Dinero >= 42000) {
                Dinero = Dinero - 42000;
                nivelSalseo = 7;
                GanPorSeg += 6;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSalseo", nivelSalseo);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSalseo == 7) {
            if (Dinero >= 55000) {
                Dinero = Dinero - 55000;
                nivelSalseo = 8;
                GanPorSeg += 6;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSalseo", nivelSalseo);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSalseo == 8) {
            if (Dinero >= 69000) {
                Dinero = Dinero - 69000;
                nivelSalseo = 9;
                GanPorSeg += 6;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSalseo", nivelSalseo);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSalseo == 9) {
            // 90000 for +6 is 15000 per unit, more than any single step of Publicidad through
            // Spam.
            if (Dinero >= 90000) {
                Dinero = Dinero - 90000;
                nivelSalseo = 10;
                GanPorSeg += 6;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSalseo", nivelSalseo);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSalseo == 10) {
            maxlvl.SetActive(true);
            StartCoroutine(quitarmaxlvl());
        }
    }

    /// <summary>
    /// Libros, unlocked at level 10. Each step adds 10, so the full list adds 100 for 737200.
    /// </summary>
    public virtual void Upgradepack10() {
        if (nivelLibros == 0) {
            if (Dinero >= 2500) {
                Dinero = Dinero - 2500;
                nivelLibros = 1;
                // Each step adds +10, the first list to add double digits. At 2500, the first step
                // is 250 per unit.
                GanPorSeg += 10;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelLibros", nivelLibros);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelLibros == 1) {
            if (Dinero >= 5700) {
                Dinero = Dinero - 5700;
                nivelLibros = 2;
                GanPorSeg += 10;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelLibros", nivelLibros);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelLibros == 2) {
            if (Dinero >= 20000) {
                Dinero = Dinero - 20000;
                nivelLibros = 3;
                GanPorSeg += 10;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelLibros", nivelLibros);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelLibros == 3) {
            if (Dinero >= 40000) {
                Dinero = Dinero - 40000;
                nivelLibros = 4;
                GanPorSeg += 10;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelLibros", nivelLibros);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelLibros == 4) {
            if (Dinero >= 60000) {
                Dinero = Dinero - 60000;
                nivelLibros = 5;
                GanPorSeg += 10;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelLibros", nivelLibros);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelLibros == 5) {
            if (Dinero >= 82000) {
                Dinero = Dinero - 82000;
                nivelLibros = 6;
                GanPorSeg += 10;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelLibros", nivelLibros);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelLibros == 6) {
            // This 100000 price equals Update's "PezGordo" threshold, so any balance that passes
            // this test also meets that check.
            if (Dinero >= 100000) {
                Dinero = Dinero - 100000;
                nivelLibros = 7;
                GanPorSeg += 10;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelLibros", nivelLibros);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelLibros == 7) {
            if (Dinero >= 120000) {
                Dinero = Dinero - 120000;
                nivelLibros = 8;
                GanPorSeg += 10;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelLibros", nivelLibros);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelLibros == 8) {
            if (Dinero >= 148000) {
                Dinero = Dinero - 148000;
                nivelLibros = 9;
                GanPorSeg += 10;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelLibros", nivelLibros);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelLibros == 9) {
            if (Dinero >= 159000) {
                Dinero = Dinero - 159000;
                nivelLibros = 10;
                GanPorSeg += 10;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelLibros", nivelLibros);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelLibros == 10) {
            maxlvl.SetActive(true);
            StartCoroutine(quitarmaxlvl());
        }
    }

    /// <summary>
    /// Despite its number, this handles the Manager list (unlocked at level 9, cap 5), and Sorteos
    /// is Upgradepack11. Buttons must be wired by list, not by the order of the numbers. Each step
    /// spends money and raises nivelManager. Some steps rewrite the "GanPorSeg" key, but always
    /// with its current value, since GanPorSeg itself is never changed here. All five steps cost
    /// 122000.
    /// </summary>
    public virtual void Upgradepack12() {
        if (nivelManager == 0) {
            if (Dinero >= 5000) {
                Dinero = Dinero - 5000;
                nivelManager = 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelManager", nivelManager);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelManager == 1) {
            if (Dinero >= 8000) {
                Dinero = Dinero - 8000;
                nivelManager = 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelManager", nivelManager);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelManager == 2) {
            if (Dinero >= 18000) {
                Dinero = Dinero - 18000;
                nivelManager = 3;
                PlayerPrefs.SetInt("nivelManager", nivelManager);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelManager == 3) {
            if (Dinero >= 29000) {
                Dinero = Dinero - 29000;
                nivelManager = 4;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelManager", nivelManager);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelManager == 4) {
            // 62000 buys the last level, the "62K$" in the label. Like every Manager step, it
            // leaves the income rate as it was.
            if (Dinero >= 62000) {
                Dinero = Dinero - 62000;
                nivelManager = 5;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelManager", nivelManager);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelManager == 5) {
            maxlvl.SetActive(true);
            StartCoroutine(quitarmaxlvl());
        }
    }

    /// <summary>
    /// Sorteos, unlocked at level 11. Each step adds 10, so the full list adds 100 for 822500.
    /// </summary>
    public virtual void Upgradepack11() {
        if (nivelSorteos == 0) {
            if (Dinero >= 5500) {
                Dinero = Dinero - 5500;
                nivelSorteos = 1;
                // Each step adds +10, the same as Libros, but Sorteos opens a level later, at 11,
                // and its first step costs 5500 against 2500.
                GanPorSeg += 10;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSorteos", nivelSorteos);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSorteos == 1) {
            if (Dinero >= 10000) {
                Dinero = Dinero - 10000;
                nivelSorteos = 2;
                GanPorSeg += 10;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSorteos", nivelSorteos);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSorteos == 2) {
            if (Dinero >= 30000) {
                Dinero = Dinero - 30000;
                nivelSorteos = 3;
                GanPorSeg += 10;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSorteos", nivelSorteos);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSorteos == 3) {
            if (Dinero >= 42000) {
                Dinero = Dinero - 42000;
                nivelSorteos = 4;
                GanPorSeg += 10;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSorteos", nivelSorteos);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSorteos == 4) {
            if (Dinero >= 64000) {
                Dinero = Dinero - 64000;
                nivelSorteos = 5;
                GanPorSeg += 10;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSorteos", nivelSorteos);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSorteos == 5) {
            if (Dinero >= 91000) {
                Dinero = Dinero - 91000;
                nivelSorteos = 6;
                GanPorSeg += 10;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSorteos", nivelSorteos);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSorteos == 6) {
            if (Dinero >= 111000) {
                Dinero = Dinero - 111000;
                nivelSorteos = 7;
                GanPorSeg += 10;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSorteos", nivelSorteos);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSorteos == 7) {
            if (Dinero >= 129000) {
                Dinero = Dinero - 129000;
                nivelSorteos = 8;
                GanPorSeg += 10;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSorteos", nivelSorteos);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSorteos == 8) {
            if (Dinero >= 159000) {
                Dinero = Dinero - 159000;
                nivelSorteos = 9;
                GanPorSeg += 10;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSorteos", nivelSorteos);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSorteos == 9) {
            if (Dinero >= 181000) {
                Dinero = Dinero - 181000;
                nivelSorteos = 10;
                GanPorSeg += 10;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSorteos", nivelSorteos);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSorteos == 10) {
            maxlvl.SetActive(true);
            StartCoroutine(quitarmaxlvl());
        }
    }

    /// <summary>
    /// Ilegal, unlocked at level 12. Each step adds 15, so the full list adds 150 for 961100.
    /// </summary>
    public virtual void Upgradepack13() {
        if (nivelIlegal == 0) {
            if (Dinero >= 7100) {
                Dinero = Dinero - 7100;
                nivelIlegal = 1;
                // Each step adds +15. At 7100, the first is about 473 per unit.
                GanPorSeg += 15;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelIlegal", nivelIlegal);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelIlegal == 1) {
            if (Dinero >= 14000) {
                Dinero = Dinero - 14000;
                nivelIlegal = 2;
                GanPorSeg += 15;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelIlegal", nivelIlegal);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelIlegal == 2) {
            if (Dinero >= 33000) {
                Dinero = Dinero - 33000;
                nivelIlegal = 3;
                GanPorSeg += 15;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelIlegal", nivelIlegal);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelIlegal == 3) {
            if (Dinero >= 56000) {
                Dinero = Dinero - 56000;
                nivelIlegal = 4;
                GanPorSeg += 15;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelIlegal", nivelIlegal);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelIlegal == 4) {
            if (Dinero >= 69000) {
                Dinero = Dinero - 69000;
                nivelIlegal = 5;
                GanPorSeg += 15;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelIlegal", nivelIlegal);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelIlegal == 5) {
            if (Dinero >= 102000) {
                Dinero = Dinero - 102000;
                nivelIlegal = 6;
                GanPorSeg += 15;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelIlegal", nivelIlegal);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelIlegal == 6) {
            if (Dinero >= 134000) {
                Dinero = Dinero - 134000;
                nivelIlegal = 7;
                GanPorSeg += 15;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelIlegal", nivelIlegal);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelIlegal == 7) {
            if (Dinero >= 160000) {
                Dinero = Dinero - 160000;
                nivelIlegal = 8;
                GanPorSeg += 15;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelIlegal", nivelIlegal);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelIlegal == 8) {
            if (Dinero >= 184000) {
                Dinero = Dinero - 184000;
                nivelIlegal = 9;
                GanPorSeg += 15;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelIlegal", nivelIlegal);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelIlegal == 9) {
            if (Dinero >= 202000) {
                Dinero = Dinero - 202000;
                nivelIlegal = 10;
                GanPorSeg += 15;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelIlegal", nivelIlegal);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelIlegal == 10) {
            maxlvl.SetActive(true);
            StartCoroutine(quitarmaxlvl());
        }
    }

    /// <summary>
    /// Haters, unlocked at level 13. Each step adds 15, so the full list adds 150 for 1149000.
    /// </summary>
    public virtual void Upgradepack14() {
        if (nivelHaters == 0) {
            if (Dinero >= 11000) {
                Dinero = Dinero - 11000;
                nivelHaters = 1;
                // The same +15 as Ilegal, at higher prices. The first step is 11000, about 733 per
                // unit.
                GanPorSeg += 15;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelHaters", nivelHaters);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelHaters == 1) {
            if (Dinero >= 18000) {
                Dinero = Dinero - 18000;
                nivelHaters = 2;
                GanPorSeg += 15;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelHaters", nivelHaters);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelHaters == 2) {
            if (Dinero >= 37000) {
                Dinero = Dinero - 37000;
                nivelHaters = 3;
                GanPorSeg += 15;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelHaters", nivelHaters);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelHaters == 3) {
            if (Dinero >= 60000) {
                Dinero = Dinero - 60000;
                nivelHaters = 4;
                GanPorSeg += 15;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelHaters", nivelHaters);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelHaters == 4) {
            if (Dinero >= 75000) {
                Dinero = Dinero - 75000;
                nivelHaters = 5;
                GanPorSeg += 15;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelHaters", nivelHaters);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelHaters == 5) {
            if (Dinero >= 126000) {
                Dinero = Dinero - 126000;
                nivelHaters = 6;
                GanPorSeg += 15;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelHaters", nivelHaters);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelHaters == 6) {
            if (Dinero >= 177000) {
                Dinero = Dinero - 177000;
                nivelHaters = 7;
                GanPorSeg += 15;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelHaters", nivelHaters);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelHaters == 7) {
            if (Dinero >= 193000) {
                Dinero = Dinero - 193000;
                nivelHaters = 8;
                GanPorSeg += 15;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelHaters", nivelHaters);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelHaters == 8) {
            if (Dinero >= 212000) {
                Dinero = Dinero - 212000;
                nivelHaters = 9;
                GanPorSeg += 15;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelHaters", nivelHaters);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelHaters == 9) {
            if (Dinero >= 240000) {
                Dinero = Dinero - 240000;
                nivelHaters = 10;
                GanPorSeg += 15;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelHaters", nivelHaters);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelHaters == 10) {
            maxlvl.SetActive(true);
            StartCoroutine(quitarmaxlvl());
        }
    }

    /// <summary>
    /// Frenesi, unlocked at level 14, cap 5. Like Manager, each step spends money and raises
    /// nivelFrenesi. It also writes the "GanPorSeg" key with the value GanPorSeg already has. All
    /// five steps cost 329000.
    /// </summary>
    public virtual void Upgradepack15() {
        if (nivelFrenesi == 0) {
            if (Dinero >= 32000) {
                Dinero = Dinero - 32000;
                nivelFrenesi = 1;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelFrenesi", nivelFrenesi);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelFrenesi == 1) {
            if (Dinero >= 54000) {
                Dinero = Dinero - 54000;
                nivelFrenesi = 2;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelFrenesi", nivelFrenesi);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelFrenesi == 2) {
            if (Dinero >= 63000) {
                Dinero = Dinero - 63000;
                nivelFrenesi = 3;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelFrenesi", nivelFrenesi);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelFrenesi == 3) {
            if (Dinero >= 80000) {
                Dinero = Dinero - 80000;
                nivelFrenesi = 4;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelFrenesi", nivelFrenesi);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelFrenesi == 4) {
            // Frenesi's last step is 100000. Like the rest of this list, it leaves GanPorSeg
            // unchanged.
            if (Dinero >= 100000) {
                Dinero = Dinero - 100000;
                nivelFrenesi = 5;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelFrenesi", nivelFrenesi);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelFrenesi == 5) {
            maxlvl.SetActive(true);
            StartCoroutine(quitarmaxlvl());
        }
    }

    /// <summary>
    /// Sponsors, unlocked at level 15. Each step adds 20, so the full list adds 200 for 1300000.
    /// </summary>
    public virtual void Upgradepack16() {
        if (nivelSponsors == 0) {
            if (Dinero >= 22000) {
                Dinero = Dinero - 22000;
                nivelSponsors = 1;
                // Each step adds +20. At 22000, the first step is 1100 per unit.
                GanPorSeg += 20;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSponsors", nivelSponsors);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSponsors == 1) {
            if (Dinero >= 33000) {
                Dinero = Dinero - 33000;
                nivelSponsors = 2;
                GanPorSeg += 20;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSponsors", nivelSponsors);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSponsors == 2) {
            if (Dinero >= 66000) {
                Dinero = Dinero - 66000;
                nivelSponsors = 3;
                GanPorSeg += 20;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSponsors", nivelSponsors);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSponsors == 3) {
            if (Dinero >= 71000) {
                Dinero = Dinero - 71000;
                nivelSponsors = 4;
                GanPorSeg += 20;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSponsors", nivelSponsors);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSponsors == 4) {
            if (Dinero >= 88000) {
                Dinero = Dinero - 88000;
                nivelSponsors = 5;
                GanPorSeg += 20;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSponsors", nivelSponsors);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSponsors == 5) {
            if (Dinero >= 133000) {
                Dinero = Dinero - 133000;
                nivelSponsors = 6;
                GanPorSeg += 20;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSponsors", nivelSponsors);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSponsors == 6) {
            if (Dinero >= 184000) {
                Dinero = Dinero - 184000;
                nivelSponsors = 7;
                GanPorSeg += 20;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSponsors", nivelSponsors);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSponsors == 7) {
            if (Dinero >= 206000) {
                Dinero = Dinero - 206000;
                nivelSponsors = 8;
                GanPorSeg += 20;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSponsors", nivelSponsors);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSponsors == 8) {
            if (Dinero >= 231000) {
                Dinero = Dinero - 231000;
                nivelSponsors = 9;
                GanPorSeg += 20;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSponsors", nivelSponsors);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSponsors == 9) {
            if (Dinero >= 266000) {
                Dinero = Dinero - 266000;
                nivelSponsors = 10;
                GanPorSeg += 20;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelSponsors", nivelSponsors);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelSponsors == 10) {
            maxlvl.SetActive(true);
            StartCoroutine(quitarmaxlvl());
        }
    }

    /// <summary>
    /// Shows, unlocked at level 16. Each step adds 20, so the full list adds 200 for 1427000.
    /// </summary>
    public virtual void Upgradepack17() {
        if (nivelShows == 0) {
            if (Dinero >= 27000) {
                Dinero = Dinero - 27000;
                nivelShows = 1;
                // The same +20 as Sponsors, starting at 27000, which is 1350 per unit, and ending
                // at 289000, which is 14450 per unit.
                GanPorSeg += 20;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelShows", nivelShows);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelShows == 1) {
            if (Dinero >= 41000) {
                Dinero = Dinero - 41000;
                nivelShows = 2;
                GanPorSeg += 20;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelShows", nivelShows);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelShows == 2) {
            if (Dinero >= 72000) {
                Dinero = Dinero - 72000;
                nivelShows = 3;
                GanPorSeg += 20;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelShows", nivelShows);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelShows == 3) {
            if (Dinero >= 82000) {
                Dinero = Dinero - 82000;
                nivelShows = 4;
                GanPorSeg += 20;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelShows", nivelShows);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelShows == 4) {
            if (Dinero >= 99000) {
                Dinero = Dinero - 99000;
                nivelShows = 5;
                GanPorSeg += 20;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelShows", nivelShows);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelShows == 5) {
            if (Dinero >= 151000) {
                Dinero = Dinero - 151000;
                nivelShows = 6;
                GanPorSeg += 20;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelShows", nivelShows);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelShows == 6) {
            if (Dinero >= 199000) {
                Dinero = Dinero - 199000;
                nivelShows = 7;
                GanPorSeg += 20;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelShows", nivelShows);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelShows == 7) {
            if (Dinero >= 220000) {
                Dinero = Dinero - 220000;
                nivelShows = 8;
                GanPorSeg += 20;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelShows", nivelShows);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelShows == 8) {
            if (Dinero >= 247000) {
                Dinero = Dinero - 247000;
                nivelShows = 9;
                GanPorSeg += 20;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelShows", nivelShows);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelShows == 9) {
            if (Dinero >= 289000) {
                Dinero = Dinero - 289000;
                nivelShows = 10;
                GanPorSeg += 20;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelShows", nivelShows);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelShows == 10) {
            maxlvl.SetActive(true);
            StartCoroutine(quitarmaxlvl());
        }
    }

    /// <summary>
    /// Multi, unlocked at level 18. Each step adds 25, so the full list adds 250 for 1667000.
    /// </summary>
    public virtual void Upgradepack18() {
        if (nivelMulti == 0) {
            if (Dinero >= 42000) {
                Dinero = Dinero - 42000;
                nivelMulti = 1;
                // Each step adds +25. The list opens only at level 18, which is 15000000 Subs, and
                // its first step costs 42000, which is 1680 per unit.
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelMulti", nivelMulti);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelMulti == 1) {
            if (Dinero >= 60000) {
                Dinero = Dinero - 60000;
                nivelMulti = 2;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelMulti", nivelMulti);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelMulti == 2) {
            if (Dinero >= 83000) {
                Dinero = Dinero - 83000;
                nivelMulti = 3;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelMulti", nivelMulti);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelMulti == 3) {
            if (Dinero >= 96000) {
                Dinero = Dinero - 96000;
                nivelMulti = 4;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelMulti", nivelMulti);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelMulti == 4) {
            if (Dinero >= 147000) {
                Dinero = Dinero - 147000;
                nivelMulti = 5;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelMulti", nivelMulti);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelMulti == 5) {
            if (Dinero >= 179000) {
                Dinero = Dinero - 179000;
                nivelMulti = 6;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelMulti", nivelMulti);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelMulti == 6) {
            if (Dinero >= 213000) {
                Dinero = Dinero - 213000;
                nivelMulti = 7;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelMulti", nivelMulti);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelMulti == 7) {
            if (Dinero >= 250000) {
                Dinero = Dinero - 250000;
                nivelMulti = 8;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelMulti", nivelMulti);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelMulti == 8) {
            if (Dinero >= 288000) {
                Dinero = Dinero - 288000;
                nivelMulti = 9;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelMulti", nivelMulti);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelMulti == 9) {
            if (Dinero >= 309000) {
                Dinero = Dinero - 309000;
                nivelMulti = 10;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelMulti", nivelMulti);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelMulti == 10) {
            maxlvl.SetActive(true);
            StartCoroutine(quitarmaxlvl());
        }
    }

    /// <summary>
    /// Hacks, unlocked at level 19. Each step adds 25, so the full list adds 250 for 2223000.
    /// </summary>
    public virtual void Upgradepack19() {
        if (nivelHacks == 0) {
            if (Dinero >= 60000) {
                Dinero = Dinero - 60000;
                nivelHacks = 1;
                // Each step adds +25, as in Multi, starting at 60000, which is 2400 per unit.
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelHacks", nivelHacks);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelHacks == 1) {
            if (Dinero >= 75000) {
                Dinero = Dinero - 75000;
                nivelHacks = 2;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelHacks", nivelHacks);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelHacks == 2) {
            if (Dinero >= 97000) {
                Dinero = Dinero - 97000;
                nivelHacks = 3;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelHacks", nivelHacks);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelHacks == 3) {
            if (Dinero >= 139000) {
                Dinero = Dinero - 139000;
                nivelHacks = 4;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelHacks", nivelHacks);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelHacks == 4) {
            if (Dinero >= 189000) {
                Dinero = Dinero - 189000;
                nivelHacks = 5;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelHacks", nivelHacks);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelHacks == 5) {
            if (Dinero >= 216000) {
                Dinero = Dinero - 216000;
                nivelHacks = 6;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelHacks", nivelHacks);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelHacks == 6) {
            if (Dinero >= 258000) {
                Dinero = Dinero - 258000;
                nivelHacks = 7;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelHacks", nivelHacks);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelHacks == 7) {
            if (Dinero >= 322000) {
                Dinero = Dinero - 322000;
                nivelHacks = 8;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelHacks", nivelHacks);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelHacks == 8) {
            if (Dinero >= 377000) {
                Dinero = Dinero - 377000;
                nivelHacks = 9;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelHacks", nivelHacks);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelHacks == 9) {
            // 490000 for +25 is 19600 per unit, the highest of any ten-step list.
            if (Dinero >= 490000) {
                Dinero = Dinero - 490000;
                nivelHacks = 10;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelHacks", nivelHacks);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelHacks == 10) {
            maxlvl.SetActive(true);
            StartCoroutine(quitarmaxlvl());
        }
    }

    /// <summary>
    /// Propiet, unlocked at level 20, cap 5, and the costliest list. Each step adds 25, so the full
    /// list adds 125 for 12000000. At 1765 subscribers a second and a rate of 1, the last 5000000
    /// step alone takes about 2833 seconds of income.
    /// </summary>
    public virtual void Upgradepack20() {
        if (nivelPropiet == 0) {
            if (Dinero >= 1000000) {
                Dinero = Dinero - 1000000;
                nivelPropiet = 1;
                // Each step adds +25 at prices from 1000000 up. The first step alone is 40000 per
                // unit, more than double any earlier list's dearest step.
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelPropiet", nivelPropiet);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelPropiet == 1) {
            if (Dinero >= 1500000) {
                Dinero = Dinero - 1500000;
                nivelPropiet = 2;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelPropiet", nivelPropiet);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelPropiet == 2) {
            if (Dinero >= 2000000) {
                Dinero = Dinero - 2000000;
                nivelPropiet = 3;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelPropiet", nivelPropiet);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelPropiet == 3) {
            if (Dinero >= 2500000) {
                Dinero = Dinero - 2500000;
                nivelPropiet = 4;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelPropiet", nivelPropiet);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelPropiet == 4) {
            // Every Propiet price is a whole number below 16777216, which a float holds exactly,
            // so the comparison is against the exact price.
            if (Dinero >= 5000000) {
                Dinero = Dinero - 5000000;
                nivelPropiet = 5;
                GanPorSeg += 25;
                PlayerPrefs.SetInt("GanPorSeg", GanPorSeg);
                PlayerPrefs.SetInt("nivelPropiet", nivelPropiet);
            } else { noDinero.SetActive(true); StartCoroutine(quitarnodinero()); }
        } else if (nivelPropiet == 5) {
            maxlvl.SetActive(true);
            StartCoroutine(quitarmaxlvl());
        }
    }

    /// <summary>
    /// Hides maxlvl four seconds after it starts. Like quitarnodinero, with repeated clicks the
    /// first copy to finish hides it.
    /// </summary>
    public virtual IEnumerator quitarmaxlvl() {
        yield return new WaitForSeconds(4);
        maxlvl.SetActive(false);
    }

    /// <summary>
    /// Static, so other code can add subscribers without a reference to this component. The amount
    /// must be written to the "SubsACambiar" key before the call; a key never set reads as 0 and
    /// nothing changes. Subs and its key change at once, and the labels and level follow in the
    /// next Update of a live instance.
    /// </summary>
    public static void AddSubs() {
        // print is MonoBehaviour's static logging helper, which writes through Debug.Log and needs
        // no instance here. The key is read once for this message and again for the sum just
        // below.
        print("desde contador Bug, hay que sumar " + PlayerPrefs.GetInt("SubsACambiar") + " Subs");
        // Plain int addition, unchecked as in SumarSubs. For example, Subs 800 plus a
        // "SubsACambiar" of 1500 gives 2300, and the next Update moves from level 2 to 3 and opens
        // PanelLvl because the step is exactly one.
        Subs += PlayerPrefs.GetInt("SubsACambiar");
        // The "SubsACambiar" key is left as it is, so a second call without rewriting it adds the
        // same amount again.
        PlayerPrefs.SetInt("Subs", Subs);
    }

    /// <summary>
    /// Counterpart of AddSubs for money. The amount is read as a float from "DineroACambiar", so a
    /// fractional amount such as 2.5 is kept.
    /// </summary>
    public static void AddDinero() {
        print("desde contador Bug, hay que sumar " + PlayerPrefs.GetFloat("DineroACambiar") + " Dolares");
        // Saved at once, unlike purchase deductions, so this change is in the store even if the
        // scene is left before the next tick. A negative amount in the key lowers Dinero instead.
        Dinero += PlayerPrefs.GetFloat("DineroACambiar");
        PlayerPrefs.SetFloat("Dinero", Dinero);
    }

    /// <summary>
    /// Subtracts "SubsACambiar" with no floor, so Subs can go below zero. A negative count is
    /// treated as level 1 until income brings it back up.
    /// </summary>
    public static void QuitSubs() {
        print("desde contador Bug, hay que restar " + PlayerPrefs.GetInt("SubsACambiar") + " Subs");
        // For example, Subs 600 minus 200 gives 400. The next Update reloads Lvl as 2, takes the
        // level 1 branch and saves 1 without the panel.
        Subs -= PlayerPrefs.GetInt("SubsACambiar");
        PlayerPrefs.SetInt("Subs", Subs);
    }

    /// <summary>
    /// Subtracts "DineroACambiar" with no floor. A negative balance fails every price test until
    /// income lifts it back to each step's price.
    /// </summary>
    public static void QuitDinero() {
        print("desde contador Bug, hay que restar " + PlayerPrefs.GetFloat("DineroACambiar") + " Dolares");
        // Like the other three static methods, it logs the amount and saves the result straight
        // away. "DineroACambiar" is not cleared, so repeating the call subtracts the same amount
        // again.
        Dinero -= PlayerPrefs.GetFloat("DineroACambiar");
        PlayerPrefs.SetFloat("Dinero", Dinero);
    }

    public virtual void Main() {
    }
}
