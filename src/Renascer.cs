/*
 * Runs a countdown for each level and, while lives remain, spawns enemy prefabs in vertical lanes
 * according to MenuInicio.nivelatual. Every frame, Update advances the lane timers and the static
 * countdown and refreshes the two GUIText labels. It then handles the end-of-level break (coins,
 * stored score, level number) and calls the one StageN method that matches the level. Each StageN
 * compares lane timers with thresholds; when a timer passes, it draws a random case, instantiates
 * a prefab at a random x inside that lane, and rewinds the timer to a case-specific value that
 * sets the next wait. The countdown and detectabox are static, so other code reading Renascer sees
 * the same values.
 */
using UnityEngine;

/// <summary>
/// Spawner component; the prefab fields are assigned in the Inspector, Start seeds the timers and
/// spawn points, and all spawning comes from Update through the Stage methods.
/// </summary>
[System.Serializable]
public class Renascer : MonoBehaviour {
	/// <summary>
	/// Enemy prefab used by Stage1, Stage2, Stage9 and Stage10; like every prefab here it is
	/// instantiated with the prefab's own rotation, so changing the asset's rotation changes every
	/// spawned copy.
	/// </summary>
	public GameObject azul;
	
	/// <summary>
	/// Used by Stage2, Stage3 (including the aimed lane in its second half), Stage9 and Stage10.
	/// </summary>
	public GameObject vermelho;
	
	/// <summary>
	/// Used by Stage3, Stage4, Stage9 and Stage10.
	/// </summary>
	public GameObject laranja;
	
	/// <summary>
	/// Used by Stage4 (including its aimed lane), Stage5, Stage9 and Stage10.
	/// </summary>
	public GameObject amarelo;
	
	/// <summary>
	/// Used by Stage6, Stage7, Stage9 and Stage10.
	/// </summary>
	public GameObject verdeClaro;
	
	/// <summary>
	/// Always spawned at posicaoceu rather than posicaoInimigo; used by Stage5, Stage6, Stage9 and
	/// Stage10.
	/// </summary>
	public GameObject verdeEscuro;
	
	/// <summary>
	/// Used by Stage8, Stage9 and Stage10.
	/// </summary>
	public GameObject azulEscuro;
	
	/// <summary>
	/// Used by Stage7, Stage8, Stage9 and Stage10.
	/// </summary>
	public GameObject rosa;
	
	/// <summary>
	/// Spawned only by Stage10, on its own 4.3-second timer, at the x read from Corpo.posirocky.
	/// </summary>
	public GameObject misterio;
	
	/// <summary>
	/// Spawn position shared by most prefabs; Start sets y to 0 and z to 460, and each spawn
	/// overwrites only x before Instantiate, so y and z stay as Start left them.
	/// </summary>
	public Vector3 posicaoInimigo;
	
	/// <summary>
	/// Second spawn position, used only for verdeEscuro; Start sets y to 136 and z to 420, and
	/// spawns write only x.
	/// </summary>
	public Vector3 posicaoceu;
	
	/// <summary>
	/// Lane timers tempo, tempo3, tempo4 and ts grow by deltaTime every Update, and a Stage fires a
	/// lane once its timer passes that stage's threshold. A reset below 0 lengthens the next wait
	/// and one above 0 shortens it: with threshold 1.3, a reset to -0.4 gives about 1.7 s and a
	/// reset to 0.8 about 0.5 s.
	/// </summary>
	public float tempo;
	
	/// <summary>
	/// Also drives the spawns aimed at Corpo.posirocky.x in the second half of Stage3 and Stage4,
	/// the full-width verdeEscuro lane in Stage5 and Stage6, and a fourth lane in Stage7 to
	/// Stage10.
	/// </summary>
	public float ts;
	
	/// <summary>
	/// Not compared in the first half of Stage3 or Stage4, so during that time it keeps growing
	/// unchecked.
	/// </summary>
	public float tempo3;
	
	public float tempo4;
	
	/// <summary>
	/// Advanced only inside Stage10, and only while detectabox is false.
	/// </summary>
	public float tempo5;
	
	/// <summary>
	/// Seconds left in the current level, shared statically. It starts at 60 and counts down: at 0
	/// the level's spawning stops, below -0.5 the label reads 'Complete', and below -3 the level
	/// advances and the value returns to 60, giving a break of about 3 s.
	/// </summary>
	[System.NonSerialized]
	public static float tempoacabar;
	
	/// <summary>
	/// Shows the overall time left while a level runs and 'Stage n' during the break.
	/// </summary>
	public GUIText tempoaparecer;
	
	/// <summary>
	/// Holds 'Complete' during the last part of the break and is cleared on every other frame.
	/// </summary>
	public GUIText complete;
	
	/// <summary>
	/// Each veriobje field keeps the last random case drawn for a lane: veriobje for tempo,
	/// veriobje2 for tempo3, veriobje3 for tempo4 (for ts in Stage9 and Stage10), and veriobje5 for
	/// ts in Stage7 and Stage8 and for tempo4 in Stage9 and Stage10. Integer Random.Range excludes
	/// its upper bound, so Range(1, 4) yields 1, 2 or 3.
	/// </summary>
	public int veriobje;
	
	public int veriobje2;
	
	public int veriobje3;
	
	public int veriobje4;
	
	public int veriobje5;
	
	/// <summary>
	/// Read here only by Stage10; while it is true, the misterio timer stops advancing.
	/// </summary>
	[System.NonSerialized]
	public static bool detectabox;
	
	/// <summary>
	/// Resets the lane timers and the countdown, fixes y and z of both spawn points, and sizes both
	/// labels to a sixth of the screen height using integer division: a 1080-pixel screen gives
	/// font size 180.
	/// </summary>
	public virtual void Start() {
		this.tempo = 0;
		this.tempo3 = 0;
		this.tempo4 = 0;
		this.ts = 0;
		// The countdown is static and would otherwise keep whatever value an earlier scene left in
		// it.
		Renascer.tempoacabar = 60;
		this.posicaoInimigo.y = 0;
		this.posicaoInimigo.z = 460;
		this.posicaoceu.y = 136;
		this.posicaoceu.z = 420;
		tempoaparecer.fontSize = Screen.height / 6;
		complete.fontSize = Screen.height / 6;
	}
	
