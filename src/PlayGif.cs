/*
 * Plays a frame animation by showing the seventeen assigned GameObjects one at a time in order,
 * Espera seconds apart, and repeating forever. OnEnable hides every frame and starts the nextImg
 * coroutine. At the end of each pass, nextImg calls Start, which stops all coroutines on this
 * component and launches a new pass. Update also writes 1 to the "frenesiID" preference on every
 * frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class PlayGif : MonoBehaviour
{

    /// <summary>
    /// These are the frames in display order. All seventeen must be assigned, because OnEnable and
    /// nextImg call SetActive on each one directly.
    /// </summary>
    public GameObject gif1;
    public GameObject gif2;
    public GameObject gif3;
    public GameObject gif4;
    public GameObject gif5;
    public GameObject gif6;
    public GameObject gif7;
    public GameObject gif8;
    public GameObject gif9;
    public GameObject gif10;
    public GameObject gif11;
    public GameObject gif12;
    public GameObject gif13;
    public GameObject gif14;
    public GameObject gif15;
    public GameObject gif16;
    public GameObject gif17;

    /// <summary>
    /// Seconds each frame stays visible; with 0.1, one pass over the seventeen frames takes about
    /// 1.7 seconds.
    /// </summary>
    public float Espera;

    // Use this for initialization
    void Start()
    {
        // Start also runs after the first OnEnable, and the loop calls it again to repeat; the
        // running loop is stopped first so one coroutine drives the frames.
        StopAllCoroutines();
        StartCoroutine(nextImg());
    }

    void OnEnable()
    {

        // Hiding every frame first restarts the animation from a blank state each time the object
        // is enabled, whatever frame was showing when it was disabled.
        gif17.SetActive(false);
        gif1.SetActive(false);
        gif2.SetActive(false);
        gif3.SetActive(false);
        gif4.SetActive(false);
        gif5.SetActive(false);
        gif6.SetActive(false);
        gif7.SetActive(false);
        gif8.SetActive(false);
        gif9.SetActive(false);
        gif10.SetActive(false);
        gif11.SetActive(false);
        gif12.SetActive(false);
        gif13.SetActive(false);
        gif14.SetActive(false);
        gif15.SetActive(false);
        gif16.SetActive(false);

        StartCoroutine(nextImg());

    }

    public IEnumerator nextImg()
    {
        // Hiding gif17 here closes the loop, because on repeat passes it is the frame left visible
        // by the previous pass.
        gif1.SetActive(true);
        gif17.SetActive(false);
        yield return new WaitForSeconds(Espera);
        // Each step shows the next frame before hiding the current one, so no step leaves zero
        // frames active.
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
        gif10.SetActive(true);
        gif9.SetActive(false);
        yield return new WaitForSeconds(Espera);
        gif11.SetActive(true);
        gif10.SetActive(false);
        yield return new WaitForSeconds(Espera);
        gif12.SetActive(true);
        gif11.SetActive(false);
        yield return new WaitForSeconds(Espera);
        gif13.SetActive(true);
        gif12.SetActive(false);
        yield return new WaitForSeconds(Espera);
        gif14.SetActive(true);
        gif13.SetActive(false);
        yield return new WaitForSeconds(Espera);
        gif15.SetActive(true);
        gif14.SetActive(false);
        yield return new WaitForSeconds(Espera);
        gif16.SetActive(true);
        gif15.SetActive(false);
        yield return new WaitForSeconds(Espera);
        gif17.SetActive(true);
        gif16.SetActive(false);
        yield return new WaitForSeconds(Espera);
        // Start stops all coroutines on this component, including this one, and launches a fresh
        // pass, which is what makes the animation repeat.
        Start();
    }

    void Update()
    {
        // This runs on every frame while the component is enabled, so the stored value stays 1
        // while the animation plays.
        PlayerPrefs.SetInt("frenesiID", 1);
    }
}
