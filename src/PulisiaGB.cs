/*
 * Runs a countdown, kept both in a field and in PlayerPrefs, that drives timed panels and a random
 * inspection that adds or removes subscribers or money. Start schedules RestarTimeout once a
 * second to lower and save the counter, and Calculate every five seconds to refresh the inspection
 * amounts from the Subs and Dinero values that Update reloads each frame. Update reacts to exact
 * counter values: panels at 400, 250, 235 and 50, a coin toss at 2, and at 1 the inspection
 * through saltarPolicia, after which a fresh countdown is saved. Because Update reads the counter
 * back from PlayerPrefs, anything that writes that key steers the cycle.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class PulisiaGB : MonoBehaviour
{
    /// <summary>
    /// Chosen at count 2 by randomBoolean and read at count 1 by saltarPolicia to pick the green or
    /// red outcome.
    /// </summary>
    public bool PoliciaBuena;
    public GameObject PoliciaNormal;
    public Text PoliciaTxt;
    public GameObject PoliciaVerde;
    public GameObject PoliciaRojo;
    /// <summary>
    /// Seconds left until the next inspection; mirrors the timeOutPolice PlayerPrefs key.
    /// </summary>
    public int timeOutPolice;
    /// <summary>
    /// Ranges from 1 to 10 and selects the message: 1 to 5 change subscribers, 6 to 10 change
    /// money.
    /// </summary>
    public int PoliciaID;
    public int SubsPolicia;
    public float DineroPolicia;
    public GameObject interestial;
    public GameObject informador;
    public GameObject codigos;
    public GameObject recompensadiaria;
    public GameObject recompensadiari2;
    public GameObject moneyPanel;
    public GameObject tienda;
    public GameObject subirvideo;
    public GameObject subirvideo2;
    public int Subs;
    public float Dinero;

    public virtual void Start()
    {
        // Lowering the counter once a second means each value holds for about a second's worth of
        // frames, which Update's exact-value checks rely on.
        InvokeRepeating("RestarTimeout", 1f, 1f);
        InvokeRepeating("Calculate", 1f, 5f);
        // The 500 default applies only when no saved countdown exists; otherwise the saved value
        // carries on.
        if (!PlayerPrefs.HasKey("timeOutPolice")) PlayerPrefs.SetInt("timeOutPolice", 500);
    }

    public virtual void Update()
    {
        // These checks use the value read on the previous frame, and a matching block runs again
        // on every frame while the counter holds that value.
        if (timeOutPolice == 50) interestial.SetActive(true);
        if (timeOutPolice == 400) interestial.SetActive(true);

        if (timeOutPolice == 250)
        {
            informador.SetActive(true);
            Handheld.Vibrate();
            PlayerPrefs.SetInt("OfertaDisponible", 1);
            codigos.SetActive(false);
            recompensadiaria.SetActive(false);
            recompensadiari2.SetActive(false);
            tienda.SetActive(false);
            moneyPanel.SetActive(true);
        }

        if (timeOutPolice == 235)
        {
            informador.SetActive(false);
            PlayerPrefs.SetInt("OfertaDisponible", 0);
        }

        // Reloading every frame lets outside writes to the key, such as TestPolice, take effect on
        // the next frame.
        timeOutPolice = PlayerPrefs.GetInt("timeOutPolice");
        // The field keeps its value of zero or below for the rest of this frame; the next frame
        // reads 500.
        if (timeOutPolice <= 0) PlayerPrefs.SetInt("timeOutPolice", 500);
        Dinero = PlayerPrefs.GetFloat("Dinero");
        Subs = PlayerPrefs.GetInt("Subs");

        // The outcome is settled one second ahead, so saltarPolicia at count 1 sees it.
        if (timeOutPolice == 2) randomBoolean();

        if (timeOutPolice == 1)
        {
            saltarPolicia();
            timeOutPolice = 0;
            // The integer Range excludes its upper bound, giving 400 to 649, plus 10 per
            // nivelSegInf level; at level 3 that is 430 to 679. Saving at once moves the key off
            // 1, so the inspection fires only once.
            timeOutPolice = UnityEngine.Random.Range(400, 650) + 10 * PlayerPrefs.GetInt("nivelSegInf");
            PlayerPrefs.SetInt("timeOutPolice", timeOutPolice);
        }
    }

    public virtual void saltarPolicia()
    {
        // Counts inspections across sessions through PlayerPrefs.
        PlayerPrefs.SetInt("NumInspec", PlayerPrefs.GetInt("NumInspec") + 1);
        // The base panel is shown in both cases; only one of the green and red panels stays
        // active.
        PoliciaNormal.SetActive(true);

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

    public virtual void RestarTimeout()
    {
        // The field and the key are kept equal, so Update's reload on the next frame sees this
        // decrement.
        timeOutPolice--;
        PlayerPrefs.SetInt("timeOutPolice", timeOutPolice);
    }

    public virtual void randomBoolean()
    {
        // Gives a roughly even chance of the good or bad outcome.
        PoliciaBuena = UnityEngine.Random.value > 0.5f;
    }

    public virtual void TextoBueno()
    {
        // The exclusive upper bound makes this 1 to 10.
        PoliciaID = UnityEngine.Random.Range(1, 11);
        // Integer division sets the bounds: Subs 600 gives Range(60, 100), so 60 to 99; below 6
        // subscribers both bounds are 0 and the amount is 0. The float range includes both ends,
        // so Dinero 1200 gives 120 to 200.
        SubsPolicia = UnityEngine.Random.Range(Subs / 10, Subs / 6);
        DineroPolicia = UnityEngine.Random.Range(Dinero / 10f, Dinero / 6f);
        // The ContadorBug calls below take no arguments; the amounts are saved under these keys
        // just before them.
        PlayerPrefs.SetInt("SubsACambiar", SubsPolicia);
        PlayerPrefs.SetFloat("DineroACambiar", DineroPolicia);

        if (PoliciaID == 1)
        {
            // The "#0" format shows the amount rounded to a whole number.
            PoliciaTxt.text = "Se han añadido correctamente los " + SubsPolicia.ToString("#0") + " Subs que aún no se habían añadido. Lamentamos las imprecisiones que nuestro contador de suscriptores pueda tener.";
            ContadorBug.AddSubs();
        }

        if (PoliciaID == 2)
        {
            PoliciaTxt.text = "Tenemos buenas noticias para ti y tu canal. En la última inspección de BOTS se te han eliminado " + SubsPolicia.ToString("#0") + " Subs de forma incorrecta. Ya se te han añadido de forma inmediata.";
            ContadorBug.AddSubs();
        }

        if (PoliciaID == 3)
        {
            PoliciaTxt.text = "Una persona famosa se acaba de suscribir a tu canal y por ello has conseguido " + SubsPolicia.ToString("#0") + " Subs muy rápidamente.";
            ContadorBug.AddSubs();
        }

        if (PoliciaID == 4)
        {
            PoliciaTxt.text = "Alguien que se estaba pasando por ti había reunido una cantidad de " + SubsPolicia.ToString("#0") + " Subs que se han añadido a tu cuenta después de eliminar al impostor.";
            ContadorBug.AddSubs();
        }

        if (PoliciaID == 5)
        {
            PoliciaTxt.text = "Alguien ha subido una review sobre tu canal que le ha encantado al público y " + SubsPolicia.ToString("#0") + " Subs nuevos se han suscrito a tu canal.";
            ContadorBug.AddSubs();
        }

        if (PoliciaID == 6)
        {
            // Money messages show DineroPolicia rounded the same way.
            PoliciaTxt.text = "¡Felicidades! Debido a tu buen comportamiento han sido añadidos " + DineroPolicia.ToString("#0") + "$ a tu cuenta. Sigue así y llegarás muy lejos.";
            ContadorBug.AddDinero();
        }

        if (PoliciaID == 7)
        {
            PoliciaTxt.text = "Tu empresa de Partner te quiere recompensar con " + DineroPolicia.ToString("#0") + "$ ,  por confiar en ellos durante tanto tiempo: “Gracias por confiar en nosotros, esperamos no defraudarte”.";
            ContadorBug.AddDinero();
        }

        if (PoliciaID == 8)
        {
            PoliciaTxt.text = "La moneda con la que cobrabas se ha revalorizado positivamente en el mercado así que por ese motivo cobras un extra de " + DineroPolicia.ToString("#0") + "$.";
            ContadorBug.AddDinero();
        }

        if (PoliciaID == 9)
        {
            PoliciaTxt.text = "Nos hemos enterado de que pronto será tu cuempleaños y por eso hemos añadido " + DineroPolicia.ToString("#0") + "$ a tu cuenta como regalo. ¡Disfrútalos!";
            ContadorBug.AddDinero();
        }

        if (PoliciaID == 10)
        {
            PoliciaTxt.text = "Un donante anónimo ha decidido apoyar tu contenido con " + DineroPolicia.ToString("#0") + "$. Lo único que tenemos de él es un mensaje que dice lo siguiente: “Sigue así, espero que esto te sirva de algo.”";
            ContadorBug.AddDinero();
        }
    }

    /// <summary>
    /// Draws only the message number; the amounts come from the last Calculate run, at most about
    /// five seconds old, or from an earlier TextoBueno.
    /// </summary>
    public virtual void TextoMalo()
    {
        PoliciaID = UnityEngine.Random.Range(1, 11);

        if (PoliciaID == 1)
        {
            // Subscriber losses use SubsPolicia and QuitSubs, money losses from 6 on use
            // DineroPolicia and QuitDinero.
            PoliciaTxt.text = "Bueno, bueno, bueno parece que hemos detectado actividades sospechosas en tu canal. Hemos bajado a tu cuenta " + SubsPolicia.ToString("#0") + " Subs debido a contenido restringido en tus vídeos.";
            ContadorBug.QuitSubs();
        }

        if (PoliciaID == 2)
        {
            PoliciaTxt.text = "El equipo de inspección ha visto que subes muy rápido de suscriptores, por lo tanto hemos decidido bajar " + SubsPolicia.ToString("#0") + " Subs a tu cuenta para evitar posibles fraudes relacionados con BOTS.";
            ContadorBug.QuitSubs();
        }

        if (PoliciaID == 3)
        {
            PoliciaTxt.text = "Debido a una reclamación de Copyright de un usuario anónimo se te ha castigado retirando un total de " + SubsPolicia.ToString("#0") + " Subs a tu cuenta.";
            ContadorBug.QuitSubs();
        }

        if (PoliciaID == 4)
        {
            PoliciaTxt.text = "Después de una limpieza de cuentas inactivas hemos encontrado " + SubsPolicia.ToString("#0") + " Subs en tu canal que ya no siguen el contenido que subes a tu canal.";
            ContadorBug.QuitSubs();
        }

        if (PoliciaID == 5)
        {
            PoliciaTxt.text = "Lamentamos darle la triste noticia de que se le han sumado erróneamente " + SubsPolicia.ToString("#0") + " Subs así que los hemos retirado antes de que sea más tarde. Sentimos nuestro error profundamente.";
            ContadorBug.QuitSubs();
        }

        if (PoliciaID == 6)
        {
            PoliciaTxt.text = "Después de un cobro equivocado de " + DineroPolicia.ToString("#0") + "$ ,se ha retirado esa cantidad de tu cuenta. Sentimos mucho el grave error.";
            ContadorBug.QuitDinero();
        }

        if (PoliciaID == 7)
        {
            PoliciaTxt.text = "La política de tu empresa Partner ha bajado durante unas horas el sueldo que cobrabas por cada suscriptor así que las pérdidas totales han sido de unos " + DineroPolicia.ToString("#0") + "$.";
            ContadorBug.QuitDinero();
        }

        if (PoliciaID == 8)
        {
            PoliciaTxt.text = "La moneda con la que cobrabas se ha revalorizado negativamente en el mercado así que por ese motivo dejas de cobrar " + DineroPolicia.ToString("#0") + "$.";
            ContadorBug.QuitDinero();
        }

        if (PoliciaID == 9)
        {
            PoliciaTxt.text = "Hemos detectado que un hacker ha robado " + DineroPolicia.ToString("#0") + "$ de tu cuenta debido a un fallo en nuestro sistema de seguridad. Pedimos disculpas y esperamos que pronto se solucione.";
            ContadorBug.QuitDinero();
        }

        if (PoliciaID == 10)
        {
            PoliciaTxt.text = "Parece que se ha detectado algún caso de corrupción en tu empresa de Partner. Por lo tanto hemos retirado " + DineroPolicia.ToString("#0") + "$ de tu cuenta para recuperar el dinero perdido.";
            ContadorBug.QuitDinero();
        }
    }

    public virtual void TestPolice()
    {
        // Setting 3 makes the next two ticks pass through 2 and 1, so a coin toss and an
        // inspection follow within about two seconds.
        PlayerPrefs.SetInt("timeOutPolice", 3);
    }

    public virtual void Calculate()
    {
        // Same formula as TextoBueno, keeping the stored amounts current for the bad outcome,
        // which does not redraw them.
        SubsPolicia = UnityEngine.Random.Range(Subs / 10, Subs / 6);
        DineroPolicia = UnityEngine.Random.Range(Dinero / 10f, Dinero / 6f);
        PlayerPrefs.SetInt("SubsACambiar", SubsPolicia);
        PlayerPrefs.SetFloat("DineroACambiar", DineroPolicia);
    }

    public virtual void Main()
    {
    }
}