	public virtual void Update() {
		// All four lane timers advance on every frame regardless of level or lives, so a lane the
		// current Stage does not check keeps accumulating and fires on the first frame it is
		// checked again.
		tempo += 1 * Time.deltaTime;
		tempo4 += 1 * Time.deltaTime;
		tempo3 += 1 * Time.deltaTime;
		ts += 1 * Time.deltaTime;
		// Counts down even with no lives left, so the level still ends and advances.
		Renascer.tempoacabar -= 1 * Time.deltaTime;
		// Below -0.5 s the label reads 'Complete' and stays so until the reset at -3 s, about 2.5
		// s later.
		if (!(Renascer.tempoacabar >= -0.5f)) {
			complete.text = "Complete";
		} else {
			complete.text = string.Empty;
		}
		// End of the break: add 60 coins and save them, update the score and level, then restart
		// the countdown. This block sits outside the lives check below, so it also runs with no
		// lives left.
		if (!(Renascer.tempoacabar >= -3)) {
			MenuInicio.moedas += 60;
			PlayerPrefs.SetInt("moedas", MenuInicio.moedas);
			// The candidate score is 60 times the number of levels after the current one, e.g. 420
			// when finishing level 3. It is written to 'score' and submitted through GoogleGPGS
			// only when it is lower than the stored value.
			if (60 * (10 - MenuInicio.nivelatual)
			< PlayerPrefs.GetInt("score")) {
				PlayerPrefs.SetInt("score", 60 * (10 - MenuInicio.nivelatual));
				GoogleGPGS.Instance().SubmitScore("LEADERBOARD_ID",
				PlayerPrefs.GetInt("score"));
			}
			// Advances the level, then raises the saved 'Nivel' to it when behind, so 'Nivel'
			// holds the highest level reached.
			MenuInicio.nivelatual++;
			MenuInicio.nivelpersonagem = PlayerPrefs.GetInt("Nivel");
			if (MenuInicio.nivelpersonagem < MenuInicio.nivelatual) {
				MenuInicio.nivelpersonagem = MenuInicio.nivelatual;
				PlayerPrefs.SetInt("Nivel", MenuInicio.nivelatual);
			}
			// Restarts for the next level; the lane timers are not reset, so their values carry
			// over from the previous level.
			Renascer.tempoacabar = 60;
		}
		// Labels update and enemies spawn only while lives remain; a level outside 1 to 10 matches
		// no branch and spawns nothing.
		if ((MenuInicio.vidas > 0)) {
			// For level n the label shows round(tempoacabar + 60 * (10 - n)), the time left across
			// all ten levels: at level 1 with 60 s left it reads 600, and at level 9 with 12.4 s
			// left it reads 72. Once the countdown reaches 0, spawning stops and the label reads
			// 'Stage n' until the break ends.
			if ((MenuInicio.nivelatual == 1)) {
				if (!(Renascer.tempoacabar <= 0)) {
					tempoaparecer.text = ((" ") + ((Mathf.Round(Renascer.tempoacabar + 540f) / 1f)));
					this.Stage1();
				} else {
					tempoaparecer.text = ("Stage ") + ((MenuInicio.nivelatual));
				}
			}
			if ((MenuInicio.nivelatual == 2)) {
				if (!(Renascer.tempoacabar <= 0)) {
					tempoaparecer.text = ((" ") + ((Mathf.Round(Renascer.tempoacabar + 480f) / 1f)));
					this.Stage2();
				} else {
					tempoaparecer.text = ("Stage ") + ((MenuInicio.nivelatual));
				}
			}
			if ((MenuInicio.nivelatual == 3)) {
				if (!(Renascer.tempoacabar <= 0)) {
					tempoaparecer.text = ((" ") + ((Mathf.Round(Renascer.tempoacabar + 420f) / 1f)));
					this.Stage3();
				} else {
					tempoaparecer.text = ("Stage ") + ((MenuInicio.nivelatual));
				}
			}
			if ((MenuInicio.nivelatual == 4)) {
				if (!(Renascer.tempoacabar <= 0)) {
					tempoaparecer.text = ((" ") + ((Mathf.Round(Renascer.tempoacabar + 360f) / 1f)));
					this.Stage4();
				} else {
					tempoaparecer.text = ("Stage ") + ((MenuInicio.nivelatual));
				}
			}
			if ((MenuInicio.nivelatual == 5)) {
				if (!(Renascer.tempoacabar <= 0)) {
					tempoaparecer.text = ((" ") + ((Mathf.Round(Renascer.tempoacabar + 300f) / 1f)));
					this.Stage5();
				} else {
					tempoaparecer.text = ("Stage ") + ((MenuInicio.nivelatual));
				}
			}
			if ((MenuInicio.nivelatual == 6)) {
				if (!(Renascer.tempoacabar <= 0)) {
					tempoaparecer.text = ((" ") + ((Mathf.Round(Renascer.tempoacabar + 240f) / 1f)));
					this.Stage6();
				} else {
					tempoaparecer.text = ("Stage ") + ((MenuInicio.nivelatual));
				}
			}
			if ((MenuInicio.nivelatual == 7)) {
				if (!(Renascer.tempoacabar <= 0)) {
					tempoaparecer.text = ((" ") + ((Mathf.Round(Renascer.tempoacabar + 180f) / 1f)));
					this.Stage7();
				} else {
					tempoaparecer.text = ("Stage ") + ((MenuInicio.nivelatual));
				}
			}
			if ((MenuInicio.nivelatual == 8)) {
				if (!(Renascer.tempoacabar <= 0)) {
					tempoaparecer.text = ((" ") + ((Mathf.Round(Renascer.tempoacabar + 120f) / 1f)));
					this.Stage8();
				} else {
					tempoaparecer.text = ("Stage ") + ((MenuInicio.nivelatual));
				}
			}
			if ((MenuInicio.nivelatual == 9)) {
				if (!(Renascer.tempoacabar <= 0)) {
					tempoaparecer.text = ((" ") + ((Mathf.Round(Renascer.tempoacabar + 60f) / 1f)));
					this.Stage9();
				} else {
					tempoaparecer.text = ("Stage ") + ((MenuInicio.nivelatual));
				}
			}
			// Level 10 shows the raw countdown and, instead of a 'Stage' label, loads the
			// 'Continue' scene as soon as the countdown reaches 0.
			if ((MenuInicio.nivelatual == 10)) {
				if (!(Renascer.tempoacabar <= 0)) {
					tempoaparecer.text = ((" ") + ((Mathf.Round(Renascer.tempoacabar * 1f) / 1f)));
					this.Stage10();
				} else {
					Application.LoadLevel("Continue");
				}
			}
		}
	}
	
	/// <summary>
	/// Three azul lanes with no split at 30 s. In the middle lane every draw spawns, and resets of
	/// 0, 0.8 or 0.4 give waits of about 1.3, 0.5 or 0.9 s. In the right lane the resets give waits
	/// of about 0.5, 0.5 or 0.8 s.
	/// </summary>
	public virtual void Stage1() {
		if (!(tempo <= 0.6f)) {
			// Random.Range(1, 2) always returns 1, so the left lane spawns each time tempo passes
			// 0.6 s.
			veriobje = Random.Range(1, 2);
			if ((veriobje == 1)) {
				// x runs from -110 to -30 here; the middle lane covers -29 to 37 and the right
				// lane 39 to 109, so 38 is never picked.
				posicaoInimigo.x = Random.Range(-110, -29);
				GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
				tempo = 0;
			}
		}
		if (!(tempo3 <= 1.3f)) {
			veriobje2 = Random.Range(1, 4);
			if ((veriobje2 == 1)) {
				posicaoInimigo.x = Random.Range(-29, 38);
				GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
				tempo3 = 0;
			}
			if ((veriobje2 == 2)) {
				posicaoInimigo.x = Random.Range(-29, 38);
				GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
				tempo3 = 0.8f;
			}
			if ((veriobje2 == 3)) {
				posicaoInimigo.x = Random.Range(-29, 38);
				GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
				tempo3 = 0.4f;
			}
		}
		if (!(tempo4 <= 0.8f)) {
			veriobje3 = Random.Range(1, 4);
			if ((veriobje3 == 1)) {
				posicaoInimigo.x = Random.Range(39, 110);
				GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
				tempo4 = 0.3f;
			}
			if ((veriobje3 == 2)) {
				posicaoInimigo.x = Random.Range(39, 110);
				GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
				tempo4 = 0.3f;
			}
			if ((veriobje3 == 3)) {
				posicaoInimigo.x = Random.Range(39, 110);
				GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
				tempo4 = 0;
			}
		}
	}
	
