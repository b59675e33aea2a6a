/*
 * Drives a timed random event that gives or takes subscribers or money, with PartnerController
 * applying the change. RestarTimeout lowers a countdown saved under timeOutPolice once per second.
 * Update reloads that countdown every frame, rolls good or bad at 2, fires saltarPolicia at 1 and
 * then saves a new random wait, and shows the interestial object at 50 and 400. Calculate redraws
 * the amounts every five seconds from the Subs and Dinero values that Update mirrors from
 * PlayerPrefs. The good branch redraws them again before choosing one of ten messages.
 */
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang.Runtime;
using System;

[Serializable]
public class PulisiaPC : MonoBehaviour
{
    /// <summary>
    /// True sends saltarPolicia to the green reward branch; it is rolled while the countdown reads
    /// 2.
    /// </summary>
    public bool PoliciaBuena;
    public GameObject PoliciaNormal;
    public Text PoliciaTxt;
    public GameObject PoliciaVerde;
    public GameObject PoliciaRojo;
    /// <summary>
    /// Mirror of the saved countdown. It is reloaded from PlayerPrefs each frame, so edits must go
    /// through the key.
    /// </summary>
    public int timeOutPolice;
    public int PoliciaID;
    /// <summary>
    /// Amount shown in penalty and reward texts. Calculate redraws it every five seconds and
    /// TextoBueno redraws it again.
    /// </summary>
    public int SubsPolicia;
    public float DineroPolicia;
    public GameObject interestial;
    public int Subs;
    public float Dinero;

    public virtual void Start()
    {
        // The decrement runs every second and the amount refresh every five seconds, both starting
        // one second in.
        InvokeRepeating("RestarTimeout", 1, 1);
       InvokeRepeating("Calculate", 1, 5);
 
        // Only a missing key gets the 500-second start, so an existing countdown carries over
        // between sessions.
        if (!PlayerPrefs.HasKey("timeOutPolice"))
           {
     
           PlayerPrefs.SetInt("timeOutPolice",500);
     
            }
    }

    public virtual void Update()
    {
        // Uses last frame's cached count, before the reload below. A value of 50 or 400 lasts a
        // whole second, so activation repeats across those frames.
        if (timeOutPolice == 50){
            interestial.SetActive(true);
        }
        if (timeOutPolice == 400){
            interestial.SetActive(true);
        }
        timeOutPolice = PlayerPrefs.GetInt("timeOutPolice");
        // Zero or negative counts are replaced by 500 in PlayerPrefs; the reload at the end of
        // Update copies that back into the field.
        if (timeOutPolice <= 0){
          PlayerPrefs.SetInt("timeOutPolice",500);
        }
        Dinero = PlayerPrefs.GetFloat("Dinero");
        Subs = PlayerPrefs.GetInt("Subs");
        // Because the count reads 2 for a full second, the roll repeats each frame and the final
        // roll decides the branch.
        if (timeOutPolice == 2){
            randomBoolean();
        }
        // The new wait is saved straight away, which moves the count off 1 so the event runs only
        // once per cycle.
        if (timeOutPolice == 1){
            saltarPolicia();
            timeOutPolice = 0;
            // Waits 400 to 649 seconds, since the integer upper bound is excluded, plus 10 seconds
            // per nivelSegInf level; level 5 gives 450 to 699.
            timeOutPolice = UnityEngine.Random.Range(400,650) + (10 * PlayerPrefs.GetInt("nivelSegInf"));
            PlayerPrefs.SetInt("timeOutPolice",timeOutPolice);
        }
        // Reload so the field agrees with anything saved earlier in this frame.
        timeOutPolice = PlayerPrefs.GetInt("timeOutPolice");
    }

    public virtual void saltarPolicia()
    {
        
        // Increments the NumInspec total on every event, whichever branch follows.
        PlayerPrefs.SetInt("NumInspec", PlayerPrefs.GetInt("NumInspec") + 1);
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
        // Works from the freshly reloaded value and saves it back, so a value written elsewhere,
        // as by TestPolice, keeps counting down from there.
        timeOutPolice -= 1;
        PlayerPrefs.SetInt("timeOutPolice",timeOutPolice);
    }

