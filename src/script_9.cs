/*
 * Runs one scripted scene as a chain of coroutines gated by buttons. Start locks every control,
 * then main slides lip_mould in and unlocks the wheel. wheel spins it and unlocks un_button,
 * button_ fills the numbered object matching color_manager.getcolor, and celebration plays the
 * finale and unlocks next. Each step disables the control that triggered it and enables only the
 * next one, so the steps run in a fixed order.
 */
using UnityEngine;
using System.Collections;

public class script_9 : MonoBehaviour {
		
	/// <summary>
	/// Static, so it keeps its value across reloads of this scene and counts presses of next over
	/// the whole session. It starts at 1.
	/// </summary>
	static int next_counter = 1;

	void Start() {

				// Every pressable control starts locked and every prompt hidden, and the later
				// steps switch them back on one at a time.
				GameObject.Find ("indication_1").GetComponent<MeshRenderer> ().enabled = false;
				GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = false; // next_button off
				GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find ("un_button").GetComponent<tk2dButton>().enabled = false;
				// A y scale of 0 flattens the six numbered objects, and button_action grows only
				// the chosen one back to full height.
				GameObject.Find ("1").transform.localScale = new Vector2 (1F, 0F);
				GameObject.Find ("2").transform.localScale = new Vector2 (1F, 0F);
				GameObject.Find ("3").transform.localScale = new Vector2 (1F, 0F);
				GameObject.Find ("4").transform.localScale = new Vector2 (1F, 0F);
				GameObject.Find ("5").transform.localScale = new Vector2 (1F, 0F);
				GameObject.Find ("6").transform.localScale = new Vector2 (1F, 0F);
		StartCoroutine (main ());
	}

