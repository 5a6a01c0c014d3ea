/*
 * Runs a pipe-connecting level: the player left-clicks checkpoint objects, and each finished group
 * of clicks plays a sound and blinks a numbered pipe mesh into view. Update does all the work each
 * frame. It turns the mouse into a world point and marks any checkpoint whose box holds a left
 * click. It then starts the matching show_pipe coroutine once per group. Each coroutine clears its
 * own show_pipe flag before its first wait, so later clicks cannot restart it. Groups two to five
 * each add one to counter, and at 4 the celebration coroutine reveals and enables the next button.
 */
using UnityEngine;
using System.Collections;

public class scene_6_script : MonoBehaviour {
	
	/// <summary>
	/// Counts finished pipe groups. Only the four two-checkpoint groups (4-5, 6-7, 8-9, 10-11)
	/// increment it, so the triple 1-2-3 never counts toward the threshold of 4 that Update checks.
	/// </summary>
	private int counter;
	
	/// <summary>
	/// Each flag is set when a left click lands in its checkpoint's box and is never cleared. A
	/// group's clicks can therefore come in any order and across any number of frames.
	/// </summary>
	private bool check1 = false;
	private bool check2 = false;
	private bool check3 = false;
	private bool check4 = false;
	private bool check5 = false;
	private bool check6 = false;
	private bool check7 = false;
	private bool check8 = false;
	private bool check9 = false;
	private bool check10 = false;
	private bool check11 = false;
	
	/// <summary>
	/// Update starts the celebration only once, even though counter stays at 4 on every later
	/// frame.
	/// </summary>
	private bool celebration_pending = true;
	private Vector3 mousePosition;	
	
	/// <summary>
	/// One-shot guards for the five show_pipe coroutines. Each starts true and is set false by its
	/// own coroutine as soon as that coroutine runs.
	/// </summary>
	private bool show_pipe = true;
	private bool show_pipe_2 = true;
	private bool show_pipe_3 = true;
	private bool show_pipe_4 = true;
	private bool show_pipe_5 = true;
	
	private bool startDrawing = false;
	
	private float starttime;
	private float elapsedtime;
	
	private bool flagBtnPipe1;
	private bool flagBtnPipe2;
	private bool startFilling;
	
	public float maxtime = 0.2f;
	
	// Use this for initialization
	void Start () {
		// StartCoroutine runs main up to its first yield right here, so the text's drop-in tween
		// already begins during Start.
		StartCoroutine (main ());
		
		// The next button stays disabled until celebration enables it at the very end of the
		// level.
		GameObject.Find ("next").GetComponent<tk2dButton>().enabled = false;
		
		startFilling = false;
		flagBtnPipe1 = false;
		flagBtnPipe2 = false;
		startDrawing = false;
	}
	
	/// <summary>
	/// Drops the text to y 0 with a 1 s bounce and leaves it in view for 4 s after the tween
	/// starts, so it rests about 3 s. It then bounces it back up to y 7.
	/// </summary>
	IEnumerator main () {	
		//Move animations
		iTween.MoveTo(GameObject.Find("text"),iTween.Hash("y",0f,"time",1f,"easetype",iTween.EaseType.easeOutBounce));
		
		//Wait for animation
		yield return new WaitForSeconds(4f);
		
		//Move animations
		iTween.MoveTo(GameObject.Find("text"),iTween.Hash("y",7f,"time",1f,"easetype",iTween.EaseType.easeOutBounce));
	}
	
	
	
	IEnumerator show_pipe1() {
		
		// This line runs synchronously inside StartCoroutine, before the first yield. The guard is
		// therefore already false when Update checks it on the next click, even in the same
		// second.
		show_pipe = false;
		
		// After a 1 s pause the sound plays, and mesh 3 toggles on, off, on, off, on at 0.5 s
		// steps. That makes two blinks over 2 s and leaves the mesh visible.
		yield return new WaitForSeconds(1f);
		
		GameObject.Find("final_sound").GetComponent<AudioSource>().Play();
		
		GameObject.Find("3").GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("3").GetComponent<MeshRenderer>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("3").GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("3").GetComponent<MeshRenderer>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("3").GetComponent<MeshRenderer>().enabled = true;
		
	}
	
