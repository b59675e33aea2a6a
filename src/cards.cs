/*
 * Shows sixteen card slots whose counts are stored in PlayerPrefs under the keys Carta1 to
 * Carta16. On first run, Start writes zero to all sixteen keys. setUp then reads each count: a
 * zero shows the cN object and hides cNtg, while a positive count hides cN, shows cNtg and writes
 * the count into cNt. When every count is zero, nocards is shown as well. ToHome loads the Home
 * scene.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
public class cards : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Shown when card 1's count is zero; c2 to c16 follow the same rule with their own keys.
	/// </summary>
	public GameObject c1;
	public GameObject c2;
	public GameObject c3;
	public GameObject c4;
	public GameObject c5;
	public GameObject c6;
	public GameObject c7;
	public GameObject c8;
	public GameObject c9;
	public GameObject c10;
	public GameObject c11;
	public GameObject c12;
	public GameObject c13;
	public GameObject c14;
	public GameObject c15;
	public GameObject c16;
	/// <summary>
	/// Only ever switched on, by setUp when all sixteen counts are zero; nothing here switches it
	/// off again.
	/// </summary>
	public GameObject nocards;
	/// <summary>
	/// Shown when card 1's count is above zero; c2tg to c16tg follow their own keys the same way.
	/// </summary>
	public GameObject c1tg;
	public GameObject c2tg;
	public GameObject c3tg;
	public GameObject c4tg;
	public GameObject c5tg;
	public GameObject c6tg;
	public GameObject c7tg;
	public GameObject c8tg;
	public GameObject c9tg;
	public GameObject c10tg;
	public GameObject c11tg;
	public GameObject c12tg;
	public GameObject c13tg;
	public GameObject c14tg;
	public GameObject c15tg;
	public GameObject c16tg;
	/// <summary>
	/// Receives card 1's count as text, for example 3 becomes "3". It is written only when the
	/// count is above zero, so otherwise it keeps its last text.
	/// </summary>
	public Text c1t;
	public Text c2t;
	public Text c3t;
	public Text c4t;
	public Text c5t;
	public Text c6t;
	public Text c7t;
	public Text c8t;
	public Text c9t;
	public Text c10t;
	public Text c11t;
	public Text c12t;
	public Text c13t;
	public Text c14t;
	public Text c15t;
	public Text c16t;

	public virtual void  Start ()
	{
		// Only Carta1 is checked. When it is missing, all sixteen keys are written as zero. A key
		// that is missing on its own still reads as zero, because that is GetInt's default.
		if (!PlayerPrefs.HasKey ("Carta1")) {
			PlayerPrefs.SetInt ("Carta1", 0);
			PlayerPrefs.SetInt ("Carta2", 0);
			PlayerPrefs.SetInt ("Carta3", 0);
			PlayerPrefs.SetInt ("Carta4", 0);
			PlayerPrefs.SetInt ("Carta5", 0);
			PlayerPrefs.SetInt ("Carta6", 0);
			PlayerPrefs.SetInt ("Carta7", 0);
			PlayerPrefs.SetInt ("Carta8", 0);
			PlayerPrefs.SetInt ("Carta9", 0);
			PlayerPrefs.SetInt ("Carta10", 0);
			PlayerPrefs.SetInt ("Carta11", 0);
			PlayerPrefs.SetInt ("Carta12", 0);
			PlayerPrefs.SetInt ("Carta13", 0);
			PlayerPrefs.SetInt ("Carta14", 0);
			PlayerPrefs.SetInt ("Carta15", 0);
			PlayerPrefs.SetInt ("Carta16", 0);
			setUp ();
			Start ();
		}
		// Runs on every Start, including after the first-run block above.
		setUp ();
	}

	public virtual void  setUp ()
	{
		// Each card gets two checks, one for zero and one for above zero. A negative count matches
		// neither, so both objects keep whatever state they had.
		if (PlayerPrefs.GetInt ("Carta1") == 0) {
			c1.SetActive (true);
			c1tg.SetActive (false);
		}
		// Example: with Carta1 = 2, c1 hides, c1tg shows and c1t reads "2".
		if (PlayerPrefs.GetInt ("Carta1") > 0) {
			c1.SetActive (false);
			c1tg.SetActive (true);
			c1t.text = PlayerPrefs.GetInt ("Carta1").ToString ();
		}
		if (PlayerPrefs.GetInt ("Carta2") == 0) {
			c2.SetActive (true);
			c2tg.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Carta2") > 0) {
			c2.SetActive (false);
			c2tg.SetActive (true);
			c2t.text = PlayerPrefs.GetInt ("Carta2").ToString ();
		}
		if (PlayerPrefs.GetInt ("Carta3") == 0) {
			c3.SetActive (true);
			c3tg.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("Carta3") > 0) {
			c3.SetActive (false);
			c3tg.SetActive (true);
			c3t.text = PlayerPrefs.GetInt ("Carta3").ToString ();
		}
		if (PlayerPrefs.GetInt ("Carta4") == 0) {
			c4.SetActive (true);
			c4tg.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("Carta4") > 0) {
			c4.SetActive (false);
			c4tg.SetActive (true);
			c4t.text = PlayerPrefs.GetInt ("Carta4").ToString ();
		}
		if (PlayerPrefs.GetInt ("Carta5") == 0) {
			c5.SetActive (true);
			c5tg.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Carta5") > 0) {
			c5.SetActive (false);
			c5tg.SetActive (true);
			c5t.text = PlayerPrefs.GetInt ("Carta5").ToString ();
		}
		if (PlayerPrefs.GetInt ("Carta6") == 0) {
			c6.SetActive (true);
			c6tg.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Carta6") > 0) {
			c6.SetActive (false);
			c6tg.SetActive (true);
			c6t.text = PlayerPrefs.GetInt ("Carta6").ToString ();
		}
		if (PlayerPrefs.GetInt ("Carta7") == 0) {
			c7.SetActive (true);
			c7tg.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Carta7") > 0) {
			c7.SetActive (false);
			c7tg.SetActive (true);
			c7t.text = PlayerPrefs.GetInt ("Carta7").ToString ();
		}
		if (PlayerPrefs.GetInt ("Carta8") == 0) {
			c8.SetActive (true);
			c8tg.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Carta8") > 0) {
			c8.SetActive (false);
			c8tg.SetActive (true);
			c8t.text = PlayerPrefs.GetInt ("Carta8").ToString ();
		}
		if (PlayerPrefs.GetInt ("Carta9") == 0) {
			c9.SetActive (true);
			c9tg.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Carta9") > 0) {
			c9.SetActive (false);
			c9tg.SetActive (true);
			c9t.text = PlayerPrefs.GetInt ("Carta9").ToString ();
		}
		if (PlayerPrefs.GetInt ("Carta10") == 0) {
			c10.SetActive (true);
			c10tg.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Carta10") > 0) {
			c10.SetActive (false);
			c10tg.SetActive (true);
			c10t.text = PlayerPrefs.GetInt ("Carta10").ToString ();
		}
		if (PlayerPrefs.GetInt ("Carta11") == 0) {
			c11.SetActive (true);
			c11tg.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Carta11") > 0) {
			c11.SetActive (false);
			c11tg.SetActive (true);
			c11t.text = PlayerPrefs.GetInt ("Carta11").ToString ();
		}
		if (PlayerPrefs.GetInt ("Carta12") == 0) {
			c12.SetActive (true);
			c12tg.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Carta12") > 0) {
			c12.SetActive (false);
			c12tg.SetActive (true);
			c12t.text = PlayerPrefs.GetInt ("Carta12").ToString ();
		}
		if (PlayerPrefs.GetInt ("Carta13") == 0) {
			c13.SetActive (true);
			c13tg.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Carta13") > 0) {
			c13.SetActive (false);
			c13tg.SetActive (true);
			c13t.text = PlayerPrefs.GetInt ("Carta13").ToString ();
		}
		if (PlayerPrefs.GetInt ("Carta14") == 0) {
			c14.SetActive (true);
			c14tg.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Carta14") > 0) {
			c14.SetActive (false);
			c14tg.SetActive (true);
			c14t.text = PlayerPrefs.GetInt ("Carta14").ToString ();
		}
		if (PlayerPrefs.GetInt ("Carta15") == 0) {
			c15.SetActive (true);
			c15tg.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Carta15") > 0) {
			c15.SetActive (false);
			c15tg.SetActive (true);
			c15t.text = PlayerPrefs.GetInt ("Carta15").ToString ();
		}
		if (PlayerPrefs.GetInt ("Carta16") == 0) {
			c16.SetActive (true);
			c16tg.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Carta16") > 0) {
			c16.SetActive (false);
			c16tg.SetActive (true);
			c16t.text = PlayerPrefs.GetInt ("Carta16").ToString ();
		}
		// The nested checks amount to one test: all sixteen counts equal zero. A single nonzero
		// card, even a negative one, leaves nocards as it is, since no branch sets it inactive.
		if (PlayerPrefs.GetInt ("Carta1") == 0) {
			if (PlayerPrefs.GetInt ("Carta2") == 0) {
				if (PlayerPrefs.GetInt ("Carta3") == 0) {
					if (PlayerPrefs.GetInt ("Carta4") == 0) {
						if (PlayerPrefs.GetInt ("Carta5") == 0) {
							if (PlayerPrefs.GetInt ("Carta6") == 0) {
								if (PlayerPrefs.GetInt ("Carta7") == 0) {
									if (PlayerPrefs.GetInt ("Carta8") == 0) {
										if (PlayerPrefs.GetInt ("Carta9") == 0) {
											if (PlayerPrefs.GetInt ("Carta10") == 0) {
												if (PlayerPrefs.GetInt ("Carta11") == 0) {
													if (PlayerPrefs.GetInt ("Carta12") == 0) {
														if (PlayerPrefs.GetInt ("Carta13") == 0) {
															if (PlayerPrefs.GetInt ("Carta14") == 0) {
																if (PlayerPrefs.GetInt ("Carta15") == 0) {
																	if (PlayerPrefs.GetInt ("Carta16") == 0) {
																		nocards.SetActive (true);
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Loads the scene named Home; the scene must be listed in the build settings for the name to
	/// resolve.
	/// </summary>
	public virtual void  ToHome ()
	{
		Application.LoadLevel ("Home");
	}

	public  virtual void Main ()
	{
	}
}
