/*
 * Runs a recurring inspection whose countdown in seconds is kept in the saved value
 * "timeOutPolice". Start schedules RestarTimeout every second to count it down and Calculate every
 * five seconds to redraw the amounts. Update reloads the countdown each frame: at 2 it draws good
 * or bad, and at 1 it calls saltarPolicia and rearms. saltarPolicia shows the panel and picks one
 * of ten messages, each of which adds or takes subscribers or money through InvertirController.
 * The amounts are a random tenth to sixth of the saved Subs and Dinero, saved as SubsACambiar and
 * DineroACambiar.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class PulisiaIC : MonoBehaviour
{
    /// <summary>
    /// Drawn while the countdown is at 2 and read when it reaches 1; true picks a TextoBueno
    /// reward, false a TextoMalo penalty.
    /// </summary>
    public bool PoliciaBuena;
    public GameObject PoliciaNormal;
    public Text PoliciaTxt;
    public GameObject PoliciaVerde;
    public GameObject PoliciaRojo;
    /// <summary>
    /// Local copy of the saved countdown. RestarTimeout decrements this field rather than the saved
    /// value, so Update must reload it from PlayerPrefs before each decrement.
    /// </summary>
    public int timeOutPolice;
    /// <summary>
    /// 1 to 10, because the int Range leaves out its upper bound of 11.
    /// </summary>
    public int PoliciaID;
    public int SubsPolicia;
    public float DineroPolicia;
    /// <summary>
    /// Switched on when the countdown shows 50 or 400 and never switched off in this class.
    /// </summary>
    public GameObject interestial;
    /// <summary>
    /// Reloaded from PlayerPrefs on every Update; they are the bases of both drawn amounts.
    /// </summary>
    public int Subs;
    public float Dinero;

    public virtual void Start()
    {
        // Integer division sets the bounds: Subs 120 gives Range(12, 20), so 12 to 19. Below 6
        // subscribers both bounds are 0 and the result is 0. Start runs before the first Update,
        // so these are the fields' own values, 0 unless the scene set them.
        SubsPolicia = UnityEngine.Random.Range(Subs / 10, Subs / 6);
        // Both ends are included: Dinero 600 gives 60 to 100.
        DineroPolicia = UnityEngine.Random.Range(Dinero / 10f, Dinero / 6f);
        PlayerPrefs.SetInt("SubsACambiar", SubsPolicia);
        PlayerPrefs.SetFloat("DineroACambiar", DineroPolicia);
        // Both timers follow scaled game time, and each first fires one second after Start.
        InvokeRepeating("RestarTimeout", 1f, 1f);
        InvokeRepeating("Calculate", 1f, 5f);
        // A countdown is only seeded at 500 when none is saved, so an existing countdown carries
        // on across scene loads and saved runs.
        if (!PlayerPrefs.HasKey("timeOutPolice")) PlayerPrefs.SetInt("timeOutPolice", 500);
    }

    public virtual void Update()
    {
        // This is the countdown as it was left after the last frame, before the reload below. The
        // countdown holds each value for about a second of frames, so the call repeats, and
        // SetActive ignores a repeat.
        if (timeOutPolice == 50) interestial.SetActive(true);
        if (timeOutPolice == 400) interestial.SetActive(true);
        timeOutPolice = PlayerPrefs.GetInt("timeOutPolice");
        // A countdown at or below zero is rearmed at 500 without an inspection; the field itself
        // stays at the old value until the reload at the end of Update.
        if (timeOutPolice <= 0) PlayerPrefs.SetInt("timeOutPolice", 500);
        Dinero = PlayerPrefs.GetFloat("Dinero");
        Subs = PlayerPrefs.GetInt("Subs");

        // This runs every frame while the countdown stays at 2, about a second, and the last draw
        // is the one used.
        if (timeOutPolice == 2) randomBoolean();

        // Fires once per cycle because the rearmed countdown is saved right away, so later frames
        // in the same second no longer see 1.
        if (timeOutPolice == 1)
        {
            saltarPolicia();
            timeOutPolice = 0;
            // 400 to 649 seconds plus 10 per level of "nivelSegInf": at level 3 this gives 430 to
            // 679.
            timeOutPolice = UnityEngine.Random.Range(400, 650) + 10 * PlayerPrefs.GetInt("nivelSegInf");
            PlayerPrefs.SetInt("timeOutPolice", timeOutPolice);
        }

        // Brings the field back in line with the saved countdown so that the next RestarTimeout
        // decrements the current value.
        timeOutPolice = PlayerPrefs.GetInt("timeOutPolice");
    }

    public virtual void saltarPolicia()
    {
        // Counts every inspection, good or bad, in the saved value "NumInspec".
        PlayerPrefs.SetInt("NumInspec", PlayerPrefs.GetInt("NumInspec") + 1);
        // Shows the panel together with exactly one of the green or red markers, and hides the
        // other.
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
        // A single decrement per call: after TestPolice saves 3, Update loads 3, and the next two
        // calls take it to 2, when the result is drawn, and then to 1, when the inspection fires.
        timeOutPolice--;
        PlayerPrefs.SetInt("timeOutPolice", timeOutPolice);
    }

    public virtual void randomBoolean()
    {
        // value is n/16777216 with n from 0 to 16777216, so above 0.5 means n of 8388609 or more:
        // 8388608 of the 16777217 outcomes, just under half.
        PoliciaBuena = UnityEngine.Random.value > 0.5f;
    }

    public virtual void TextoBueno()
    {
        // IDs 1 to 5 add subscribers and IDs 6 to 10 add money; the amounts are redrawn first so
        // that the message shows the amount that is saved.
        PoliciaID = UnityEngine.Random.Range(1, 11);
        SubsPolicia = UnityEngine.Random.Range(Subs / 10, Subs / 6);
        DineroPolicia = UnityEngine.Random.Range(Dinero / 10f, Dinero / 6f);
        PlayerPrefs.SetInt("SubsACambiar", SubsPolicia);
        PlayerPrefs.SetFloat("DineroACambiar", DineroPolicia);

        // Each block tests the same ID, so exactly one runs. "#0" rounds the amount to a whole
        // number, e.g. 454.6 prints "455".
        if (PoliciaID == 1)
        {
            PoliciaTxt.text = "Se han añadido correctamente los " + SubsPolicia.ToString("#0") + " Subs que aún no se habían añadido. Lamentamos las imprecisiones que nuestro contador de suscriptores pueda tener.";
            InvertirController.AddSubs();
        }

        if (PoliciaID == 2)
        {
            PoliciaTxt.text = "Tenemos buenas noticias para ti y tu canal. En la última inspección de BOTS se te han eliminado " + SubsPolicia.ToString("#0") + " Subs de forma incorrecta. Ya se te han añadido de forma inmediata.";
            InvertirController.AddSubs();
        }

        if (PoliciaID == 3)
        {
            PoliciaTxt.text = "Una persona famosa se acaba de suscribir a tu canal y por ello has conseguido " + SubsPolicia.ToString("#0") + " Subs muy rápidamente.";
            InvertirController.AddSubs();
        }

        if (PoliciaID == 4)
        {
            PoliciaTxt.text = "Alguien que se estaba pasando por ti había reunido una cantidad de " + SubsPolicia.ToString("#0") + " Subs que se han añadido a tu cuenta después de eliminar al impostor.";
            InvertirController.AddSubs();
        }

        if (PoliciaID == 5)
        {
            PoliciaTxt.text = "Alguien ha subido una review sobre tu canal que le ha encantado al público y " + SubsPolicia.ToString("#0") + " Subs nuevos se han suscrito a tu canal.";
            InvertirController.AddSubs();
        }

        if (PoliciaID == 6)
        {
            PoliciaTxt.text = "¡Felicidades! Debido a tu buen comportamiento han sido añadidos " + DineroPolicia.ToString("#0") + "$ a tu cuenta. Sigue así y llegarás muy lejos.";
            InvertirController.AddDinero();
        }

        if (PoliciaID == 7)
        {
            PoliciaTxt.text = "Tu empresa de Partner te quiere recompensar con " + DineroPolicia.ToString("#0") + "$ ,  por confiar en ellos durante tanto tiempo: “Gracias por confiar en nosotros, esperamos no defraudarte”.";
            InvertirController.AddDinero();
        }

        if (PoliciaID == 8)
        {
            PoliciaTxt.text = "La moneda con la que cobrabas se ha revalorizado positivamente en el mercado así que por ese motivo cobras un extra de " + DineroPolicia.ToString("#0") + "$.";
            InvertirController.AddDinero();
        }

        if (PoliciaID == 9)
        {
            PoliciaTxt.text = "Nos hemos enterado de que pronto será tu cuempleaños y por eso hemos añadido " + DineroPolicia.ToString("#0") + "$ a tu cuenta como regalo. ¡Disfrútalos!";
            InvertirController.AddDinero();
        }

        if (PoliciaID == 10)
        {
            PoliciaTxt.text = "Un donante anónimo ha decidido apoyar tu contenido con " + DineroPolicia.ToString("#0") + "$. Lo único que tenemos de él es un mensaje que dice lo siguiente: “Sigue así, espero que esto te sirva de algo.”";
            InvertirController.AddDinero();
        }
    }

    public virtual void TextoMalo()
    {
        // Unlike TextoBueno, no new amounts are drawn here: the message uses the ones from the
        // last Calculate or Start, which match the SubsACambiar and DineroACambiar saved with
        // them. IDs 1 to 5 take subscribers and IDs 6 to 10 take money.
        PoliciaID = UnityEngine.Random.Range(1, 11);

        if (PoliciaID == 1)
        {
            PoliciaTxt.text = "Bueno, bueno, bueno parece que hemos detectado actividades sospechosas en tu canal. Hemos bajado a tu cuenta " + SubsPolicia.ToString("#0") + " Subs debido a contenido restringido en tus vídeos.";
            InvertirController.QuitSubs();
        }

        if (PoliciaID == 2)
        {
            PoliciaTxt.text = "El equipo de inspección ha visto que subes muy rápido de suscriptores, por lo tanto hemos decidido bajar " + SubsPolicia.ToString("#0") + " Subs a tu cuenta para evitar posibles fraudes relacionados con BOTS.";
            InvertirController.QuitSubs();
        }

        if (PoliciaID == 3)
        {
            PoliciaTxt.text = "Debido a una reclamación de Copyright de un usuario anónimo se te ha castigado retirando un total de " + SubsPolicia.ToString("#0") + " Subs a tu cuenta.";
            InvertirController.QuitSubs();
        }

        if (PoliciaID == 4)
        {
            PoliciaTxt.text = "Después de una limpieza de cuentas inactivas hemos encontrado " + SubsPolicia.ToString("#0") + " Subs en tu canal que ya no siguen el contenido que subes a tu canal.";
            InvertirController.QuitSubs();
        }

        if (PoliciaID == 5)
        {
            PoliciaTxt.text = "Lamentamos darle la triste noticia de que se le han sumado erróneamente " + SubsPolicia.ToString("#0") + " Subs así que los hemos retirado antes de que sea más tarde. Sentimos nuestro error profundamente.";
            InvertirController.QuitSubs();
        }

        if (PoliciaID == 6)
        {
            PoliciaTxt.text = "Después de un cobro equivocado de " + DineroPolicia.ToString("#0") + "$ ,se ha retirado esa cantidad de tu cuenta. Sentimos mucho el grave error.";
            InvertirController.QuitDinero();
        }

        if (PoliciaID == 7)
        {
            PoliciaTxt.text = "La política de tu empresa Partner ha bajado durante unas horas el sueldo que cobrabas por cada suscriptor así que las pérdidas totales han sido de unos " + DineroPolicia.ToString("#0") + "$.";
            InvertirController.QuitDinero();
        }

        if (PoliciaID == 8)
        {
            PoliciaTxt.text = "La moneda con la que cobrabas se ha revalorizado negativamente en el mercado así que por ese motivo dejas de cobrar " + DineroPolicia.ToString("#0") + "$.";
            InvertirController.QuitDinero();
        }

        if (PoliciaID == 9)
        {
            PoliciaTxt.text = "Hemos detectado que un hacker ha robado " + DineroPolicia.ToString("#0") + "$ de tu cuenta debido a un fallo en nuestro sistema de seguridad. Pedimos disculpas y esperamos que pronto se solucione.";
            InvertirController.QuitDinero();
        }

        if (PoliciaID == 10)
        {
            PoliciaTxt.text = "Parece que se ha detectado algún caso de corrupción en tu empresa de Partner. Por lo tanto hemos retirado " + DineroPolicia.ToString("#0") + "$ de tu cuenta para recuperar el dinero perdido.";
            InvertirController.QuitDinero();
        }
    }

    public virtual void TestPolice()
    {
        // As a public parameterless method this can be pressed with "click PulisiaIC.TestPolice",
        // which brings the inspection about three seconds closer than the usual countdown.
        PlayerPrefs.SetInt("timeOutPolice", 3);
    }

    public virtual void Calculate()
    {
        // Runs every five seconds, so the saved amounts follow the Subs and Dinero that Update
        // reloads, using the same bounds as in Start.
        SubsPolicia = UnityEngine.Random.Range(Subs / 10, Subs / 6);
        DineroPolicia = UnityEngine.Random.Range(Dinero / 10f, Dinero / 6f);
        PlayerPrefs.SetInt("SubsACambiar", SubsPolicia);
        PlayerPrefs.SetFloat("DineroACambiar", DineroPolicia);
    }

    public virtual void Main()
    {
    }
}
