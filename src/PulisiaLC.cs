/*
 * Runs a repeating random event that either rewards or penalises the player. A countdown saved in
 * PlayerPrefs under timeOutPolice drops by one each second through RestarTimeout. Update re-reads
 * that countdown every frame and acts at fixed values: at 2 it picks good or bad, at 1 it shows
 * the panel through saltarPolicia and saves a fresh countdown, and at 50 or 400 it turns on the
 * interestial object. Calculate refreshes the subscriber and money amounts every five seconds from
 * the Subs and Dinero values that Update copies out of PlayerPrefs. TextoBueno and TextoMalo pick
 * one of ten messages and call LogrosController to apply the change.
 */
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang.Runtime;
using System;

[Serializable]
public class PulisiaLC : MonoBehaviour
{
    /// <summary>
    /// Picked when the countdown reaches 2 and read by saltarPolicia at 1; true takes the green
    /// reward branch.
    /// </summary>
    public bool PoliciaBuena;
    public GameObject PoliciaNormal;
    public Text PoliciaTxt;
    public GameObject PoliciaVerde;
    public GameObject PoliciaRojo;
    /// <summary>
    /// Cached copy of the saved countdown. Update overwrites it from PlayerPrefs every frame, so
    /// the saved key holds the real value.
    /// </summary>
    public int timeOutPolice;
    public int PoliciaID;
    /// <summary>
    /// Subscriber amount shown in the message. Calculate refreshes it every five seconds and
    /// TextoBueno redraws it.
    /// </summary>
    public int SubsPolicia;
    /// <summary>
    /// Money amount shown in the message, refreshed on the same schedule as SubsPolicia.
    /// </summary>
    public float DineroPolicia;
    public GameObject interestial;
    public int Subs;
    public float Dinero;

    public virtual void Start()
    {
        // Both timers start after one second; after that RestarTimeout ticks every second and
        // Calculate every five.
        InvokeRepeating("RestarTimeout", 1, 1);
       InvokeRepeating("Calculate", 1, 5);
 
        // Seeds a 500-second countdown only when the key is missing, so a saved countdown carries
        // over between sessions.
        if (!PlayerPrefs.HasKey("timeOutPolice"))
           {
     
           PlayerPrefs.SetInt("timeOutPolice",500);
     
            }
    }

    public virtual void Update()
    {
        // This compares the value cached on the previous frame, before the re-read below. The
        // count stays at 50 or 400 for a whole second, so the object is activated on many frames
        // in a row.
        if (timeOutPolice == 50){
            interestial.SetActive(true);
        }
        if (timeOutPolice == 400){
            interestial.SetActive(true);
        }
        timeOutPolice = PlayerPrefs.GetInt("timeOutPolice");
        // A count at or below zero is put back to 500; the re-read at the end of Update then
        // brings the field in line.
        if (timeOutPolice <= 0){
          PlayerPrefs.SetInt("timeOutPolice",500);
        }
        Dinero = PlayerPrefs.GetFloat("Dinero");
        Subs = PlayerPrefs.GetInt("Subs");
        // The count stays at 2 for a full second, so the choice is redrawn on each frame of that
        // second and saltarPolicia sees the last draw.
        if (timeOutPolice == 2){
            randomBoolean();
        }
        // Saving the new countdown at once moves the value off 1, so the event fires on only one
        // frame per cycle.
        if (timeOutPolice == 1){
            saltarPolicia();
            timeOutPolice = 0;
            // Range(400,650) gives 400 to 649 seconds, plus 10 per level of nivelSegInf; at level
            // 3 the next wait is 430 to 679.
            timeOutPolice = UnityEngine.Random.Range(400,650) + (10 * PlayerPrefs.GetInt("nivelSegInf"));
            PlayerPrefs.SetInt("timeOutPolice",timeOutPolice);
        }
        // Re-read so the field matches whatever this frame saved.
        timeOutPolice = PlayerPrefs.GetInt("timeOutPolice");
    }

    public virtual void saltarPolicia()
    {
        
        // Adds one to NumInspec for every event shown, good or bad.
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
        // Starts from the latest saved value because Update refreshes the field each frame. The
        // result is saved back, so an outside change to the key, such as the one TestPolice makes,
        // counts down from the next tick.
        timeOutPolice -= 1;
        PlayerPrefs.SetInt("timeOutPolice",timeOutPolice);
    }

