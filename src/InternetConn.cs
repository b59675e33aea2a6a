/*
 * Requests a fixed url once at start; when the request finishes, it activates siinternet if any
 * bytes arrived and nointernet if none did.
 */
using UnityEngine;
using System.Collections;

public class InternetConn : MonoBehaviour {

	public string url;

	public GameObject siinternet;
	public GameObject nointernet;

	public InternetConn() {
		url = "www.google.es";
	}

	//----------------------------funcion Start-----------------

	public IEnumerator Start() {
		// El WWW Object
		WWW www = new WWW(url);
		yield return www;
		if(www.isDone && www.bytesDownloaded > 0)
			siinternet.SetActive (true);
		if(www.isDone && www.bytesDownloaded == 0)
			nointernet.SetActive (true);
	}
}