	IEnumerator main() {
		yield return new WaitForSeconds (0.1f);
		// Slides lip_mould to x 0.102 over 0.5 seconds. The 1 second wait after it lets this tween
		// finish before the wheel is unlocked.
		iTween.MoveTo(GameObject.Find ("lip_mould"), iTween.Hash("x",0.102,"time",0.5F,"easetype",iTween.EaseType.easeInOutBack)); 
		yield return new WaitForSeconds (1f);

		GameObject.Find ("indication_1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = true;
	}

	void wheel() {

				// Locks the wheel at once, so a second press cannot start another spin coroutine.
				GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = false;
				GameObject.Find ("indication_1").GetComponent<MeshRenderer> ().enabled = false;
				StartCoroutine (wheel1_button_action ());
		}

	IEnumerator wheel1_button_action() {
				iTween.RotateTo (GameObject.Find ("wheel"), iTween.Hash ("z", -1500f, "speed", 140F, "easetype", iTween.EaseType.linear));
				yield return new WaitForSeconds (2f);
				// The turn toward z -1500 is cut off after 2 seconds whether or not it has
				// arrived, so the wheel stops wherever it is at that moment.
				iTween.Stop (GameObject.Find ("wheel"));
				yield return new WaitForSeconds (0.5f);
			
		GameObject.Find ("indication_2").GetComponent<MeshRenderer> ().enabled = true;

				yield return new WaitForSeconds (0.5f);
		GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = true;
	
		}

	//---------------------------------------------------------------

	void button_(){

		GameObject.Find ("indication_2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("un_button").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("P_button").GetComponent<MeshRenderer> ().enabled = true;
		StartCoroutine(button_action());
	}

	IEnumerator button_action() {
		yield return new WaitForSeconds (1f);
		GameObject.Find ("air_sound").GetComponent<AudioSource> ().Play ();
		// Only the strings "1" to "6" lead anywhere. With any other value, null included,
		// air_sound keeps playing, celebration never runs and next stays locked.
		if (color_manager.getcolor () == "1") {
			GameObject.Find ("1_particle").GetComponent<ParticleSystem> ().Play ();
			yield return new WaitForSeconds (0.5f);
			// Grows the object from the y scale of 0 set in Start to 1 over 2 seconds. The 2
			// second wait after it lets the fill finish before the particles stop.
			iTween.ScaleTo (GameObject.Find ("1"), iTween.Hash ("y", 1F, "time", 2F, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (2f);
			GameObject.Find ("1_particle").GetComponent<ParticleSystem> ().Stop ();
			yield return new WaitForSeconds (0.5f);
			StartCoroutine (celebration ());
		} else if (color_manager.getcolor () == "2") {
			GameObject.Find ("2_particle").GetComponent<ParticleSystem> ().Play ();
			yield return new WaitForSeconds (0.5f);
			iTween.ScaleTo (GameObject.Find ("2"), iTween.Hash ("y", 1F, "time", 2F, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (2f);
			GameObject.Find ("2_particle").GetComponent<ParticleSystem> ().Stop ();
			yield return new WaitForSeconds (0.5f);
			StartCoroutine (celebration ());
		} else if (color_manager.getcolor () == "3") {
			GameObject.Find ("3_particle").GetComponent<ParticleSystem> ().Play ();
			yield return new WaitForSeconds (0.5f);
			iTween.ScaleTo (GameObject.Find ("3"), iTween.Hash ("y", 1F, "time", 2F, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (2f);
			GameObject.Find ("3_particle").GetComponent<ParticleSystem> ().Stop ();
			yield return new WaitForSeconds (0.5f);
			StartCoroutine (celebration ());
		} else if (color_manager.getcolor () == "4") {
			GameObject.Find ("4_particle").GetComponent<ParticleSystem> ().Play ();
			yield return new WaitForSeconds (0.5f);
			iTween.ScaleTo (GameObject.Find ("4"), iTween.Hash ("y", 1F, "time", 2F, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (2f);
			GameObject.Find ("4_particle").GetComponent<ParticleSystem> ().Stop ();
			yield return new WaitForSeconds (0.5f);
			StartCoroutine (celebration ());
		} else if (color_manager.getcolor () == "5") {
			GameObject.Find ("5_particle").GetComponent<ParticleSystem> ().Play ();
			yield return new WaitForSeconds (0.5f);
			iTween.ScaleTo (GameObject.Find ("5"), iTween.Hash ("y", 1F, "time", 2F, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (2f);
			GameObject.Find ("5_particle").GetComponent<ParticleSystem> ().Stop ();
			yield return new WaitForSeconds (0.5f);
			StartCoroutine (celebration ());
		} else if (color_manager.getcolor () == "6") {
			GameObject.Find ("6_particle").GetComponent<ParticleSystem> ().Play ();
			yield return new WaitForSeconds (0.5f);
			iTween.ScaleTo (GameObject.Find ("6"), iTween.Hash ("y", 1F, "time", 2F, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (2f);
			GameObject.Find ("6_particle").GetComponent<ParticleSystem> ().Stop ();
			yield return new WaitForSeconds (0.5f);
			StartCoroutine (celebration ());
		}	  
	}

	IEnumerator celebration() {
		GameObject.Find("air_sound").GetComponent<AudioSource>().Stop ();
		GameObject.Find("final_sound").GetComponent<AudioSource>().Play ();
		yield return new WaitForSeconds (1f);
		// ring3 starts 1 second after final_sound and plays for 5 seconds before it is stopped.
		GameObject.Find("ring3").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (5f);
		GameObject.Find("ring3").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("next").GetComponent<MeshRenderer> ().enabled = true;
		yield return new WaitForSeconds (0.3f);
				GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
		yield return new WaitForSeconds (0.3f);
	}
	//--------------------------------------------------------------------
	void next()
	{
		Debug.Log ("next_counter" + next_counter);
		// Presses cycle through levels 8, 8 and 9: with the counter at 1 or 2 level 8 loads, and
		// at 3 level 9 loads.
		if(next_counter == 1)
		{
			Application.LoadLevel(8);
		}
		else if(next_counter == 2)
		{
			Application.LoadLevel(8);
		}
		else if(next_counter == 3)
		{   
						Application.LoadLevel (9);
						// Set to 0 because the increment below then makes it 1, which restarts the
						// cycle.
						next_counter = 0;
		}
		next_counter ++;
		
	}

	void Update() {
	}
	
}