	/// <summary>
	/// Mixes azul and vermelho; the pattern changes once the countdown reaches 30 s, halfway
	/// through the level.
	/// </summary>
	public virtual void Stage2() {
		// tempoacabar above 30 means the first half of the 60-second level; the same split is used
		// by Stage3, Stage4, Stage7 and Stage8.
		if (!(Renascer.tempoacabar <= 30)) {
			if (!(tempo <= 1)) {
				// Always 1, so the left lane spawns azul every 0.7 s (threshold 1, reset 0.3).
				veriobje = Random.Range(1, 2);
				if ((veriobje == 1)) {
					posicaoInimigo.x = Random.Range(-110, -29);
					GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
					tempo = 0.3f;
				}
			}
			if (!(tempo3 <= 1.3f)) {
				veriobje2 = Random.Range(1, 4);
				if ((veriobje2 == 1)) {
					posicaoInimigo.x = Random.Range(-29, 38);
					GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
					tempo3 = 0;
				}
				if ((veriobje2 == 2)) {
					posicaoInimigo.x = Random.Range(-29, 38);
					GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
					tempo3 = 0.8f;
				}
				// A case with no spawn only restarts the timer, so this lane skips one 1.3-second
				// beat.
				if ((veriobje2 == 3)) {
					tempo3 = 0;
				}
			}
			if (!(tempo4 <= 0.8f)) {
				veriobje3 = Random.Range(1, 4);
				if ((veriobje3 == 1)) {
					posicaoInimigo.x = Random.Range(39, 110);
					GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
					tempo4 = 0.3f;
				}
				if ((veriobje3 == 2)) {
					tempo4 = 0;
				}
				if ((veriobje3 == 3)) {
					posicaoInimigo.x = Random.Range(39, 110);
					GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
					tempo4 = 0;
				}
			}
		} else {
			// Range(1, 3) gives 1 or 2: azul, at x from -99 to -30 with a 0.7 s wait, or vermelho
			// with a 1 s wait.
			if (!(tempo <= 1)) {
				veriobje = Random.Range(1, 3);
				if ((veriobje == 1)) {
					posicaoInimigo.x = Random.Range(-99, -29);
					GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
					tempo = 0.3f;
				}
				if ((veriobje == 2)) {
					posicaoInimigo.x = Random.Range(-110, -29);
					GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
					tempo = 0;
				}
			}
			// In the second half every middle and right draw spawns something.
			if (!(tempo3 <= 1.3f)) {
				veriobje2 = Random.Range(1, 4);
				if ((veriobje2 == 1)) {
					posicaoInimigo.x = Random.Range(-29, 38);
					GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
					tempo3 = 0;
				}
				if ((veriobje2 == 2)) {
					posicaoInimigo.x = Random.Range(-29, 38);
					GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
					tempo3 = 0;
				}
				if ((veriobje2 == 3)) {
					posicaoInimigo.x = Random.Range(-29, 38);
					GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
					tempo3 = 0;
				}
			}
			if (!(tempo4 <= 0.8f)) {
				veriobje3 = Random.Range(1, 4);
				if ((veriobje3 == 1)) {
					posicaoInimigo.x = Random.Range(39, 110);
					GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
					tempo4 = 0.3f;
				}
				if ((veriobje3 == 2)) {
					posicaoInimigo.x = Random.Range(39, 110);
					GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
					tempo4 = 0;
				}
				if ((veriobje3 == 3)) {
					posicaoInimigo.x = Random.Range(39, 110);
					GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
					tempo4 = 0;
				}
			}
		}
	}
	
	/// <summary>
	/// Mixes laranja and vermelho: two lanes split at x 0 in the first half, then three lanes plus
	/// an aimed lane in the second half.
	/// </summary>
	public virtual void Stage3() {
		if (!(Renascer.tempoacabar <= 30)) {
			if (!(tempo <= 1.2f)) {
				veriobje = Random.Range(1, 5);
				if ((veriobje == 1)) {
					posicaoInimigo.x = Random.Range(-110, 0);
					GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
					tempo = 0.3f;
				}
				if ((veriobje == 2)) {
					posicaoInimigo.x = Random.Range(-110, 0);
					GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
					tempo = 0;
				}
				if ((veriobje == 3)) {
					tempo = 0;
				}
                
				// Resetting tempo to -1 against a 1.2 threshold delays the next left spawn to
				// about 2.2 s.
				if ((veriobje == 4)) {
					posicaoInimigo.x = Random.Range(-110, 0);
					GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
					tempo = -1;
				}
			}
			// tempo3 and ts are not checked in this half, so they keep growing and both of their
			// lanes fire on the first frame after the switch at 30 s.
			if (!(tempo4 <= 1)) {
				veriobje3 = Random.Range(1, 5);
				if ((veriobje3 == 1)) {
					posicaoInimigo.x = Random.Range(1, 110);
					GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
					tempo4 = 0.3f;
				}
				if ((veriobje3 == 2)) {
					tempo4 = 0;
				}
				if ((veriobje3 == 3)) {
					posicaoInimigo.x = Random.Range(1, 110);
					GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
					tempo4 = 0;
				}
				if ((veriobje3 == 4)) {
					posicaoInimigo.x = Random.Range(1, 110);
					GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
					tempo4 = 0;
				}
			}
		} else {
			// Resets of -0.6, -0.4 or 0 against 1.5 give waits of about 2.1, 1.9 or 1.5 s.
			if (!(tempo <= 1.5f)) {
				veriobje = Random.Range(1, 4);
				if ((veriobje == 1)) {
					posicaoInimigo.x = Random.Range(-110, -29);
					GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
					tempo = -0.6f;
				}
				if ((veriobje == 2)) {
					posicaoInimigo.x = Random.Range(-110, -29);
					GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
					tempo = -0.4f;
				}
				if ((veriobje == 3)) {
					posicaoInimigo.x = Random.Range(-99, -29);
					GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
					tempo = 0;
				}
			}
			if (!(tempo3 <= 1.6f)) {
				veriobje2 = Random.Range(1, 5);
				if ((veriobje2 == 1)) {
					posicaoInimigo.x = Random.Range(-29, 38);
					GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
					tempo3 = 0;
				}
				if ((veriobje2 == 2)) {
					posicaoInimigo.x = Random.Range(-29, 38);
					GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
					tempo3 = 0;
				}
				if ((veriobje2 == 3)) {
					posicaoInimigo.x = Random.Range(-29, 38);
					GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
					tempo3 = -0.4f;
				}
				// Case 4 spawns nothing and pushes the next middle draw out to about 2.6 s.
				if ((veriobje2 == 4)) {
					tempo3 = -1;
				}
			}
			if (!(tempo4 <= 1.2f)) {
				veriobje3 = Random.Range(1, 5);
				if ((veriobje3 == 1)) {
					posicaoInimigo.x = Random.Range(39, 110);
					GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
					tempo4 = -0.6f;
				}
				if ((veriobje3 == 2)) {
					tempo4 = 0;
				}
				if ((veriobje3 == 3)) {
					posicaoInimigo.x = Random.Range(39, 110);
					GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
					tempo4 = 0;
				}
				if ((veriobje3 == 4)) {
					tempo4 = 0;
				}
			}
			// Every 1.5 s a vermelho is placed at the x stored in Corpo.posirocky when the spawn
			// happens, instead of at a random lane position.
			if (!(ts <= 1.5f)) {
				posicaoInimigo.x = Corpo.posirocky.x;
				GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
				ts = 0;
			}
		}
	}
	