	IEnumerator show_pipe2() {
		
		// Same guard and timing as show_pipe1, blinking mesh 1 instead.
		show_pipe_2 = false;
		
		yield return new WaitForSeconds(1f);
		
		GameObject.Find("final_sound").GetComponent<AudioSource>().Play();
		
		GameObject.Find("1").GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("1").GetComponent<MeshRenderer>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("1").GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("1").GetComponent<MeshRenderer>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("1").GetComponent<MeshRenderer>().enabled = true;
		
	}
	
	IEnumerator show_pipe3() {
		
		// Same guard and timing as show_pipe1, blinking mesh 2.
		show_pipe_3 = false;
		
		yield return new WaitForSeconds(1f);
		
		GameObject.Find("final_sound").GetComponent<AudioSource>().Play();
		
		GameObject.Find("2").GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("2").GetComponent<MeshRenderer>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("2").GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("2").GetComponent<MeshRenderer>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("2").GetComponent<MeshRenderer>().enabled = true;
		
	}
	
	IEnumerator show_pipe4() {
		
		// Blinks meshes 4 and 3 together with the same timing. Both this coroutine and show_pipe1
		// end by enabling mesh 3, so it ends visible even if the two overlap.
		show_pipe_4 = false;
		
		yield return new WaitForSeconds(1f);
		
		GameObject.Find("final_sound").GetComponent<AudioSource>().Play();
		
		GameObject.Find("4").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("3").GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("3").GetComponent<MeshRenderer>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("4").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("3").GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("3").GetComponent<MeshRenderer>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("4").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("3").GetComponent<MeshRenderer>().enabled = true;
	}
	
	IEnumerator show_pipe5() {
		
		// Same guard and timing as show_pipe1, blinking mesh 5.
		show_pipe_5 = false;
		
		yield return new WaitForSeconds(1f);
		
		GameObject.Find("final_sound").GetComponent<AudioSource>().Play();
		
		GameObject.Find("5").GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("5").GetComponent<MeshRenderer>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("5").GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("5").GetComponent<MeshRenderer>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("5").GetComponent<MeshRenderer>().enabled = true;
		
	}
	
	/// <summary>
	/// Unity calls this when a press that began over this object's collider is released. It hides
	/// the line, as the GetMouseButtonUp check in Update also does.
	/// </summary>
	void OnMouseUp() {
		GameObject.Find ("line").GetComponent<LineRenderer>().enabled = false; 
		
		Debug.Log ("ye cheez");
	}
	
	/// <summary>
	/// Waits 1 s, then plays the sound and the ring3 particles for 5 s. It then shows the next mesh
	/// and enables its button 0.3 s later, so the button cannot be pressed before it is visible.
	/// </summary>
	IEnumerator celebration () {
		
		yield return new WaitForSeconds(1f);
		
		GameObject.Find("final_sound").GetComponent<AudioSource>().Play();
		
		GameObject.Find("ring3").GetComponent<ParticleSystem>().Play();
		
		yield return new WaitForSeconds(5f);
		
		GameObject.Find("ring3").GetComponent<ParticleSystem>().Stop();
		
		GameObject.Find("next").GetComponent<MeshRenderer>().enabled = true;
		
		yield return new WaitForSeconds(0.3f);
		
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
		
		yield return new WaitForSeconds(0.3f);
		
	}
	
