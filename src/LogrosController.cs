/*
 * Keeps a subscriber count and a money count growing once per second, saves both in PlayerPrefs,
 * and turns them into a level and a set of unlocked medals. Start loads the saved values and
 * schedules SumarSubs and SumarDinero to run every second. Each of those adds to the static Subs
 * or Dinero and saves the new total straight away. Update runs every frame: it unlocks medals from
 * these counters and from other PlayerPrefs keys, refreshes the labels and recomputes the level
 * from Subs. The static Add and Quit methods change the same counters, so their effect shows on
 * the next Update.
 */
using System;
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[Serializable]
public class LogrosController : MonoBehaviour
{
	/// <summary>
	/// Subs and Dinero are static so the static Add and Quit methods can change them without an
	/// instance. Start overwrites both from PlayerPrefs each time the component starts.
	/// </summary>
	[NonSerialized]
	public static int Subs;
	public Text TextSubs;
	/// <summary>
	/// Subscribers gained per second, loaded in Start and not changed in this class. SumarDinero
	/// also multiplies the money gain by it.
	/// </summary>
	public int GanPorSeg;
	[NonSerialized]
	public static float Dinero;
	public Text TextDinero;
	public int Lvl;
	public Text TextLvl;
	public float GanPorSegPartner;
	public GameObject noDinero;
	public int PartnerSelected;
	public GameObject PanelLvl;
	public GameObject loading;
	/// <summary>
	/// Images are paired by number with bloqN and medNimg. An unlock turns medN green, hides bloqN
	/// and shows medNimg.
	/// </summary>
	public Image med1;
	public Image med2;
	public Image med3;
	public Image med4;
	public Image med5;
	public Image med6;
	public Image med7;
	public Image med8;
	public Image med9;
	public Image med10;
	public Image med11;
	public Image med12;
	public Image med13;
	public Image med14;
	public Image med15;
	public Image med16;
	public Image med17;
	public Image med18;
	public Image med19;
	public Image med20;
	public GameObject bloq1;
	public GameObject bloq2;
	public GameObject bloq3;
	public GameObject bloq4;
	public GameObject bloq5;
	public GameObject bloq6;
	public GameObject bloq7;
	public GameObject bloq8;
	public GameObject bloq9;
	public GameObject bloq10;
	public GameObject bloq11;
	public GameObject bloq12;
	public GameObject bloq13;
	public GameObject bloq14;
	public GameObject bloq15;
	public GameObject bloq16;
	public GameObject bloq17;
	public GameObject bloq18;
	public GameObject bloq19;
	public GameObject bloq20;
	public GameObject med1img;
	public GameObject med2img;
	public GameObject med3img;
	public GameObject med4img;
	public GameObject med5img;
	public GameObject med6img;
	public GameObject med7img;
	public GameObject med8img;
	public GameObject med9img;
	public GameObject med10img;
	public GameObject med11img;
	public GameObject med12img;
	public GameObject med13img;
	public GameObject med14img;
	public GameObject med15img;
	public GameObject med16img;
	public GameObject med17img;
	public GameObject med18img;
	public GameObject med19img;
	public GameObject med20img;
	
	/// <summary>
	/// The first reads and the HasPrt10 block both reload from PlayerPrefs before adding one.
	/// Either way Subs starts one above its saved count, so a saved 500 gives 501.
	/// </summary>
	public virtual void Start()
	{
		Subs = PlayerPrefs.GetInt("Subs");
		Subs++;
		Dinero = PlayerPrefs.GetFloat("Dinero");
		GanPorSeg = PlayerPrefs.GetInt("GanPorSeg");
		GanPorSegPartner = PlayerPrefs.GetFloat("GanPorSegPartner");
		// Both adders first run one second after Start and then once every second while the
		// component is active.
		InvokeRepeating("SumarSubs", 1, 1);
		InvokeRepeating("SumarDinero", 1, 1);
		if (!PlayerPrefs.HasKey("HasPrt10"))
		{
			Subs = PlayerPrefs.GetInt("Subs");
			Subs = Subs + 1;
			Dinero = PlayerPrefs.GetFloat("Dinero");
			GanPorSeg = PlayerPrefs.GetInt("GanPorSeg");
		}
	}
	