	/// <summary>
	/// Mixes amarelo and laranja, again split at 30 s, and adds an aimed amarelo lane in the second
	/// half.
	/// </summary>
	public virtual void Stage4() {
		if (!(Renascer.tempoacabar <= 30)) {
			if (!(tempo <= 0.8f)) {
				veriobje = Random.Range(1, 5);
				if ((veriobje == 1)) {
					posicaoInimigo.x = Random.Range(-99, 0);
					GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
					tempo = 0.3f;
				}
				if ((veriobje == 2)) {
					posicaoInimigo.x = Random.Range(-110, 0);
					GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
					tempo = 0;
				}
				if ((veriobje == 3)) {
					posicaoInimigo.x = Random.Range(-110, 0);
					GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
					tempo = 0;
				}
				// The no-spawn case sets tempo to -1, so the next left draw comes about 1.8 s
				// later instead of 0.8 s.
				if ((veriobje == 4)) {
					tempo = -1;
				}
			}
			if (!(tempo4 <= 1.1f)) {
				veriobje3 = Random.Range(1, 5);
				if ((veriobje3 == 1)) {
					posicaoInimigo.x = Random.Range(1, 110);
					GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
					tempo4 = 0.3f;
				}
				if ((veriobje3 == 2)) {
					tempo4 = 0;
				}
				if ((veriobje3 == 3)) {
					posicaoInimigo.x = Random.Range(1, 110);
					GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
					tempo4 = 0;
				}
				if ((veriobje3 == 4)) {
					posicaoInimigo.x = Random.Range(1, 110);
					GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
					tempo4 = 0;
				}
			}
		} else {
			// Waits vary by case: laranja about 1.4 s, the empty case about 1.1 s, and amarelo
			// about 0.9 s.
			if (!(tempo <= 1.4f)) {
				veriobje = Random.Range(1, 4);
				if ((veriobje == 1)) {
					posicaoInimigo.x = Random.Range(-110, -29);
					GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
					tempo = 0;
				}
				if ((veriobje == 2)) {
					tempo = 0.3f;
				}
				if ((veriobje == 3)) {
					posicaoInimigo.x = Random.Range(-99, -29);
					GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
					tempo = 0.5f;
				}
			}
			if (!(tempo3 <= 1.2f)) {
				veriobje2 = Random.Range(1, 4);
				if ((veriobje2 == 1)) {
					posicaoInimigo.x = Random.Range(-29, 38);
					GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
					tempo3 = 0;
				}
				if ((veriobje2 == 2)) {
					posicaoInimigo.x = Random.Range(-29, 38);
					GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
					tempo3 = 0;
				}
				if ((veriobje2 == 3)) {
					posicaoInimigo.x = Random.Range(-29, 38);
					GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
					tempo3 = -0.7f;
				}
			}
			// laranja draws push the right lane to about 2.1 or 1.6 s, while amarelo keeps the
			// base 1.1 s.
			if (!(tempo4 <= 1.1f)) {
				veriobje3 = Random.Range(1, 4);
				if ((veriobje3 == 1)) {
					posicaoInimigo.x = Random.Range(39, 110);
					GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
					tempo4 = -1;
				}
				if ((veriobje3 == 2)) {
					posicaoInimigo.x = Random.Range(39, 110);
					GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
					tempo4 = -0.5f;
				}
				if ((veriobje3 == 3)) {
					posicaoInimigo.x = Random.Range(39, 110);
					GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
					tempo4 = 0;
				}
			}
			// Every 1.3 s an amarelo is placed at the x read from Corpo.posirocky.
			if (!(ts <= 1.3f)) {
				posicaoInimigo.x = Corpo.posirocky.x;
				GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
				ts = 0;
			}
		}
	}
	
	/// <summary>
	/// Mixes amarelo and verdeEscuro with no split at 30 s, plus a full-width verdeEscuro lane
	/// driven by ts.
	/// </summary>
	public virtual void Stage5() {
		// The full-width lane picks x from -110 to 105 at the second spawn point, so this stage
		// spawns verdeEscuro at least every half second.
		if (!(ts <= 0.5f)) {
			posicaoceu.x = Random.Range(-110, 106);
			GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
			ts = 0;
		}
		if (!(tempo <= 0.5f)) {
			// Two of the three cases spawn amarelo and one spawns verdeEscuro, all with a 0.5 s
			// wait.
			veriobje = Random.Range(1, 4);
			if ((veriobje == 1)) {
				posicaoInimigo.x = Random.Range(-110, -29);
				GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
				tempo = 0;
			}
			if ((veriobje == 2)) {
				posicaoceu.x = Random.Range(-110, -29);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				tempo = 0;
			}
			if ((veriobje == 3)) {
				posicaoInimigo.x = Random.Range(-110, -29);
				GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
				tempo = 0;
			}
		}
		// Range(1, 6) gives five equally likely cases: three verdeEscuro with waits of about 0.3,
		// 1 or 0.6 s, and two amarelo with 1 s.
		if (!(tempo3 <= 1)) {
			veriobje2 = Random.Range(1, 6);
			if ((veriobje2 == 1)) {
				posicaoInimigo.x = Random.Range(-29, 38);
				GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
				tempo3 = 0;
			}
			if ((veriobje2 == 2)) {
				posicaoceu.x = Random.Range(-29, 38);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				tempo3 = 0.7f;
			}
			if ((veriobje2 == 3)) {
				posicaoceu.x = Random.Range(-29, 38);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				tempo3 = 0;
			}
			if ((veriobje2 == 4)) {
				posicaoceu.x = Random.Range(-29, 38);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				tempo3 = 0.4f;
			}
			if ((veriobje2 == 5)) {
				posicaoInimigo.x = Random.Range(-29, 38);
				GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
				tempo3 = 0;
			}
		}
		if (!(tempo4 <= 1.2f)) {
			veriobje3 = Random.Range(1, 4);
			if ((veriobje3 == 1)) {
				posicaoInimigo.x = Random.Range(39, 110);
				GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
				tempo4 = 0;
			}
			if ((veriobje3 == 2)) {
				posicaoceu.x = Random.Range(39, 110);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				tempo4 = 0;
			}
			if ((veriobje3 == 3)) {
				posicaoInimigo.x = Random.Range(39, 110);
				GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
				tempo4 = 0;
			}
		}
	}
	
