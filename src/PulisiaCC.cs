/*
 * Runs a recurring inspection event driven by a countdown stored in the "timeOutPolice"
 * preference, which drops by one each second. The good or bad outcome is drawn when the countdown
 * reaches 2. At 1, the outcome is shown and subs or money change through CasinoController, and a
 * new countdown is stored. Update reloads the countdown, Dinero and Subs from PlayerPrefs on every
 * frame, so the preference, not the field, holds the real value. Calculate refreshes the event
 * amounts every five seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class PulisiaCC : MonoBehaviour
{

    /// <summary>
    /// Set at countdown 2 by randomBoolean and read at countdown 1 by saltarPolicia to choose the
    /// green or red outcome.
    /// </summary>
    public bool PoliciaBuena;
    public GameObject PoliciaNormal;
    public Text PoliciaTxt;
    public GameObject PoliciaVerde;
    public GameObject PoliciaRojo;
    /// <summary>
    /// Mirrors the "timeOutPolice" preference. RestarTimeout writes the decremented field back and
    /// Update reloads it, so direct writes to the preference, as in TestPolice, take effect within
    /// a frame.
    /// </summary>
    public int timeOutPolice;
    public int PoliciaID;
    /// <summary>
    /// Amounts shown in the messages. Calculate recomputes them every five seconds and TextoBueno
    /// recomputes them again, but TextoMalo uses whatever values were last stored.
    /// </summary>
    public int SubsPolicia;
    public float DineroPolicia;
    public GameObject interestial;
    public int Subs;
    public float Dinero;

    // Use this for initialization
    void Start()
    {
        // The first tick comes after one second, then one tick per second, and each tick lowers
        // the countdown by one.
        InvokeRepeating("RestarTimeout", 1, 1);
        // Refreshes the event amounts every five seconds from the latest Subs and Dinero.
        InvokeRepeating("Calculate", 1, 5);
        // 500 is the countdown for a first run; later values come from the reset in Update.
        if (!PlayerPrefs.HasKey("timeOutPolice"))
            PlayerPrefs.SetInt("timeOutPolice", 500);
    }

    // Update is called once per frame
    void Update()
    {
        // These checks see the value loaded at the end of the previous frame, so the interstitial
        // is activated on every frame of the second in which the countdown equals 50 or 400.
        if (timeOutPolice == 50)
            interestial.SetActive(true);
        if (timeOutPolice == 400)
            interestial.SetActive(true);
        timeOutPolice = PlayerPrefs.GetInt("timeOutPolice");
        // Catches a countdown at zero or below and restarts it at 500.
        if (timeOutPolice <= 0)
            PlayerPrefs.SetInt("timeOutPolice", 500);
        Dinero = PlayerPrefs.GetFloat("Dinero");
        Subs = PlayerPrefs.GetInt("Subs");
        // While the countdown is 2 this runs on every frame, so the last random draw of that
        // second decides the outcome.
        if (timeOutPolice == 2)
            randomBoolean();
        if (timeOutPolice == 1)
        {
            saltarPolicia();
            timeOutPolice = 0;
            // Integer Random.Range excludes its upper bound, so with nivelSegInf at 3 the new
            // countdown is 430 to 679 seconds.
            timeOutPolice = Random.Range(400, 650) + (10 * PlayerPrefs.GetInt("nivelSegInf"));
            PlayerPrefs.SetInt("timeOutPolice", timeOutPolice);
        }
        timeOutPolice = PlayerPrefs.GetInt("timeOutPolice");
    }

    public void saltarPolicia()
    {
        // Counts inspections; GetInt returns 0 when the key is absent, so the first inspection
        // stores 1.
        PlayerPrefs.SetInt("NumInspec", PlayerPrefs.GetInt("NumInspec") + 1);
        PoliciaNormal.SetActive(true);
        // Exactly one of the two coloured objects is left active, matching the text chosen below.
        if (PoliciaBuena)
        {
            PoliciaVerde.SetActive(true);
            PoliciaRojo.SetActive(false);
            TextoBueno();
            
        }
        else
        {
            PoliciaRojo.SetActive(true);
            PoliciaVerde.SetActive(false);
            TextoMalo();
        }
    }

    public void RestarTimeout()
    {
        // Lowers the field rather than reading the preference first; Update reloads the field from
        // the preference each frame, which keeps the two in step.
        timeOutPolice--;
        PlayerPrefs.SetInt("timeOutPolice", timeOutPolice);
    }

    public void randomBoolean()
    {
        // Gives roughly even odds; Random.value lies between 0 and 1 inclusive.
        PoliciaBuena = Random.value > 0.5f;
    }

    public void TextoBueno()
    {
        // Integer Random.Range excludes the maximum, so PoliciaID is 1 to 10. IDs 1 to 5 report
        // subs and IDs 6 to 10 report money.
        PoliciaID = Random.Range(1, 11);
        // Integer division sets the bounds: with 100 Subs the range is 10 to 15, and with fewer
        // than 10 Subs the amount is 0.
        SubsPolicia = Random.Range(Subs / 10, Subs / 6);
        // The float overload includes both ends, so with Dinero at 600 the amount is 60 to 100.
        DineroPolicia = Random.Range(Dinero / 10, Dinero / 6);
        // These keys hold the amounts just shown, the same ones Calculate stores every five
        // seconds.
        PlayerPrefs.SetInt("SubsACambiar", SubsPolicia);
        PlayerPrefs.SetFloat("DineroACambiar", DineroPolicia);
        if (PoliciaID == 1)
        {
            PoliciaTxt.text = "Se han añadido correctamente los "+SubsPolicia.ToString("#0") + " Subs que aún no se habían añadido. Lamentamos las imprecisiones que nuestro contador de suscriptores pueda tener.";
            CasinoController.AddSubs();
        }
        if (PoliciaID == 2)
        {
            PoliciaTxt.text = "Tenemos buenas noticias para ti y tu canal. En la última inspección de BOTS se te han eliminado "+ SubsPolicia.ToString("#0") + " Subs de forma incorrecta. Ya se te han añadido de forma inmediata.";
            CasinoController.AddSubs();

        }
        if (PoliciaID == 3)
        {
            PoliciaTxt.text = "Una persona famosa se acaba de suscribir a tu canal y por ello has conseguido "+SubsPolicia.ToString("#0") + " Subs muy rápidamente.";
            CasinoController.AddSubs();

        }
        if (PoliciaID == 4)
        {
            PoliciaTxt.text = "Alguien que se estaba pasando por ti había reunido una cantidad de "+SubsPolicia.ToString("#0") + " Subs que se han añadido a tu cuenta después de eliminar al impostor.";
            CasinoController.AddSubs();

        }
        if (PoliciaID == 5)
        {
            PoliciaTxt.text = "Alguien ha subido una review sobre tu canal que le ha encantado al público y "+ SubsPolicia.ToString("#0") + " Subs nuevos se han suscrito a tu canal.";
            CasinoController.AddSubs();

        }
        if (PoliciaID == 6)
        {
            PoliciaTxt.text = "¡Felicidades! Debido a tu buen comportamiento han sido añadidos "+DineroPolicia.ToString("#0") + "$ a tu cuenta. Sigue así y llegarás muy lejos.";
            CasinoController.AddDinero();

        }
        if (PoliciaID == 7)
        {
            PoliciaTxt.text = "Tu empresa de Partner te quiere recompensar con "+DineroPolicia.ToString("#0") + "$ ,  por confiar en ellos durante tanto tiempo: “Gracias por confiar en nosotros, esperamos no defraudarte”.";
            CasinoController.AddDinero();

        }
        if (PoliciaID == 8)
        {
            PoliciaTxt.text = "La moneda con la que cobrabas se ha revalorizado positivamente en el mercado así que por ese motivo cobras un extra de "+ DineroPolicia.ToString("#0") + "$.";
            CasinoController.AddDinero();

        }
        if (PoliciaID == 9)
        {
            PoliciaTxt.text = "Nos hemos enterado de que pronto será tu cuempleaños y por eso hemos añadido "+DineroPolicia.ToString("#0") + "$ a tu cuenta como regalo. ¡Disfrútalos!";
            CasinoController.AddDinero();

        }
        if (PoliciaID == 10)
        {
            PoliciaTxt.text = "Un donante anónimo ha decidido apoyar tu contenido con "+DineroPolicia.ToString("#0") + "$. Lo único que tenemos de él es un mensaje que dice lo siguiente: “Sigue así, espero que esto te sirva de algo.”";
            CasinoController.AddDinero();

        }
    }
    public void TextoMalo()
    {
        // Uses the same split as TextoBueno: 1 to 5 take subs and 6 to 10 take money. SubsPolicia
        // and DineroPolicia are not redrawn here, so the amounts come from the last Calculate run.
        PoliciaID = Random.Range(1, 11);
        if (PoliciaID == 1)
        {
            PoliciaTxt.text = "Bueno, bueno, bueno parece que hemos detectado actividades sospechosas en tu canal. Hemos bajado a tu cuenta " + SubsPolicia.ToString("#0") + " Subs debido a contenido restringido en tus vídeos.";
            CasinoController.QuitSubs();
        }
        if (PoliciaID == 2)
        {
            PoliciaTxt.text = "El equipo de inspección ha visto que subes muy rápido de suscriptores, por lo tanto hemos decidido bajar " + SubsPolicia.ToString("#0") + " Subs a tu cuenta para evitar posibles fraudes relacionados con BOTS.";
            CasinoController.QuitSubs();

        }
        if (PoliciaID == 3)
        {
            PoliciaTxt.text = "Debido a una reclamación de Copyright de un usuario anónimo se te ha castigado retirando un total de "+SubsPolicia.ToString("#0") +" Subs a tu cuenta.";
            CasinoController.QuitSubs();

        }
        if (PoliciaID == 4)
        {
            PoliciaTxt.text = "Después de una limpieza de cuentas inactivas hemos encontrado "+SubsPolicia.ToString("#0") +" Subs en tu canal que ya no siguen el contenido que subes a tu canal.";
            CasinoController.QuitSubs();

        }
        if (PoliciaID == 5)
        {
            PoliciaTxt.text = "Lamentamos darle la triste noticia de que se le han sumado erróneamente " + SubsPolicia.ToString("#0") + " Subs así que los hemos retirado antes de que sea más tarde. Sentimos nuestro error profundamente.";
            CasinoController.QuitSubs();

        }
        if (PoliciaID == 6)
        {
            PoliciaTxt.text = "Después de un cobro equivocado de " +DineroPolicia.ToString("#0") + "$ ,se ha retirado esa cantidad de tu cuenta. Sentimos mucho el grave error.";
            CasinoController.QuitDinero();

        }
        if (PoliciaID == 7)
        {
            PoliciaTxt.text = "La política de tu empresa Partner ha bajado durante unas horas el sueldo que cobrabas por cada suscriptor así que las pérdidas totales han sido de unos "+DineroPolicia.ToString("#0") + "$.";
            CasinoController.QuitDinero();

        }
        if (PoliciaID == 8)
        {
            PoliciaTxt.text = "La moneda con la que cobrabas se ha revalorizado negativamente en el mercado así que por ese motivo dejas de cobrar "+DineroPolicia.ToString("#0")+ "$.";
            CasinoController.QuitDinero();

        }
        if (PoliciaID == 9)
        {
            PoliciaTxt.text = "Hemos detectado que un hacker ha robado " + DineroPolicia.ToString("#0")+ "$ de tu cuenta debido a un fallo en nuestro sistema de seguridad. Pedimos disculpas y esperamos que pronto se solucione.";
            CasinoController.QuitDinero();


        }
        if (PoliciaID == 10)
        {
            PoliciaTxt.text = "Parece que se ha detectado algún caso de corrupción en tu empresa de Partner. Por lo tanto hemos retirado "+DineroPolicia.ToString("#0") + "$ de tu cuenta para recuperar el dinero perdido.";
            CasinoController.QuitDinero();

        }
    }

    /// <summary>
    /// Sets the countdown to 3 so the event fires about two seconds later.
    /// </summary>
    public void TestPolice()
    {
            PlayerPrefs.SetInt("timeOutPolice", 3);
    }
    public void Calculate()
    {

        // Uses the same bounds as TextoBueno, refreshed so the stored amounts track the player's
        // current totals.
        SubsPolicia = Random.Range(Subs / 10, Subs / 6);
        DineroPolicia = Random.Range(Dinero / 10, Dinero / 6);
        PlayerPrefs.SetInt("SubsACambiar", SubsPolicia);
        PlayerPrefs.SetFloat("DineroACambiar", DineroPolicia);
    }
}