    public virtual void randomBoolean()
    {
        
        // Random.value lies between 0 and 1, so each outcome has roughly even odds.
        PoliciaBuena = UnityEngine.Random.value > 0.5f;
        
    }

    public virtual void TextoBueno()
    {
        // The integer Range excludes its upper bound, so ids run from 1 to 10: ids 1 to 5 change
        // subscribers and ids 6 to 10 change money.
        PoliciaID = UnityEngine.Random.Range(1,11);
        // Integer division happens before the draw. With Subs at 600 this is Range(60,100), giving
        // 60 to 99; below 10 subscribers both bounds are 0 and the result is 0.
        SubsPolicia = UnityEngine.Random.Range(Subs /10, Subs/6);
        // The float Range includes both ends, so Dinero at 1200 gives a value from 120 to 200.
        DineroPolicia = UnityEngine.Random.Range(Dinero /10f, Dinero/6f);
        // Saved before the LogrosController calls below, so the stored amounts match the ones just
        // drawn.
        PlayerPrefs.SetInt("SubsACambiar", SubsPolicia);
        PlayerPrefs.SetFloat("DineroACambiar", DineroPolicia);
        if (PoliciaID == 1){
            
            // The "#0" format rounds the amount to a whole number for display.
            PoliciaTxt.text = "Se han añadido correctamente los " + (SubsPolicia).ToString("#0") + " Subs que aún no se habían añadido. Lamentamos las imprecisiones que nuestro contador de suscriptores pueda tener.";
            LogrosController.AddSubs();
        
           
        } 
        if (PoliciaID == 2){
            
            PoliciaTxt.text = "Tenemos buenas noticias para ti y tu canal. En la última inspección de BOTS se te han eliminado " + (SubsPolicia).ToString("#0") + " Subs de forma incorrecta. Ya se te han añadido de forma inmediata.";
            LogrosController.AddSubs();
           
        } 
        if (PoliciaID == 3){
            
            PoliciaTxt.text = "Una persona famosa se acaba de suscribir a tu canal y por ello has conseguido " + (SubsPolicia).ToString("#0") + " Subs muy rápidamente.";
            LogrosController.AddSubs();
        
           
        } 
        if (PoliciaID == 4){
            
            PoliciaTxt.text = "Alguien que se estaba pasando por ti había reunido una cantidad de " + (SubsPolicia).ToString("#0") + " Subs que se han añadido a tu cuenta después de eliminar al impostor.";
            LogrosController.AddSubs();
           
        } 
        if (PoliciaID == 5){
            
            PoliciaTxt.text = "Alguien ha subido una review sobre tu canal que le ha encantado al público y " + (SubsPolicia).ToString("#0") + " Subs nuevos se han suscrito a tu canal.";
            LogrosController.AddSubs();
           
        } 
        if (PoliciaID == 6){
            
            PoliciaTxt.text = "¡Felicidades! Debido a tu buen comportamiento han sido añadidos " + (DineroPolicia).ToString("#0") + "$ a tu cuenta. Sigue así y llegarás muy lejos.";
            LogrosController.AddDinero();
        } 
        if (PoliciaID == 7){
            
            PoliciaTxt.text = "Tu empresa de Partner te quiere recompensar con " + (DineroPolicia).ToString("#0") + "$ " +  ",  por confiar en ellos durante tanto tiempo: “Gracias por confiar en nosotros, esperamos no defraudarte”.";
            LogrosController.AddDinero();
        } 
        if (PoliciaID == 8){
            
            PoliciaTxt.text = "La moneda con la que cobrabas se ha revalorizado positivamente en el mercado así que por ese motivo cobras un extra de " + (DineroPolicia).ToString("#0") + "$.";
            LogrosController.AddDinero();
        } 
        if (PoliciaID == 9){
            
            PoliciaTxt.text = "Nos hemos enterado de que pronto será tu cuempleaños y por eso hemos añadido " + (DineroPolicia).ToString("#0") + "$ a tu cuenta como regalo. ¡Disfrútalos!";
            LogrosController.AddDinero();
        } 
        if (PoliciaID == 10){
            
            PoliciaTxt.text = "Un donante anónimo ha decidido apoyar tu contenido con " + (DineroPolicia).ToString("#0") + "$. Lo único que tenemos de él es un mensaje que dice lo siguiente: “Sigue así, espero que esto te sirva de algo.”";
            LogrosController.AddDinero();
        } 
    }