	/// <summary>
	/// Mixes verdeClaro and verdeEscuro with no split at 30 s; the full-width verdeEscuro lane
	/// fires every 1.7 s.
	/// </summary>
	public virtual void Stage6() {
		if (!(ts <= 1.7f)) {
			posicaoceu.x = Random.Range(-110, 106);
			GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
			ts = 0;
		}
		// A verdeClaro draw makes the left lane wait about 2.1 s, and the empty case 4 resets to
		// 0.5, so the next draw comes about 0.6 s later.
		if (!(tempo <= 1.1f)) {
			veriobje = Random.Range(1, 5);
			if ((veriobje == 1)) {
				posicaoceu.x = Random.Range(-110, -29);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				tempo = 0;
			}
			if ((veriobje == 2)) {
				posicaoInimigo.x = Random.Range(-110, -29);
				GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
				tempo = -1;
			}
			if ((veriobje == 3)) {
				posicaoceu.x = Random.Range(-110, -29);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				tempo = -0.5f;
			}
			if ((veriobje == 4)) {
				tempo = 0.5f;
			}
		}
		if (!(tempo3 <= 1.3f)) {
			// Range(1, 7) gives 1 to 6; verdeClaro on case 1 sets the longest wait, about 3.3 s.
			veriobje2 = Random.Range(1, 7);
			if ((veriobje2 == 1)) {
				posicaoInimigo.x = Random.Range(-29, 38);
				GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
				tempo3 = -2;
			}
			if ((veriobje2 == 2)) {
				posicaoceu.x = Random.Range(-29, 38);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				tempo3 = 0;
			}
			if ((veriobje2 == 3)) {
				posicaoceu.x = Random.Range(-29, 38);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				tempo3 = -0.4f;
			}
			if ((veriobje2 == 4)) {
				posicaoceu.x = Random.Range(-29, 38);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				tempo3 = -1;
			}
			if ((veriobje2 == 5)) {
				posicaoInimigo.x = Random.Range(-29, 38);
				GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
				tempo3 = 0;
			}
			if ((veriobje2 == 6)) {
				tempo3 = -1;
			}
		}
		if (!(tempo4 <= 0.7f)) {
			// Range(1, 6) gives 1 to 5; case 5 spawns nothing and keeps the base 0.7 s wait.
			veriobje3 = Random.Range(1, 6);
			if ((veriobje3 == 1)) {
				posicaoceu.x = Random.Range(39, 110);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				tempo4 = -0.3f;
			}
			if ((veriobje3 == 2)) {
				posicaoInimigo.x = Random.Range(39, 110);
				GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
				tempo4 = 0;
			}
			if ((veriobje3 == 3)) {
				posicaoceu.x = Random.Range(39, 110);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				tempo4 = -0.2f;
			}
			if ((veriobje3 == 4)) {
				posicaoInimigo.x = Random.Range(39, 110);
				GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
				tempo4 = 0;
			}
			if ((veriobje3 == 5)) {
				tempo4 = 0;
			}
		}
	}
	
	/// <summary>
	/// Mixes verdeClaro and rosa: three lanes in the first half, four in the second.
	/// </summary>
	public virtual void Stage7() {
		if (!(Renascer.tempoacabar <= 30)) {
			if (!(tempo <= 1.2f)) {
				veriobje = Random.Range(1, 5);
				if ((veriobje == 1)) {
					posicaoInimigo.x = Random.Range(-110, -29);
					GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
					tempo = 0;
				}
				if ((veriobje == 2)) {
					posicaoInimigo.x = Random.Range(-110, -29);
					GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
					tempo = 0;
				}
				// Cases 3 and 4 both skip the spawn and wait about 1.7 s, so only half of the left
				// draws spawn.
				if ((veriobje == 3)) {
					tempo = -0.5f;
				}
				if ((veriobje == 4)) {
					tempo = -0.5f;
				}
			}
			if (!(tempo3 <= 1.3f)) {
				veriobje2 = Random.Range(1, 6);
				if ((veriobje2 == 1)) {
					posicaoInimigo.x = Random.Range(-29, 38);
					GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
					tempo3 = -0.6f;
				}
				if ((veriobje2 == 2)) {
					posicaoInimigo.x = Random.Range(-29, 38);
					GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
					tempo3 = 0;
				}
				if ((veriobje2 == 3)) {
					posicaoInimigo.x = Random.Range(-29, 38);
					GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
					tempo3 = -0.4f;
				}
				if ((veriobje2 == 4)) {
					tempo3 = -1;
				}
				if ((veriobje2 == 5)) {
					posicaoInimigo.x = Random.Range(-29, 38);
					GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
					tempo3 = 0;
				}
			}
			if (!(tempo4 <= 1.6f)) {
				// Range(1, 3) gives 1 or 2, so every right-lane draw spawns.
				veriobje3 = Random.Range(1, 3);
				if ((veriobje3 == 1)) {
					posicaoInimigo.x = Random.Range(39, 110);
					GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
					tempo4 = -0.3f;
				}
				if ((veriobje3 == 2)) {
					posicaoInimigo.x = Random.Range(39, 110);
					GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
					tempo4 = 0;
				}
			}
		} else {
			// The second half splits the width into four lanes: -110 to -56, -54 to -1, 0 to 54
			// and, driven by ts, 55 to 109.
			if (!(tempo <= 1.4f)) {
				veriobje = Random.Range(1, 5);
				if ((veriobje == 1)) {
					posicaoInimigo.x = Random.Range(-110, -55);
					GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
					tempo = 0;
				}
				if ((veriobje == 2)) {
					posicaoInimigo.x = Random.Range(-110, -55);
					GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
					tempo = 0;
				}
				if ((veriobje == 3)) {
					tempo = -1;
				}
				if ((veriobje == 4)) {
					tempo = -0.5f;
				}
			}
			if (!(tempo3 <= 1.3f)) {
				veriobje2 = Random.Range(1, 6);
				if ((veriobje2 == 1)) {
					posicaoInimigo.x = Random.Range(-54, 0);
					GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
					tempo3 = -0.6f;
				}
				if ((veriobje2 == 2)) {
					tempo3 = 0;
				}
				if ((veriobje2 == 3)) {
					posicaoInimigo.x = Random.Range(-54, 0);
					GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
					tempo3 = 0;
				}
				if ((veriobje2 == 4)) {
					posicaoInimigo.x = Random.Range(-54, 0);
					GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
					tempo3 = -1;
				}
				if ((veriobje2 == 5)) {
					posicaoInimigo.x = Random.Range(-54, 0);
					GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
					tempo3 = -1;
				}
			}
			if (!(tempo4 <= 1.6f)) {
				veriobje3 = Random.Range(1, 5);
				if ((veriobje3 == 1)) {
					posicaoInimigo.x = Random.Range(0, 55);
					GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
					tempo4 = -0.3f;
				}
				if ((veriobje3 == 2)) {
					tempo4 = 0;
				}
				if ((veriobje3 == 3)) {
					posicaoInimigo.x = Random.Range(0, 55);
					GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
					tempo4 = -0.2f;
				}
				if ((veriobje3 == 4)) {
					tempo4 = -0.2f;
				}
			}
			// ts is not checked in the first half, so this fourth lane fires as soon as the second
			// half starts.
			if (!(ts <= 1.9f)) {
				veriobje5 = Random.Range(1, 4);
				if ((veriobje5 == 1)) {
					posicaoInimigo.x = Random.Range(55, 110);
					GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
					ts = 0;
				}
				if ((veriobje5 == 2)) {
					posicaoInimigo.x = Random.Range(55, 110);
					GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
					ts = -0.7f;
				}
				if ((veriobje5 == 3)) {
					posicaoInimigo.x = Random.Range(55, 110);
					GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
					ts = -1;
				}
			}
		}
	}
	