    public virtual void randomBoolean()
    {
        
        // Random.value falls between 0 and 1, giving about a fifty-fifty chance of the reward
        // branch.
        PoliciaBuena = UnityEngine.Random.value > 0.5f;
        
    }

    public virtual void TextoBueno()
    {
        // Draws an id from 1 to 10: ids 1 to 5 use the subscriber amount and ids 6 to 10 use
        // money.
        PoliciaID = UnityEngine.Random.Range(1,11);
        // Both bounds use integer division: Subs at 1200 gives Range(120,200), which is 120 to
        // 199, and fewer than 10 subscribers yields 0.
        SubsPolicia = UnityEngine.Random.Range(Subs /10, Subs/6);
        Debug.Log("partner controller bug");
        // The float draw includes both ends: Dinero at 600 gives 60 to 100.
        DineroPolicia = UnityEngine.Random.Range(Dinero /10f, Dinero/6f);
        // Saved before any PartnerController call, so the stored amounts match the ones just
        // drawn.
        PlayerPrefs.SetInt("SubsACambiar", SubsPolicia);
        PlayerPrefs.SetFloat("DineroACambiar", DineroPolicia);
        if (PoliciaID == 1){
            
            // "#0" rounds the amount to a whole number in the text.
            PoliciaTxt.text = "Se han añadido correctamente los " + (SubsPolicia).ToString("#0") + " Subs que aún no se habían añadido. Lamentamos las imprecisiones que nuestro contador de suscriptores pueda tener.";
            PartnerController.AddSubs();
        
           
        } 
        if (PoliciaID == 2){
            
            PoliciaTxt.text = "Tenemos buenas noticias para ti y tu canal. En la última inspección de BOTS se te han eliminado " + (SubsPolicia).ToString("#0") + " Subs de forma incorrecta. Ya se te han añadido de forma inmediata.";
            PartnerController.AddSubs();
           
        } 
        if (PoliciaID == 3){
            
            PoliciaTxt.text = "Una persona famosa se acaba de suscribir a tu canal y por ello has conseguido " + (SubsPolicia).ToString("#0") + " Subs muy rápidamente.";
            PartnerController.AddSubs();
        
           
        } 
        if (PoliciaID == 4){
            
            PoliciaTxt.text = "Alguien que se estaba pasando por ti había reunido una cantidad de " + (SubsPolicia).ToString("#0") + " Subs que se han añadido a tu cuenta después de eliminar al impostor.";
            PartnerController.AddSubs();
           
        } 
        if (PoliciaID == 5){
            
            PoliciaTxt.text = "Alguien ha subido una review sobre tu canal que le ha encantado al público y " + (SubsPolicia).ToString("#0") + " Subs nuevos se han suscrito a tu canal.";
            PartnerController.AddSubs();
           
        } 
        if (PoliciaID == 6){
            
            PoliciaTxt.text = "¡Felicidades! Debido a tu buen comportamiento han sido añadidos " + (DineroPolicia).ToString("#0") + "$ a tu cuenta. Sigue así y llegarás muy lejos.";
            PartnerController.AddDinero();
        } 
        if (PoliciaID == 7){
            
            PoliciaTxt.text = "Tu empresa de Partner te quiere recompensar con " + (DineroPolicia).ToString("#0") + "$ " +  ",  por confiar en ellos durante tanto tiempo: “Gracias por confiar en nosotros, esperamos no defraudarte”.";
            PartnerController.AddDinero();
        } 
        if (PoliciaID == 8){
            
            PoliciaTxt.text = "La moneda con la que cobrabas se ha revalorizado positivamente en el mercado así que por ese motivo cobras un extra de " + (DineroPolicia).ToString("#0") + "$.";
            PartnerController.AddDinero();
        } 
        if (PoliciaID == 9){
            
            PoliciaTxt.text = "Nos hemos enterado de que pronto será tu cuempleaños y por eso hemos añadido " + (DineroPolicia).ToString("#0") + "$ a tu cuenta como regalo. ¡Disfrútalos!";
            PartnerController.AddDinero();
        } 
        if (PoliciaID == 10){
            
            PoliciaTxt.text = "Un donante anónimo ha decidido apoyar tu contenido con " + (DineroPolicia).ToString("#0") + "$. Lo único que tenemos de él es un mensaje que dice lo siguiente: “Sigue así, espero que esto te sirva de algo.”";
            PartnerController.AddDinero();
        } 
    }

