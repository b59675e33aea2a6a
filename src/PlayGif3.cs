/*
 * Runs the same looping frame animation as PlayGif, but over nine GameObjects. OnEnable hides all
 * of them and starts nextImg, which shows each frame in turn for Espera seconds and then calls
 * Start to begin the next pass. Update writes 1 to the "frenesiID" preference on every frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class PlayGif3 : MonoBehaviour
{

    public GameObject gif1;
    public GameObject gif2;
    public GameObject gif3;
    public GameObject gif4;
    public GameObject gif5;
    public GameObject gif6;
    public GameObject gif7;
    public GameObject gif8;
    public GameObject gif9;

    /// <summary>
    /// Delay per frame in seconds; a pass lasts nine times this value, so 0.2 gives 1.8 seconds.
    /// </summary>
    public float Espera;

    // Use this for initialization
    void Start()
    {
        // As in PlayGif, one loop runs at a time.
        StopAllCoroutines();
        StartCoroutine(nextImg());
    }

    void OnEnable()
    {

        gif1.SetActive(false);
        gif2.SetActive(false);
        gif3.SetActive(false);
        gif4.SetActive(false);
        gif5.SetActive(false);
        gif6.SetActive(false);
        gif7.SetActive(false);
        gif8.SetActive(false);
        gif9.SetActive(false);

        StartCoroutine(nextImg());

    }

    public IEnumerator nextImg()
    {
        gif1.SetActive(true);
        // gif9 is the last frame of the previous pass, so hiding it here lets the cycle wrap
        // around.
        gif9.SetActive(false);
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
        gif5.SetActive(true);
        gif4.SetActive(false);
        yield return new WaitForSeconds(Espera);
        gif6.SetActive(true);
        gif5.SetActive(false);
        yield return new WaitForSeconds(Espera);
        gif7.SetActive(true);
        gif6.SetActive(false);
        yield return new WaitForSeconds(Espera);
        gif8.SetActive(true);
        gif7.SetActive(false);
        yield return new WaitForSeconds(Espera);
        gif9.SetActive(true);
        gif8.SetActive(false);
        yield return new WaitForSeconds(Espera);
        // Restarts the cycle through Start, which stops this coroutine before launching a new one.
        Start();
    }

    void Update()
    {
        PlayerPrefs.SetInt("frenesiID", 1);
    }
}