	/// <summary>
	/// Mixes rosa and azulEscuro with the same lane layout as Stage7: three lanes before 30 s, four
	/// after.
	/// </summary>
	public virtual void Stage8() {
		if (!(Renascer.tempoacabar <= 30)) {
			if (!(tempo <= 1.5f)) {
				veriobje = Random.Range(1, 5);
				if ((veriobje == 1)) {
					posicaoInimigo.x = Random.Range(-110, -29);
					GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
					tempo = 0;
				}
				if ((veriobje == 2)) {
					posicaoInimigo.x = Random.Range(-110, -29);
					GameObject.Instantiate(azulEscuro, posicaoInimigo, azulEscuro.transform.rotation);
					tempo = -0.3f;
				}
				if ((veriobje == 3)) {
					tempo = 0;
				}
				if ((veriobje == 4)) {
					posicaoInimigo.x = Random.Range(-110, -29);
					GameObject.Instantiate(azulEscuro, posicaoInimigo, azulEscuro.transform.rotation);
					tempo = -0.5f;
				}
			}
			if (!(tempo3 <= 1.3f)) {
				veriobje2 = Random.Range(1, 4);
				if ((veriobje2 == 1)) {
					posicaoInimigo.x = Random.Range(-29, 38);
					GameObject.Instantiate(azulEscuro, posicaoInimigo, azulEscuro.transform.rotation);
					tempo3 = -0.6f;
				}
				if ((veriobje2 == 2)) {
					posicaoInimigo.x = Random.Range(-29, 38);
					GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
					tempo3 = 0;
				}
				if ((veriobje2 == 3)) {
					tempo3 = -0.4f;
				}
			}
			if (!(tempo4 <= 1.2f)) {
				veriobje3 = Random.Range(1, 5);
				if ((veriobje3 == 1)) {
					posicaoInimigo.x = Random.Range(39, 110);
					GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
					tempo4 = -0.3f;
				}
				if ((veriobje3 == 2)) {
					posicaoInimigo.x = Random.Range(39, 110);
					GameObject.Instantiate(azulEscuro, posicaoInimigo, azulEscuro.transform.rotation);
					tempo4 = 0;
				}
				if ((veriobje3 == 3)) {
					posicaoInimigo.x = Random.Range(39, 110);
					GameObject.Instantiate(azulEscuro, posicaoInimigo, azulEscuro.transform.rotation);
					tempo4 = -0.2f;
				}
				if ((veriobje3 == 4)) {
					tempo4 = -0.5f;
				}
			}
		} else {
			if (!(tempo <= 1.4f)) {
				veriobje = Random.Range(1, 5);
				if ((veriobje == 1)) {
					posicaoInimigo.x = Random.Range(-110, -55);
					GameObject.Instantiate(azulEscuro, posicaoInimigo, azulEscuro.transform.rotation);
					tempo = 0;
				}
				if ((veriobje == 2)) {
					posicaoInimigo.x = Random.Range(-110, -55);
					GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
					tempo = 0;
				}
				if ((veriobje == 3)) {
					tempo = -0.5f;
				}
				if ((veriobje == 4)) {
					posicaoInimigo.x = Random.Range(-110, -55);
					GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
					tempo = -0.5f;
				}
			}
			if (!(tempo3 <= 1.3f)) {
				veriobje2 = Random.Range(1, 5);
				if ((veriobje2 == 1)) {
					posicaoInimigo.x = Random.Range(-54, 0);
					GameObject.Instantiate(azulEscuro, posicaoInimigo, azulEscuro.transform.rotation);
					tempo3 = -0.6f;
				}
				if ((veriobje2 == 2)) {
					posicaoInimigo.x = Random.Range(-54, 0);
					GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
					tempo3 = 0;
				}
				if ((veriobje2 == 3)) {
					posicaoInimigo.x = Random.Range(-54, 0);
					GameObject.Instantiate(azulEscuro, posicaoInimigo, azulEscuro.transform.rotation);
					tempo3 = 0;
				}
				if ((veriobje2 == 4)) {
					tempo3 = -1;
				}
			}
			// Range(1, 6) gives 1 to 5; cases 4 and 5 spawn nothing and only lengthen the wait.
			if (!(tempo4 <= 1)) {
				veriobje3 = Random.Range(1, 6);
				if ((veriobje3 == 1)) {
					posicaoInimigo.x = Random.Range(0, 55);
					GameObject.Instantiate(azulEscuro, posicaoInimigo, azulEscuro.transform.rotation);
					tempo4 = -0.3f;
				}
				if ((veriobje3 == 2)) {
					posicaoInimigo.x = Random.Range(0, 55);
					GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
					tempo4 = 0;
				}
				if ((veriobje3 == 3)) {
					posicaoInimigo.x = Random.Range(0, 55);
					GameObject.Instantiate(azulEscuro, posicaoInimigo, azulEscuro.transform.rotation);
					tempo4 = -0.2f;
				}
				if ((veriobje3 == 4)) {
					tempo4 = -0.2f;
				}
				if ((veriobje3 == 5)) {
					tempo4 = -0.4f;
				}
			}
			// Waits after each case: azulEscuro about 2.6 s, rosa 1.6 s, and the empty case about
			// 3.6 s.
			if (!(ts <= 1.6f)) {
				veriobje5 = Random.Range(1, 4);
				if ((veriobje5 == 1)) {
					posicaoInimigo.x = Random.Range(55, 110);
					GameObject.Instantiate(azulEscuro, posicaoInimigo, azulEscuro.transform.rotation);
					ts = -1;
				}
				if ((veriobje5 == 2)) {
					posicaoInimigo.x = Random.Range(55, 110);
					GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
					ts = 0;
				}
				if ((veriobje5 == 3)) {
					ts = -2;
				}
			}
		}
	}
	
