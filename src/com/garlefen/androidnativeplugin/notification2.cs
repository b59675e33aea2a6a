/*
 * Sends one Android local notification, with a fixed title and message, ten seconds after this
 * component starts. Start launches a coroutine that waits and then sends it once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.garlefen.androidnativeplugin;


namespace com.garlefen.androidnativeplugin
{
    public class notification2 : MonoBehaviour
    {

        private void Start()
        {
            Application.runInBackground = true;
            StartCoroutine(SendNotification());
        }

        IEnumerator SendNotification()
        {
            //wait 10 seconds
            yield return new WaitForSeconds(10);
            Debug.Log("notif");
            // Sent only once per Start, with no repeat after the single wait.
            AndroidNativePlugin.SendLocalNotification("Partner's Life", "Recuerda mejorar tus elementos!");
        }



    }


}
