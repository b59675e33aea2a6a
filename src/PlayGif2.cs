using System.Collections;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Same frame loop as PlayGif, with four frames.
/// </summary>
public class PlayGif2 : MonoBehaviour {

	public GameObject gif1;
	public GameObject gif2;
	public GameObject gif3;
	public GameObject gif4;

	public float Espera;

	// Use this for initialization
	void Start () {
		// Stops the loop OnEnable started, or the one calling this to repeat, so one runs at a time.
		StopAllCoroutines();
		StartCoroutine(nextImg());
	}

	void OnEnable()
	{

		gif4.SetActive(false);
		gif1.SetActive(false);
		gif2.SetActive(false);
		gif3.SetActive(false);

		StartCoroutine(nextImg());

	}

	public IEnumerator nextImg()
	{
		gif1.SetActive(true);
		// Hides frame four, which is still showing from the previous loop.
		gif4.SetActive(false);
		yield return new WaitForSeconds(Espera);
		gif2.SetActive(true);
		gif1.SetActive(false);
		yield return new WaitForSeconds(Espera);
		gif3.SetActive(true);
		gif2.SetActive(false);
		yield return new WaitForSeconds(Espera);
		gif4.SetActive(true);
		gif3.SetActive(false);
		yield return new WaitForSeconds(Espera);
		// Restarts the loop through Start as a new coroutine.
		Start();
	}
}