	/// <summary>
	/// Mixes every enemy prefab except misterio over the four-lane layout, with no split at 30 s;
	/// wider draws let shared ranges act as weights.
	/// </summary>
	public virtual void Stage9() {
		if (!(tempo <= 1.1f)) {
			// Range(1, 13) gives 1 to 12: azul on 1 to 3, vermelho on 4 and 5, laranja on 6,
			// amarelo on 7, verdeEscuro on 8 and 9, verdeClaro on 10, rosa on 11 and azulEscuro on
			// 12. The conditions are disjoint, so exactly one branch runs per draw.
			veriobje = Random.Range(1, 13);
			if ((veriobje < 4)) {
				posicaoInimigo.x = Random.Range(-110, -55);
				GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
				tempo = -2;
			}
			if ((veriobje < 6)
			&& (veriobje > 3)) {
				posicaoInimigo.x = Random.Range(-110, -55);
				GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
				tempo = 0;
			}
			if ((veriobje == 6)) {
				posicaoInimigo.x = Random.Range(-110, -55);
				GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
				tempo = -3;
			}
			if ((veriobje == 7)) {
				posicaoInimigo.x = Random.Range(-110, -55);
				GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
				tempo = 0;
			}
			if (((veriobje > 7)
			&& (veriobje < 10))) {
				posicaoceu.x = Random.Range(-110, -55);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				tempo = -0.5f;
			}
			if ((veriobje == 10)) {
				posicaoInimigo.x = Random.Range(-110, -55);
				GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
				tempo = 0;
			}
			if ((veriobje == 11)) {
				posicaoInimigo.x = Random.Range(-110, -55);
				GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
				tempo = -1;
			}
			if ((veriobje == 12)) {
				posicaoInimigo.x = Random.Range(-110, -55);
				GameObject.Instantiate(azulEscuro, posicaoInimigo, azulEscuro.transform.rotation);
				tempo = -0.4f;
			}
		}
		if (!(tempo3 <= 1.1f)) {
			// Range(1, 14) gives 1 to 13; case 13 spawns nothing and sets a 3.1 s wait, while azul
			// on 1 or 2 sets the longest wait, about 5.1 s.
			veriobje2 = Random.Range(1, 14);
			if ((veriobje2 < 3)) {
				posicaoInimigo.x = Random.Range(-56, 0);
				GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
				tempo3 = -4;
			}
			if ((veriobje2 < 6)
			&& (veriobje2 > 2)) {
				posicaoInimigo.x = Random.Range(-56, 0);
				GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
				tempo3 = 0;
			}
			if ((veriobje2 == 6)) {
				posicaoInimigo.x = Random.Range(-56, 0);
				GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
				tempo3 = -0.5f;
			}
			if ((veriobje2 == 7)) {
				posicaoInimigo.x = Random.Range(-56, 0);
				GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
				tempo3 = -0.2f;
			}
			if (((veriobje2 > 7)
			&& (veriobje2 < 10))) {
				posicaoceu.x = Random.Range(-56, 0);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				tempo3 = -0.5f;
			}
			// Spawns two verdeClaro in the same frame at two separate random x values.
			if ((veriobje2 == 10)) {
				posicaoInimigo.x = Random.Range(-56, 0);
				GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
				posicaoInimigo.x = Random.Range(-56, 0);
				GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
				tempo3 = 0;
			}
			if ((veriobje2 == 11)) {
				posicaoInimigo.x = Random.Range(-56, 0);
				GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
				tempo3 = -2;
			}
			if ((veriobje2 == 12)) {
				posicaoInimigo.x = Random.Range(-56, 0);
				GameObject.Instantiate(azulEscuro, posicaoInimigo, azulEscuro.transform.rotation);
				tempo3 = 0;
			}
			if ((veriobje2 > 12)) {
				tempo3 = -2;
			}
		}
		// ts serves as the third lane here, x 0 to 54. Range(1, 12) gives 1 to 11, and case 11
		// spawns nothing and waits about 5.2 s.
		if (!(ts <= 1.2f)) {
			veriobje3 = Random.Range(1, 12);
			if ((veriobje3 < 3)) {
				posicaoInimigo.x = Random.Range(0, 55);
				GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
				ts = 0;
			}
			if ((veriobje3 == 3)) {
				posicaoInimigo.x = Random.Range(0, 55);
				GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
				ts = 0;
			}
			if ((veriobje3 == 4)) {
				posicaoInimigo.x = Random.Range(0, 55);
				GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
				ts = -0.5f;
			}
			if ((veriobje3 == 5)) {
				posicaoInimigo.x = Random.Range(0, 55);
				GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
				ts = -0.3f;
			}
			if ((veriobje3 == 6)) {
				posicaoceu.x = Random.Range(0, 55);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				ts = -0.2f;
			}
			if ((veriobje3 == 7)) {
				posicaoInimigo.x = Random.Range(0, 55);
				GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
				ts = 0;
			}
			if ((veriobje3 == 8)) {
				posicaoInimigo.x = Random.Range(0, 55);
				GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
				ts = 0;
			}
			if (((veriobje3 == 9)
			|| (veriobje3 == 10))) {
				posicaoInimigo.x = Random.Range(0, 55);
				GameObject.Instantiate(azulEscuro, posicaoInimigo, azulEscuro.transform.rotation);
				ts = 0;
			}
			if ((veriobje3 > 10)) {
				ts = -4;
			}
		}
		if (!(tempo4 <= 1.4f)) {
			// Range(1, 14) gives 1 to 13: azul on 1 to 3 waits about 1 s, and azulEscuro on 11 to
			// 13 waits about 3.4 s.
			veriobje5 = Random.Range(1, 14);
			if ((veriobje5 < 4)) {
				posicaoInimigo.x = Random.Range(55, 110);
				GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
				tempo4 = 0.4f;
			}
			if ((veriobje5 < 6)
			&& (veriobje5 > 3)) {
				posicaoInimigo.x = Random.Range(55, 110);
				GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
				tempo4 = 0;
			}
			if ((veriobje5 == 6)) {
				posicaoInimigo.x = Random.Range(55, 110);
				GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
				tempo4 = -1;
			}
			if ((veriobje5 == 7)) {
				posicaoInimigo.x = Random.Range(55, 110);
				GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
				tempo4 = -1;
			}
			if (((veriobje5 > 7)
			&& (veriobje5 < 10))) {
				// One draw places two verdeEscuro at separate x values.
				posicaoceu.x = Random.Range(55, 110);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				posicaoceu.x = Random.Range(55, 110);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				tempo4 = -0.5f;
			}
			if ((veriobje5 == 10)) {
				posicaoInimigo.x = Random.Range(55, 110);
				GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
				tempo4 = -1;
			}
			if ((veriobje5 > 10)) {
				posicaoInimigo.x = Random.Range(55, 110);
				GameObject.Instantiate(azulEscuro, posicaoInimigo, azulEscuro.transform.rotation);
				tempo4 = -2;
			}
		}
	}
	