    public virtual void TextoMalo()
    {
         // Unlike TextoBueno, this does not redraw the amounts. The text and saved amounts come
         // from the last Calculate run, which can be up to five seconds old.
         PoliciaID = UnityEngine.Random.Range(1,11);
        if (PoliciaID == 1){
            
            PoliciaTxt.text = "Bueno, bueno, bueno parece que hemos detectado actividades sospechosas en tu canal. Hemos bajado a tu cuenta " + (SubsPolicia).ToString("#0") + " Subs debido a contenido restringido en tus vídeos.";
            LogrosController.QuitSubs();
        
           
        } 
        if (PoliciaID == 2){
            
            PoliciaTxt.text = "El equipo de inspección ha visto que subes muy rápido de suscriptores, por lo tanto hemos decidido bajar " + (SubsPolicia).ToString("#0") + " Subs a tu cuenta para evitar posibles fraudes relacionados con BOTS.";
            LogrosController.QuitSubs();
           
        } 
        if (PoliciaID == 3){
            
            PoliciaTxt.text = "Debido a una reclamación de Copyright de un usuario anónimo se te ha castigado retirando un total de " + (SubsPolicia).ToString("#0") + " Subs a tu cuenta.";
            LogrosController.QuitSubs();
        
           
        } 
        if (PoliciaID == 4){
            
            PoliciaTxt.text = "Después de una limpieza de cuentas inactivas hemos encontrado " + (SubsPolicia).ToString("#0") + " Subs en tu canal que ya no siguen el contenido que subes a tu canal.";
            LogrosController.QuitSubs();
           
        } 
        if (PoliciaID == 5){
            
            PoliciaTxt.text = "Lamentamos darle la triste noticia de que se le han sumado erróneamente " + (SubsPolicia).ToString("#0") + " Subs así que los hemos retirado antes de que sea más tarde. Sentimos nuestro error profundamente.";
            LogrosController.QuitSubs();
           
        } 
        if (PoliciaID == 6){
            
            PoliciaTxt.text = "Después de un cobro equivocado de " + (DineroPolicia).ToString("#0") + "$ " + ",se ha retirado esa cantidad de tu cuenta. Sentimos mucho el grave error.";
            LogrosController.QuitDinero();
        } 
        if (PoliciaID == 7){
            
            PoliciaTxt.text = "La política de tu empresa Partner ha bajado durante unas horas el sueldo que cobrabas por cada suscriptor así que las pérdidas totales han sido de unos " + (DineroPolicia).ToString("#0") + "$.";
            LogrosController.QuitDinero();
        } 
        if (PoliciaID == 8){
            
            PoliciaTxt.text = "La moneda con la que cobrabas se ha revalorizado negativamente en el mercado así que por ese motivo dejas de cobrar " + (DineroPolicia).ToString("#0") + "$.";
            LogrosController.QuitDinero();
        } 
        if (PoliciaID == 9){
            
            PoliciaTxt.text = "Hemos detectado que un hacker ha robado " + (DineroPolicia).ToString("#0") + "$ de tu cuenta debido a un fallo en nuestro sistema de seguridad. Pedimos disculpas y esperamos que pronto se solucione.";
            LogrosController.QuitDinero();
        } 
        if (PoliciaID == 10){
            
            PoliciaTxt.text = "Parece que se ha detectado algún caso de corrupción en tu empresa de Partner. Por lo tanto hemos retirado " + (DineroPolicia).ToString("#0") + "$ de tu cuenta para recuperar el dinero perdido.";
            LogrosController.QuitDinero();
        } 
    }

    public virtual void TestPolice()
    {
       // Setting the count to 3 makes the next ticks reach 2 and then 1, so the event plays about
       // two seconds later.
       PlayerPrefs.SetInt("timeOutPolice",3);
    }

    public virtual void Calculate()
    {
        // Uses the same bounds as TextoBueno. It keeps SubsACambiar and DineroACambiar current
        // between events, and the penalty branch relies on those values.
        SubsPolicia = UnityEngine.Random.Range(Subs /10, Subs/6);
        DineroPolicia = UnityEngine.Random.Range(Dinero /10f, Dinero/6f);
        PlayerPrefs.SetInt("SubsACambiar", SubsPolicia);
        PlayerPrefs.SetFloat("DineroACambiar", DineroPolicia);
    }
}