	void next () {
		// Loads the scene at build index 6.
		Application.LoadLevel(6);
	}
	
	
	// Update is called once per frame
	void Update () {
		
		Debug.Log (counter);
		
		// This check runs before this frame's clicks are handled. Example: after pipes 2, 3 and 4
		// counter is 3. The click completing checkpoints 10 and 11 makes it 4 later in that frame,
		// and celebration starts on the next Update.
		if(counter == 4 && celebration_pending) {
			
			celebration_pending = false;
			
			StartCoroutine(celebration());
		}
		
		// Only the x and y of this world point are read by the hit tests below.
		mousePosition = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, Input.mousePosition.z));
		
		
		
		// Enabled on press and disabled on release, so the line renderer shows only while the left
		// button is held.
		if(Input.GetMouseButtonUp(0)) {
			GameObject.Find ("line").GetComponent<LineRenderer>().enabled = false; 
		}
		
		if(Input.GetMouseButtonDown(0)) {
			GameObject.Find ("line").GetComponent<LineRenderer>().enabled = true; 
		}
		
		// Each checkpoint is hit by an open box 1.2 wide and 0.8 tall around its position. For
		// example, a checkpoint at (2, 1) accepts x in (1.4, 2.6) and y in (0.6, 1.4), edges
		// excluded. Boxes are tested independently, so a click where two boxes overlap marks both.
		if(Input.GetMouseButtonDown(0)) {
			
			if(mousePosition.x < GameObject.Find ("checkpoint1").transform.position.x + 0.6f) {
				if(mousePosition.x > GameObject.Find ("checkpoint1").transform.position.x - 0.6f) {
					if(mousePosition.y < GameObject.Find ("checkpoint1").transform.position.y + 0.4f) {
						if(mousePosition.y > GameObject.Find ("checkpoint1").transform.position.y - 0.4f) {
							Debug.Log ("point1");
							check1 = true;
						}
					}
				}
			}
			
			if(mousePosition.x < GameObject.Find ("checkpoint2").transform.position.x + 0.6f) {
				if(mousePosition.x > GameObject.Find ("checkpoint2").transform.position.x - 0.6f) {
					if(mousePosition.y < GameObject.Find ("checkpoint2").transform.position.y + 0.4f) {
						if(mousePosition.y > GameObject.Find ("checkpoint2").transform.position.y - 0.4f) {
							Debug.Log ("point2");
							check2 = true;
						}
					}
				}
			}
			
			if(mousePosition.x < GameObject.Find ("checkpoint3").transform.position.x + 0.6f) {
				if(mousePosition.x > GameObject.Find ("checkpoint3").transform.position.x - 0.6f) {
					if(mousePosition.y < GameObject.Find ("checkpoint3").transform.position.y + 0.4f) {
						if(mousePosition.y > GameObject.Find ("checkpoint3").transform.position.y - 0.4f) {
							Debug.Log ("point3");
							check3 = true;
						}
					}
				}
			}
			
			if(mousePosition.x < GameObject.Find ("checkpoint4").transform.position.x + 0.6f) {
				if(mousePosition.x > GameObject.Find ("checkpoint4").transform.position.x - 0.6f) {
					if(mousePosition.y < GameObject.Find ("checkpoint4").transform.position.y + 0.4f) {
						if(mousePosition.y > GameObject.Find ("checkpoint4").transform.position.y - 0.4f) {
							Debug.Log ("point4");
							check4 = true;
						}
					}
				}
			}
			
			if(mousePosition.x < GameObject.Find ("checkpoint5").transform.position.x + 0.6f) {
				if(mousePosition.x > GameObject.Find ("checkpoint5").transform.position.x - 0.6f) {
					if(mousePosition.y < GameObject.Find ("checkpoint5").transform.position.y + 0.4f) {
						if(mousePosition.y > GameObject.Find ("checkpoint5").transform.position.y - 0.4f) {
							Debug.Log ("point5");
							check5 = true;
						}
					}
				}
			}
			
			if(mousePosition.x < GameObject.Find ("checkpoint6").transform.position.x + 0.6f) {
				if(mousePosition.x > GameObject.Find ("checkpoint6").transform.position.x - 0.6f) {
					if(mousePosition.y < GameObject.Find ("checkpoint6").transform.position.y + 0.4f) {
						if(mousePosition.y > GameObject.Find ("checkpoint6").transform.position.y - 0.4f) {
							Debug.Log ("point6");
							check6 = true;
						}
					}
				}
			}
			
			if(mousePosition.x < GameObject.Find ("checkpoint7").transform.position.x + 0.6f) {
				if(mousePosition.x > GameObject.Find ("checkpoint7").transform.position.x - 0.6f) {
					if(mousePosition.y < GameObject.Find ("checkpoint7").transform.position.y + 0.4f) {
						if(mousePosition.y > GameObject.Find ("checkpoint7").transform.position.y - 0.4f) {
							Debug.Log ("point7");
							check7 = true;
						}
					}
				}
			}
			
			if(mousePosition.x < GameObject.Find ("checkpoint8").transform.position.x + 0.6f) {
				if(mousePosition.x > GameObject.Find ("checkpoint8").transform.position.x - 0.6f) {
					if(mousePosition.y < GameObject.Find ("checkpoint8").transform.position.y + 0.4f) {
						if(mousePosition.y > GameObject.Find ("checkpoint8").transform.position.y - 0.4f) {
							Debug.Log ("point8");
							check8 = true;
						}
					}
				}
			}
			
			if(mousePosition.x < GameObject.Find ("checkpoint9").transform.position.x + 0.6f) {
				if(mousePosition.x > GameObject.Find ("checkpoint9").transform.position.x - 0.6f) {
					if(mousePosition.y < GameObject.Find ("checkpoint9").transform.position.y + 0.4f) {
						if(mousePosition.y > GameObject.Find ("checkpoint9").transform.position.y - 0.4f) {
							Debug.Log ("point9");
							check9 = true;
						}
					}
				}
			}
			
			if(mousePosition.x < GameObject.Find ("checkpoint10").transform.position.x + 0.6f) {
				if(mousePosition.x > GameObject.Find ("checkpoint10").transform.position.x - 0.6f) {
					if(mousePosition.y < GameObject.Find ("checkpoint10").transform.position.y + 0.4f) {
						if(mousePosition.y > GameObject.Find ("checkpoint10").transform.position.y - 0.4f) {
							Debug.Log ("point10");
							check10 = true;
						}
					}
				}
			}
			
			if(mousePosition.x < GameObject.Find ("checkpoint11").transform.position.x + 0.6f) {
				if(mousePosition.x > GameObject.Find ("checkpoint11").transform.position.x - 0.6f) {
					if(mousePosition.y < GameObject.Find ("checkpoint11").transform.position.y + 0.4f) {
						if(mousePosition.y > GameObject.Find ("checkpoint11").transform.position.y - 0.4f) {
							Debug.Log ("point11");
							check11 = true;
						}
					}
				}
			}
		}
		
		
		
		
		// These group checks run after the hit tests in the same frame, so the click that
		// completes a group starts its coroutine at once. The triple 1-2-3 starts show_pipe1
		// without touching counter.
		if(Input.GetMouseButtonDown(0)) {
			if(check1 == true && check2 == true && check3 == true) {
				if(show_pipe == true) {
					Debug.Log ("ho gya");
					StartCoroutine(show_pipe1 ());
				}
			}
		}
		
		// The guard is read before counter is incremented, and show_pipe2 clears it synchronously.
		// Each group therefore adds exactly one, however many later clicks land.
		if(Input.GetMouseButtonDown(0)) {
			if(check4 == true && check5 == true) {
				if(show_pipe_2 == true) {
					
					counter++;
					
					Debug.Log (counter);
					
					StartCoroutine(show_pipe2 ());
				}
			}
		}
		
		if(Input.GetMouseButtonDown(0)) {
			if(check6 == true && check7 == true) {
				if(show_pipe_3 == true) {
					
					counter++;
					
					StartCoroutine(show_pipe3 ());
				}
			}
		}
		
		if(Input.GetMouseButtonDown(0)) {
			if(check8 == true && check9 == true) {
				if(show_pipe_4 == true) {
					
					counter++;
					
					StartCoroutine(show_pipe4 ());
				}
			}
		}
		
		if(Input.GetMouseButtonDown(0)) {
			if(check10 == true && check11 == true) {
				if(show_pipe_5 == true) {
					
					counter++;
					
					StartCoroutine(show_pipe5 ());
				}
			}
		}
		
		
		
	}
}