	/// <summary>
	/// Final level: the same four-lane layout and prefab mix as Stage9 with no empty cases, plus
	/// misterio aimed at Corpo.posirocky.x.
	/// </summary>
	public virtual void Stage10() {
		// tempo5 advances only while detectabox is false and is not cleared when the flag is set,
		// so the 4.3 s count resumes from where it stopped.
		if (!Renascer.detectabox) {
			tempo5 += 1 * Time.deltaTime;
			if (!(tempo5 <= 4.3f)) {
				posicaoInimigo.x = Corpo.posirocky.x;
				GameObject.Instantiate(misterio, posicaoInimigo, misterio.transform.rotation);
				tempo5 = 0;
			}
		}
		if (!(tempo <= 1.4f)) {
			// Range(1, 12) gives 1 to 11. Waits are about 1.1 s for amarelo on 3 and 4, about 0.9
			// s for verdeEscuro on 5, and about 1.8 s for verdeClaro on 6 to 8 and for azulEscuro
			// on 10 and 11.
			veriobje = Random.Range(1, 12);
			if ((veriobje == 1)) {
				posicaoInimigo.x = Random.Range(-110, -55);
				GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
				tempo = 0;
			}
			if ((veriobje == 2)) {
				posicaoInimigo.x = Random.Range(-110, -55);
				GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
				tempo = -0.5f;
			}
			if (((veriobje == 3)
			|| (veriobje == 4))) {
				posicaoInimigo.x = Random.Range(-110, -55);
				GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
				tempo = 0.3f;
			}
			if ((veriobje == 5)) {
				posicaoceu.x = Random.Range(-110, -55);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				tempo = 0.5f;
			}
			if (((veriobje > 5)
			&& (veriobje < 9))) {
				posicaoInimigo.x = Random.Range(-110, -55);
				GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
				tempo = -0.4f;
			}
			if ((veriobje == 9)) {
				posicaoInimigo.x = Random.Range(-110, -55);
				GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
				tempo = 0;
			}
			if ((veriobje > 9)) {
				posicaoInimigo.x = Random.Range(-110, -55);
				GameObject.Instantiate(azulEscuro, posicaoInimigo, azulEscuro.transform.rotation);
				tempo = -0.4f;
			}
		}
		if (!(tempo3 <= 1.3f)) {
			veriobje2 = Random.Range(1, 14);
			if ((veriobje2 < 3)) {
				posicaoInimigo.x = Random.Range(-56, 0);
				GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
				tempo3 = 0;
			}
			if ((veriobje2 < 6)
			&& (veriobje2 > 2)) {
				posicaoInimigo.x = Random.Range(-56, 0);
				GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
				tempo3 = 0;
			}
			if ((veriobje2 == 6)) {
				posicaoInimigo.x = Random.Range(-56, 0);
				GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
				tempo3 = -0.5f;
			}
			if ((veriobje2 == 7)) {
				posicaoInimigo.x = Random.Range(-56, 0);
				GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
				tempo3 = 0.2f;
			}
			if (((veriobje2 > 7)
			&& (veriobje2 < 10))) {
				posicaoceu.x = Random.Range(-56, 0);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				tempo3 = -0.3f;
			}
			// Two verdeClaro spawn in one draw, each at its own random x.
			if ((veriobje2 == 10)) {
				posicaoInimigo.x = Random.Range(-56, 0);
				GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
				posicaoInimigo.x = Random.Range(-56, 0);
				GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
				tempo3 = 0;
			}
			if ((veriobje2 == 11)) {
				posicaoInimigo.x = Random.Range(-56, 0);
				GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
				tempo3 = -1;
			}
			// ">= 12" covers both 12 and 13, so azulEscuro has twice the odds of rosa in this
			// lane.
			if ((veriobje2 >= 12)) {
				posicaoInimigo.x = Random.Range(-56, 0);
				GameObject.Instantiate(azulEscuro, posicaoInimigo, azulEscuro.transform.rotation);
				tempo3 = 0;
			}
		}
		if (!(ts <= 1)) {
			veriobje3 = Random.Range(1, 12);
			if ((veriobje3 < 3)) {
				posicaoInimigo.x = Random.Range(0, 55);
				GameObject.Instantiate(azul, posicaoInimigo, azul.transform.rotation);
				ts = 0;
			}
			if ((veriobje3 == 3)) {
				posicaoInimigo.x = Random.Range(0, 55);
				GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
				ts = 0;
			}
			if ((veriobje3 == 4)) {
				posicaoInimigo.x = Random.Range(0, 55);
				GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
				ts = -0.5f;
			}
			// Case 11 shares the amarelo branch, so every value from 1 to 11 spawns something.
			if (((veriobje3 == 5)
			|| (veriobje3 == 11))) {
				posicaoInimigo.x = Random.Range(0, 55);
				GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
				ts = -0.3f;
			}
			if ((veriobje3 == 6)) {
				posicaoceu.x = Random.Range(0, 55);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				ts = -0.2f;
			}
			if ((veriobje3 == 7)) {
				posicaoInimigo.x = Random.Range(0, 55);
				GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
				ts = 0;
			}
			if ((veriobje3 == 8)) {
				posicaoInimigo.x = Random.Range(0, 55);
				GameObject.Instantiate(rosa, posicaoInimigo, rosa.transform.rotation);
				ts = 0;
			}
			if (((veriobje3 == 9)
			|| (veriobje3 == 10))) {
				posicaoInimigo.x = Random.Range(0, 55);
				GameObject.Instantiate(azulEscuro, posicaoInimigo, azulEscuro.transform.rotation);
				ts = 0;
			}
		}
		if (!(tempo4 <= 1.4f)) {
			// Range(1, 13) gives 1 to 12; unlike Stage9, cases 1 to 3 spawn verdeClaro rather than
			// azul.
			veriobje5 = Random.Range(1, 13);
			if ((veriobje5 < 4)) {
				posicaoInimigo.x = Random.Range(55, 110);
				GameObject.Instantiate(verdeClaro, posicaoInimigo, verdeClaro.transform.rotation);
				tempo4 = -0.4f;
			}
			if ((veriobje5 < 6)
			&& (veriobje5 > 3)) {
				posicaoInimigo.x = Random.Range(55, 110);
				GameObject.Instantiate(vermelho, posicaoInimigo, vermelho.transform.rotation);
				tempo4 = 0;
			}
			if ((veriobje5 == 6)) {
				posicaoInimigo.x = Random.Range(55, 110);
				GameObject.Instantiate(laranja, posicaoInimigo, laranja.transform.rotation);
				tempo4 = 0;
			}
			if ((veriobje5 == 7)) {
				posicaoInimigo.x = Random.Range(55, 110);
				GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
				// A reset to 1.2 against the 1.4 threshold makes the next draw in this lane come
				// about 0.2 s later.
				tempo4 = 1.2f;
			}
			if (((veriobje5 > 7)
			&& (veriobje5 < 10))) {
				posicaoceu.x = Random.Range(55, 110);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				posicaoceu.x = Random.Range(55, 110);
				GameObject.Instantiate(verdeEscuro, posicaoceu, verdeEscuro.transform.rotation);
				tempo4 = -0.5f;
			}
			if ((veriobje5 == 10)) {
				posicaoInimigo.x = Random.Range(55, 110);
				GameObject.Instantiate(amarelo, posicaoInimigo, amarelo.transform.rotation);
				tempo4 = 0;
			}
			// Cases 11 and 12 reset to 0.2, so azulEscuro is followed by another draw after about
			// 1.2 s.
			if ((veriobje5 > 10)) {
				posicaoInimigo.x = Random.Range(55, 110);
				GameObject.Instantiate(azulEscuro, posicaoInimigo, azulEscuro.transform.rotation);
				tempo4 = 0.2f;
			}
		}
	}
}
