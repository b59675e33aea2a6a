// Stand-in for the Android native plugin's notification call (com.garlefen.androidnativeplugin), a device
// service: a sent local notification is logged and kept where the host can read it.
using System.Collections.Generic;
using UnityEngine;

namespace com.garlefen.androidnativeplugin
{
    public static class AndroidNativePlugin
    {
        /// <summary>
        /// For the host: each notification sent, as title and text.
        /// </summary>
        public static readonly List<string[]> Sent = new List<string[]>();

        public static void SendLocalNotification(string title, string text)
        {
            Debug.Log("Notification: " + title + " - " + text);
            Sent.Add(new[] { title, text });
        }
    }
}