	/// <summary>
	/// No medal check has an else branch, so once a medal is shown it stays shown for the rest of
	/// the scene, even if its counter drops again.
	/// </summary>
	public virtual void Update()
	{
		// The flag is saved in PlayerPrefs and never cleared here, so medal 10 stays unlocked
		// after Dinero falls back below 100000.
		if (Dinero >= 100000)
		{
			PlayerPrefs.SetInt("PezGordo", 1);
		}
		// Only the medal-11 check below sees this product. For example, GanPorSeg 20 and a stored
		// rate of 0.5 give 10, which unlocks it. The stored rate is read back further down, and
		// SumarDinero multiplies it by GanPorSeg itself.
		GanPorSegPartner = GanPorSeg * PlayerPrefs.GetFloat("GanPorSegPartner");
		if (Subs >= 1000)
		{
			med1.color = Color.green;
			bloq1.SetActive(false);
			med1img.SetActive(true);
		}
		if (Subs >= 250000)
		{
			med2.color = Color.green;
			bloq2.SetActive(false);
			med2img.SetActive(true);
		}
		if (Subs >= 1000000)
		{
			med3.color = Color.green;
			bloq3.SetActive(false);
			med3img.SetActive(true);
		}
		if (Subs >= 5000000)
		{
			med4.color = Color.green;
			bloq4.SetActive(false);
			med4img.SetActive(true);
		}
		if (Subs >= 7777777)
		{
			med5.color = Color.green;
			bloq5.SetActive(false);
			med5img.SetActive(true);
		}
		// The keys read from here down are only read in this class, except PezGordo, which the
		// check above writes.
		if (PlayerPrefs.GetInt("nivelSegInf") >= 5)
		{
			med6.color = Color.green;
			bloq6.SetActive(false);
			med6img.SetActive(true);
		}
		if (PlayerPrefs.GetInt("nivelPublicidad") >= 5)
		{
			med7.color = Color.green;
			bloq7.SetActive(false);
			med7img.SetActive(true);
		}
		if (PlayerPrefs.GetInt("nivelClickbait") >= 10)
		{
			med8.color = Color.green;
			bloq8.SetActive(false);
			med8img.SetActive(true);
		}
		if (PlayerPrefs.GetInt("nivelSalseo") >= 10)
		{
			med9.color = Color.green;
			bloq9.SetActive(false);
			med9img.SetActive(true);
		}
		if (PlayerPrefs.GetInt("PezGordo") >= 1)
		{
			med10.color = Color.green;
			bloq10.SetActive(false);
			med10img.SetActive(true);
		}
		if (GanPorSegPartner >= 10)
		{
			med11.color = Color.green;
			bloq11.SetActive(false);
			med11img.SetActive(true);
		}
		if (PlayerPrefs.GetInt("nivelColabos") >= 5)
		{
			med12.color = Color.green;
			bloq12.SetActive(false);
			med12img.SetActive(true);
		}
		if (PlayerPrefs.GetInt("NumInspec") >= 15)
		{
			med13.color = Color.green;
			bloq13.SetActive(false);
			med13img.SetActive(true);
		}
		if (PlayerPrefs.GetInt("nivelLibros") >= 5)
		{
			med17.color = Color.green;
			bloq17.SetActive(false);
			med17img.SetActive(true);
		}
		// These three need a stored value of exactly 1, so any other value leaves the medal
		// locked.
		if (PlayerPrefs.GetInt("BestPR") == 1)
		{
			med18.color = Color.green;
			bloq18.SetActive(false);
			med18img.SetActive(true);
		}
		if (PlayerPrefs.GetInt("HasPS") == 1)
		{
			med19.color = Color.green;
			bloq19.SetActive(false);
			med19img.SetActive(true);
		}
		if (PlayerPrefs.GetInt("HasHM") == 1)
		{
			med20.color = Color.green;
			bloq20.SetActive(false);
			med20img.SetActive(true);
		}
		GanPorSegPartner = PlayerPrefs.GetFloat("GanPorSegPartner");
		// GetKey is true on every frame the key is held, so the load request and the overlay
		// repeat until the scene changes.
		if (Input.GetKey(KeyCode.Escape))
		{
			Application.LoadLevel("Home");
			loading.SetActive(true);
		}
		// The level label below shows the value saved on the previous frame. The branches that
		// follow save the new level, so a level change appears on the label one frame later.
		Lvl = PlayerPrefs.GetInt("Lvl");
		TextSubs.text = "Subs: " + Subs;
		TextDinero.text = (("Dinero: " + Dinero.ToString("#0.00") + " $"));
		TextLvl.text = "Nivel " + Lvl;
		// Writing back the value just read leaves it unchanged, except that a missing key reads as
		// 0 and is then saved as 0.
		PartnerSelected = PlayerPrefs.GetInt("PartnerSelected");
		PlayerPrefs.SetInt("PartnerSelected", PartnerSelected);
		// Each branch maps a Subs range to a level and saves it. PanelLvl opens only when the
		// saved level is exactly one below the new one. For example, Subs 1500 with a saved Lvl of
		// 2 gives level 3 and opens the panel. A jump from level 1 straight to 3 sets the level
		// without the panel, and a drop in Subs lowers the level without it.
		if (Subs <= 499)
		{
			Lvl = 1;
			PlayerPrefs.SetInt("Lvl", Lvl);
		}
		else
		{
			if (Subs <= 999)
			{
				if (Lvl == 1)
				{
					PanelLvl.SetActive(true);
				}
				Lvl = 2;
				PlayerPrefs.SetInt("Lvl", Lvl);
			}
			else
			{
				if (Subs <= 2499)
				{
					if (Lvl == 2)
					{
						PanelLvl.SetActive(true);
					}
					Lvl = 3;
					PlayerPrefs.SetInt("Lvl", Lvl);
				}
				else
				{
					if (Subs <= 9999)
					{
						if (Lvl == 3)
						{
							PanelLvl.SetActive(true);
						}
						Lvl = 4;
						PlayerPrefs.SetInt("Lvl", Lvl);
					}
					else
					{
						if (Subs <= 24999)
						{
							if (Lvl == 4)
							{
								PanelLvl.SetActive(true);
							}
							Lvl = 5;
							PlayerPrefs.SetInt("Lvl", Lvl);
						}
						else
						{
							if (Subs <= 49999)
							{
								if (Lvl == 5)
								{
									PanelLvl.SetActive(true);
								}
								Lvl = 6;
								PlayerPrefs.SetInt("Lvl", Lvl);
							}
							else
							{
								if (Subs <= 99999)
								{
									if (Lvl == 6)
									{
										PanelLvl.SetActive(true);
									}
									Lvl = 7;
									PlayerPrefs.SetInt("Lvl", Lvl);
								}
								else
								{
									if (Subs <= 499999)
									{
										if (Lvl == 7)
										{
											PanelLvl.SetActive(true);
										}
										Lvl = 8;
										PlayerPrefs.SetInt("Lvl", Lvl);
									}
									else
									{
										if (Subs <= 999999)
										{
											if (Lvl == 8)
											{
												PanelLvl.SetActive(true);
											}
											Lvl = 9;
											PlayerPrefs.SetInt("Lvl", Lvl);
										}
										else
										{
											if (Subs <= 1499999)
											{
												if (Lvl == 9)
												{
													PanelLvl.SetActive(true);
												}
												Lvl = 10;
												PlayerPrefs.SetInt("Lvl", Lvl);
											}
											else
											{
												if (Subs <= 1999999)
												{
													if (Lvl == 10)
													{
														PanelLvl.SetActive(true);
													}
													Lvl = 11;
													PlayerPrefs.SetInt("Lvl", Lvl);
												}
												else
												{
													if (Subs <= 2499999)
													{
														if (Lvl == 11)
														{
															PanelLvl.SetActive(true);
														}
														Lvl = 12;
														PlayerPrefs.SetInt("Lvl", Lvl);
													}
													else
													{
														if (Subs <= 2999999)
														{
															if (Lvl == 12)
															{
																PanelLvl.SetActive(true);
															}
															Lvl = 13;
															PlayerPrefs.SetInt("Lvl", Lvl);
														}
														else
														{
															if (Subs <= 3999999)
															{
																if (Lvl == 13)
																{
																	PanelLvl.SetActive(true);
																}
																Lvl = 14;
																PlayerPrefs.SetInt("Lvl", Lvl);
															}
															else
															{
																if (Subs <= 4999999)
																{
																	if (Lvl == 14)
																	{
																		PanelLvl.SetActive(true);
																	}
																	Lvl = 15;
																	PlayerPrefs.SetInt("Lvl", Lvl);
																}
																else
																{
																	if (Subs <= 9999999)
																	{
																		if (Lvl == 15)
																		{
																			PanelLvl.SetActive(true);
																		}
																		Lvl = 16;
																		PlayerPrefs.SetInt("Lvl", Lvl);
																	}
																	else
																	{
																		if (Subs <= 14999999)
																		{
																			if (Lvl == 16)
																			{
																				PanelLvl.SetActive(true);
																			}
																			Lvl = 17;
																			PlayerPrefs.SetInt("Lvl", Lvl);
																		}
																		else
																		{
																			if (Subs <= 19999999)
																			{
																				if (Lvl == 17)
																				{
																					PanelLvl.SetActive(true);
																				}
																				Lvl = 18;
																				PlayerPrefs.SetInt("Lvl", Lvl);
																			}
																			else
																			{
																				if (Subs <= 49999999)
																				{
																					if (Lvl == 18)
																					{
																						PanelLvl.SetActive(true);
																					}
																					Lvl = 19;
																					PlayerPrefs.SetInt("Lvl", Lvl);
																				}
																				else if (Subs >= 50000000)
																				{
																					if (Lvl == 19)
																					{
																						PanelLvl.SetActive(true);
																					}
																					Lvl = 20;
																					PlayerPrefs.SetInt("Lvl", Lvl);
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
			}
		}
	}
	
	/// <summary>
	/// Shows the loading overlay before requesting the Home scene, the reverse of the order used on
	/// the Escape path in Update.
	/// </summary>
	public virtual void toMainMenu()
	{
		loading.SetActive(true);
		Application.LoadLevel("Home");
	}
	
	/// <summary>
	/// Saves after every addition so the total survives leaving the scene. With GanPorSeg 20, 1000
	/// subs become 1020 one second later.
	/// </summary>
	public virtual void SumarSubs()
	{
		Subs = Subs + GanPorSeg;
		PlayerPrefs.SetInt("Subs", Subs);
	}
	
	/// <summary>
	/// Uses the GanPorSegPartner value left at the end of the last Update, which is the stored
	/// rate, times GanPorSeg as on the other screens.
	/// </summary>
	public virtual void SumarDinero()
	{
		// With a stored rate of 0.5 and GanPorSeg 20, Dinero grows by 10 each second and is saved
		// at once.
		print("SUMANDO DINERO");
		Dinero = Dinero + (GanPorSegPartner * GanPorSeg);
		PlayerPrefs.SetFloat("Dinero", Dinero);
	}
	
	/// <summary>
	/// Hides noDinero four seconds after it is started as a coroutine.
	/// </summary>
	public virtual IEnumerator quitarnodinero()
	{
		yield return new WaitForSeconds(4);
		noDinero.SetActive(false);
	}
	
	/// <summary>
	/// Adds the amount stored under SubsACambiar to the shared counter and saves it. A missing key
	/// reads as 0 and leaves Subs unchanged.
	/// </summary>
	public static void AddSubs()
	{
		print((("desde contador Bug, hay que sumar " + PlayerPrefs.GetInt("SubsACambiar")) + " Subs"));
		Subs = Subs + PlayerPrefs.GetInt("SubsACambiar");
		PlayerPrefs.SetInt("Subs", Subs);
	}
	
	/// <summary>
	/// Adds the float stored under DineroACambiar to the shared money total and saves it.
	/// </summary>
	public static void AddDinero()
	{
		print((("desde contador Bug, hay que sumar " + PlayerPrefs.GetFloat("DineroACambiar")) + " Dolares"));
		Dinero = Dinero + PlayerPrefs.GetFloat("DineroACambiar");
		PlayerPrefs.SetFloat("Dinero", Dinero);
	}
	
	/// <summary>
	/// The result is not clamped. For example, 100 subs minus a stored 300 leaves -200, which the
	/// next Update shows as level 1.
	/// </summary>
	public static void QuitSubs()
	{
		print((("desde contador Bug, hay que restar " + PlayerPrefs.GetInt("SubsACambiar")) + " Subs"));
		Subs = Subs - PlayerPrefs.GetInt("SubsACambiar");
		PlayerPrefs.SetInt("Subs", Subs);
	}
	
	/// <summary>
	/// Subtracts the DineroACambiar amount from the money total and saves it. As with QuitSubs, the
	/// result can go below zero.
	/// </summary>
	public static void QuitDinero()
	{
		print((("desde contador Bug, hay que restar " + PlayerPrefs.GetFloat("DineroACambiar")) + " Dolares"));
		Dinero = Dinero - PlayerPrefs.GetFloat("DineroACambiar");
		PlayerPrefs.SetFloat("Dinero", Dinero);
	}
	
	public virtual void Main()
	{
	}
}