    public virtual void TextoMalo()
    {
         // Only the id is drawn here; the amounts shown and saved are whatever the last Calculate
         // run produced, up to five seconds old.
         PoliciaID = UnityEngine.Random.Range(1,11);
        if (PoliciaID == 1){
            
            PoliciaTxt.text = "Bueno, bueno, bueno parece que hemos detectado actividades sospechosas en tu canal. Hemos bajado a tu cuenta " + (SubsPolicia).ToString("#0") + " Subs debido a contenido restringido en tus vídeos.";
            PartnerController.QuitSubs();
        
           
        } 
        if (PoliciaID == 2){
            
            PoliciaTxt.text = "El equipo de inspección ha visto que subes muy rápido de suscriptores, por lo tanto hemos decidido bajar " + (SubsPolicia).ToString("#0") + " Subs a tu cuenta para evitar posibles fraudes relacionados con BOTS.";
            PartnerController.QuitSubs();
           
        } 
        if (PoliciaID == 3){
            
            PoliciaTxt.text = "Debido a una reclamación de Copyright de un usuario anónimo se te ha castigado retirando un total de " + (SubsPolicia).ToString("#0") + " Subs a tu cuenta.";
            PartnerController.QuitSubs();
        
           
        } 
        if (PoliciaID == 4){
            
            PoliciaTxt.text = "Después de una limpieza de cuentas inactivas hemos encontrado " + (SubsPolicia).ToString("#0") + " Subs en tu canal que ya no siguen el contenido que subes a tu canal.";
            PartnerController.QuitSubs();
           
        } 
        if (PoliciaID == 5){
            
            PoliciaTxt.text = "Lamentamos darle la triste noticia de que se le han sumado erróneamente " + (SubsPolicia).ToString("#0") + " Subs así que los hemos retirado antes de que sea más tarde. Sentimos nuestro error profundamente.";
            PartnerController.QuitSubs();
           
        } 
        if (PoliciaID == 6){
            
            PoliciaTxt.text = "Después de un cobro equivocado de " + (DineroPolicia).ToString("#0") + "$ " + ",se ha retirado esa cantidad de tu cuenta. Sentimos mucho el grave error.";
            PartnerController.QuitDinero();
        } 
        if (PoliciaID == 7){
            
            PoliciaTxt.text = "La política de tu empresa Partner ha bajado durante unas horas el sueldo que cobrabas por cada suscriptor así que las pérdidas totales han sido de unos " + (DineroPolicia).ToString("#0") + "$.";
            PartnerController.QuitDinero();
        } 
        if (PoliciaID == 8){
            
            PoliciaTxt.text = "La moneda con la que cobrabas se ha revalorizado negativamente en el mercado así que por ese motivo dejas de cobrar " + (DineroPolicia).ToString("#0") + "$.";
            PartnerController.QuitDinero();
        } 
        if (PoliciaID == 9){
            
            PoliciaTxt.text = "Hemos detectado que un hacker ha robado " + (DineroPolicia).ToString("#0") + "$ de tu cuenta debido a un fallo en nuestro sistema de seguridad. Pedimos disculpas y esperamos que pronto se solucione.";
            PartnerController.QuitDinero();
        } 
        if (PoliciaID == 10){
            
            PoliciaTxt.text = "Parece que se ha detectado algún caso de corrupción en tu empresa de Partner. Por lo tanto hemos retirado " + (DineroPolicia).ToString("#0") + "$ de tu cuenta para recuperar el dinero perdido.";
            PartnerController.QuitDinero();
        } 
    }

    public virtual void TestPolice()
    {
       // A count of 3 reaches 2 and then 1 on the next ticks, so the event appears in about two
       // seconds.
       PlayerPrefs.SetInt("timeOutPolice",3);
    }

    public virtual void Calculate()
    {
        // Matches the draw in TextoBueno and keeps SubsACambiar and DineroACambiar current for the
        // penalty branch.
        SubsPolicia = UnityEngine.Random.Range(Subs /10, Subs/6);
        DineroPolicia = UnityEngine.Random.Range(Dinero /10f, Dinero/6f);
        PlayerPrefs.SetInt("SubsACambiar", SubsPolicia);
        PlayerPrefs.SetFloat("DineroACambiar", DineroPolicia);
    }
}
