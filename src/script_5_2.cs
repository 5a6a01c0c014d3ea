/*
 * Runs one scene as a chain of coroutines: each stage disables its own tk2dButton and enables the
 * next button only after its tweens, sounds and particles have played. A round goes like this. The
 * wheel spins and grows the filling. Two of btn4–btn6 are picked, and that pair chooses a base
 * layer plus the matching layer in this round's eyebox slot. un_button fades the base layer in,
 * wheel2 squashes it and pans the camera, and un_button2 fades the eyebox layer in and slides the
 * next eyebox into place. Choices live in the static color_manager as GameObject names, which are
 * looked up again with GameObject.Find; the round number lives in single_counter. After round four
 * a celebration plays and the next button loads scene 5.
 */
using UnityEngine;
using System.Collections;
using System;// this for array
using System.Collections.Generic; //this for list
using UnityEngine.Advertisements;

public class  script_5_2 : MonoBehaviour {
	/// <summary>
	/// Round number, raised by one each time a pair of color buttons is completed. It picks eyebox
	/// slot 1–4 in btn4/btn5/btn6 and in button_action2. Only increments appear in this class;
	/// values above 4 match no branch.
	/// </summary>
	int single_counter;
	/// <summary>
	/// Which of btn4–btn6 were pressed this round. A pair of true flags decides the base layer;
	/// button_2 clears them before the next round.
	/// </summary>
	bool btn1_flag,btn2_flag,btn3_flag,btn4_flag,btn5_flag,btn6_flag;

	/// <summary>
	/// Puts the scene into its pre-round state, with everything hidden, collapsed or disabled, and
	/// then starts main to offer the wheel.
	/// </summary>
	void Start(){
		// Eyebox layers start fully transparent; button_action2 raises the chosen one's alpha in
		// 0.1 steps once its round is mixed.
		GameObject.Find ("eyebox1layer_1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("eyebox1layer_2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("eyebox1layer_3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("eyebox1layer_4").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("eyebox1layer_5").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("eyebox1layer_6").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);

		GameObject.Find ("eyebox2layer_1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("eyebox2layer_2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("eyebox2layer_3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("eyebox2layer_4").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("eyebox2layer_5").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("eyebox2layer_6").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);

		GameObject.Find ("eyebox3layer_1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("eyebox3layer_2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("eyebox3layer_3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("eyebox3layer_4").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("eyebox3layer_5").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("eyebox3layer_6").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);

		GameObject.Find ("eyebox4layer_1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("eyebox4layer_2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("eyebox4layer_3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("eyebox4layer_4").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("eyebox4layer_5").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("eyebox4layer_6").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);


		// The next button stays inactive until celebration shows and enables it.
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = false;




		// The layer object starts at zero scale; wheel1_button_action tweens it to (1,1) after the
		// filling has started to rise.
		GameObject.Find ("layer").transform.localScale = new Vector2 (0, 0);

		// Splashes start collapsed. Each color button's coroutine pops its own splash to full
		// size, and button_action shrinks all six again.
		GameObject.Find ("splash1").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("splash2").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("splash3").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("splash4").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("splash5").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("splash6").transform.localScale = new Vector2 (0, 0);

		// Between these two groups btn1, btn4, btn5 and btn6 are disabled; btn5 and btn6 appear in
		// both. The color buttons wait until wheel1_button_action finishes.
		GameObject.Find ("btn1").GetComponent<tk2dButton> ().enabled = false;	
		GameObject.Find ("btn5").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("btn6").GetComponent<tk2dButton> ().enabled = false;


		GameObject.Find ("btn4").GetComponent<tk2dButton> ().enabled = false;	
		GameObject.Find ("btn5").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("btn6").GetComponent<tk2dButton> ().enabled = false;





		// Base layers start transparent; button_action fades in whichever one color_manager holds
		// as the base color.
		GameObject.Find ("layer1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("layer2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("layer3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("layer4").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("layer5").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("layer6").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);



		// un_button, wheel and wheel2 each unlock later in the sequence: wheel through main,
		// un_button after a completed pair, wheel2 after mixing.
		GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("wheel2").GetComponent<tk2dButton> ().enabled = false;
		// Filling is flattened to y 0 so the later ScaleTo on y 1 grows it up from nothing.
		GameObject.Find ("filling").transform.localScale = new Vector2 (1, 0);
		StartCoroutine(main());
	}
	/// <summary>
	/// Shows the first hint and, 0.3 s later, enables the wheel so it cannot be pressed before the
	/// hint appears.
	/// </summary>
	IEnumerator main(){
		GameObject.Find ("indication_1").GetComponent<MeshRenderer> ().enabled = true;	
		yield return new WaitForSeconds (.3f);
		GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;

	}
	/// <summary>
	/// Wheel press: locks the wheel and hides its hint right away, so a second press cannot start a
	/// second spin, and then runs the spin sequence.
	/// </summary>
	void wheel(){
		GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("indication_1").GetComponent<MeshRenderer> ().enabled = false;
		StartCoroutine (wheel1_button_action());


	}
	/// <summary>
	/// Spin-and-fill timeline: about 8 s from the press until the color buttons unlock (1 + 2 + 1 +
	/// 3 + 1 s of waits).
	/// </summary>
	IEnumerator wheel1_button_action(){
		// Rotation is driven by speed rather than time, so a turn from 0 to -1500° at 540°/s would
		// take about 2.8 s; iTween.Stop after 1 s cuts it short.
		iTween.RotateTo(GameObject.Find("wheel"),iTween.Hash("z",-1500f,"speed",540f,"easetype",iTween.EaseType.easeInBack));
		yield return new WaitForSeconds (1f);
		iTween.Stop (GameObject.Find("wheel"));
		// The filling grows over 3 s, but the layer tween below starts after 2 s, so the two
		// overlap for about a second.
		iTween.ScaleTo(GameObject.Find("filling"),iTween.Hash("y",1,"time",3f,"easetype",iTween.EaseType.easeInBack));
		yield return new WaitForSeconds (2f);
		iTween.ScaleTo(GameObject.Find("layer"),iTween.Hash("x",1,"y",1,"time",1f,"easetype",iTween.EaseType.easeInBack));
		yield return new WaitForSeconds (1f);
		// color_text drops into view at local y 0.83 with a click, stays for 3 s, then springs
		// back up to 4.83.
		iTween.MoveTo(GameObject.Find("color_text"),iTween.Hash("y",.83f,"time",.3f,"islocal",true,"easetype",iTween.EaseType.spring));
		GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play();
		yield return new WaitForSeconds (3f);
		iTween.MoveTo(GameObject.Find("color_text"),iTween.Hash("y",4.83f,"time",.3f,"islocal",true,"easetype",iTween.EaseType.spring));
		GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play();
		yield return new WaitForSeconds (1f);
		// Only now can a color be picked, and each button disables itself on press.
		GameObject.Find ("btn4").GetComponent<tk2dButton> ().enabled = true;	
		GameObject.Find ("btn5").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("btn6").GetComponent<tk2dButton> ().enabled = true;



	}

	/// <summary>
	/// Color button 4. The pair of pressed buttons sets the base layer: 4+5 gives layer3, 4+6 gives
	/// layer2 and 5+6 gives layer1. Example: btn5 then btn4 in the first round tests 4+5 as true,
	/// disables btn6, moves single_counter from 0 to 1, and stores layer3 and eyebox1layer_3.
	/// </summary>
	void btn4(){
		btn4_flag = true;
		GameObject.Find ("btn4").GetComponent<tk2dButton> ().enabled = false;
		 // On the first press of a round only one flag is set, so neither branch matches and only
		 // btn4_action runs; the pair logic fires on the second press.
		 if (btn4_flag == true && btn5_flag == true) {
			// The unpicked third button is locked, so after the second press all three color
			// buttons are disabled.
			GameObject.Find ("btn6").GetComponent<tk2dButton> ().enabled = false;
			single_counter += 1;
			// color_manager keeps the base layer as a GameObject name; wheel2_button_action,
			// button_action and button_action2 read it back with GameObject.Find.
			color_manager.setbasecolor ("layer3");
			// The layer suffix in the eyebox name matches the base layer, so the eyebox for this
			// round later shows the same color as the mix.
			if (single_counter == 1) {

				color_manager.seteyebox1color ("eyebox1layer_3");
			}
			else if (single_counter == 2) {

				color_manager.seteyebox2color ("eyebox2layer_3");
			} else if (single_counter == 3) {

				color_manager.seteyebox3color ("eyebox3layer_3");
			}
			else if (single_counter == 4) {

				color_manager.seteyebox4color ("eyebox4layer_3");
			}
			// The p variant is the one that unlocks un_button. On the completing press both it and
			// btn4_action run, so drop_sound and particle_4 are started twice.
			StartCoroutine (btn4_actionp ());
		} else if (btn4_flag == true && btn6_flag == true) {
			GameObject.Find ("btn5").GetComponent<tk2dButton> ().enabled = false;
			single_counter += 1;
			color_manager.setbasecolor ("layer2");
			if (single_counter == 1) {

				color_manager.seteyebox1color ("eyebox1layer_2");
			}
			else if (single_counter == 2) {

				color_manager.seteyebox2color ("eyebox2layer_2");
			} else if (single_counter == 3) {

				color_manager.seteyebox3color ("eyebox3layer_2");
			}
			else if (single_counter == 4) {

				color_manager.seteyebox4color ("eyebox4layer_2");
			}
			StartCoroutine (btn4_actionp ());
		}
		StartCoroutine (btn4_action());
	}
	/// <summary>
	/// Plain press effect: sound, falling particle, and splash4 popping up 1.2 s later. The sound
	/// is stopped 3 s after that; the trailing 1 s wait has nothing after it.
	/// </summary>
	IEnumerator btn4_action(){
		GameObject.Find ("drop_sound").GetComponent<AudioSource> ().Play();
		GameObject.Find ("particle_4").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (1.2f);
		iTween.ScaleTo(GameObject.Find("splash4"),iTween.Hash("x",1,"y",1,"time",.3f,"easetype",iTween.EaseType.easeInBack));
		yield return new WaitForSeconds (3f);
		GameObject.Find ("drop_sound").GetComponent<AudioSource> ().Stop();

		yield return new WaitForSeconds (1f);



	}


	/// <summary>
	/// Same effect as btn4_action, then about 5.2 s after the press un_button and its hint
	/// indication_3 are enabled to start mixing.
	/// </summary>
	IEnumerator btn4_actionp(){
		GameObject.Find ("drop_sound").GetComponent<AudioSource> ().Play();
		GameObject.Find ("particle_4").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (1.2f);
		iTween.ScaleTo(GameObject.Find("splash4"),iTween.Hash("x",1,"y",1,"time",.3f,"easetype",iTween.EaseType.easeInBack));
		yield return new WaitForSeconds (3f);
		GameObject.Find ("drop_sound").GetComponent<AudioSource> ().Stop();
		yield return new WaitForSeconds (1f);
		GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("indication_3").GetComponent<MeshRenderer> ().enabled = true;
	}


	/// <summary>
	/// Color button 5. It tests 5+6 (layer1) before 4+5 (layer3); only one of these can hold on a
	/// second press, because the third button is disabled after the first pair.
	/// </summary>
	void btn5(){
		btn5_flag = true;
		GameObject.Find ("btn5").GetComponent<tk2dButton> ().enabled = false;
		if (btn5_flag == true && btn6_flag == true) {
			GameObject.Find ("btn4").GetComponent<tk2dButton> ().enabled = false;
			single_counter += 1;
			color_manager.setbasecolor ("layer1");
			if (single_counter == 1) {

				color_manager.seteyebox1color ("eyebox1layer_1");
			}
			else if (single_counter == 2) {

				color_manager.seteyebox2color ("eyebox2layer_1");
			} else if (single_counter == 3) {

				color_manager.seteyebox3color ("eyebox3layer_1");
			}
			else if (single_counter == 4) {

				color_manager.seteyebox4color ("eyebox4layer_1");
			}
			StartCoroutine (btn5_actionp ());
		} else if (btn4_flag == true && btn5_flag == true) {
			GameObject.Find ("btn6").GetComponent<tk2dButton> ().enabled = false;
			single_counter += 1;
			color_manager.setbasecolor ("layer3");
			if (single_counter == 1) {

				color_manager.seteyebox1color ("eyebox1layer_3");
			}
			else if (single_counter == 2) {

				color_manager.seteyebox2color ("eyebox2layer_3");
			} else if (single_counter == 3) {

				color_manager.seteyebox3color ("eyebox3layer_3");
			}
			else if (single_counter == 4) {

				color_manager.seteyebox4color ("eyebox4layer_3");
			}
			StartCoroutine (btn5_actionp ());
		}
		// Runs on every press, with or without a completed pair, like the matching call in btn4.
		StartCoroutine (btn5_action());
	}
	/// <summary>
	/// Color button 6. Its pairs are 5+6, giving layer1, and 4+6, giving layer2. Example: btn4 then
	/// btn6 in round two moves single_counter from 1 to 2 and stores layer2 and eyebox2layer_2.
	/// </summary>
	void btn6(){
		btn6_flag = true;
		GameObject.Find ("btn6").GetComponent<tk2dButton> ().enabled = false;
		if (btn5_flag == true && btn6_flag == true) {
			GameObject.Find ("btn4").GetComponent<tk2dButton> ().enabled = false;
			single_counter += 1;
			color_manager.setbasecolor ("layer1");
			if (single_counter == 1) {

				color_manager.seteyebox1color ("eyebox1layer_1");
			}
			else if (single_counter == 2) {

				color_manager.seteyebox2color ("eyebox2layer_1");
			} else if (single_counter == 3) {

				color_manager.seteyebox3color ("eyebox3layer_1");
			}
			else if (single_counter == 4) {

				color_manager.seteyebox4color ("eyebox4layer_1");
			}
			StartCoroutine (btn6_actionp ());
		} else if (btn4_flag == true && btn6_flag == true) {
			GameObject.Find ("btn5").GetComponent<tk2dButton> ().enabled = false;
			single_counter += 1;
			color_manager.setbasecolor ("layer2");
			if (single_counter == 1) {

				color_manager.seteyebox1color ("eyebox1layer_2");
			}else if (single_counter == 2) {

				color_manager.seteyebox2color ("eyebox2layer_2");
			} else if (single_counter == 3) {

				color_manager.seteyebox3color ("eyebox3layer_2");
			}
			else if (single_counter == 4) {

				color_manager.seteyebox4color ("eyebox4layer_2");
			}
			StartCoroutine (btn6_actionp ());
		}
		StartCoroutine (btn6_action());
	}


	/// <summary>
	/// Press effect for btn5; its splash waits 1.3 s rather than the 1.2 s used by btn4 and btn6.
	/// </summary>
	IEnumerator btn5_action(){
		GameObject.Find ("drop_sound").GetComponent<AudioSource> ().Play();
		GameObject.Find ("particle_5").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (1.3f);
		iTween.ScaleTo(GameObject.Find("splash5"),iTween.Hash("x",1,"y",1,"time",.3f,"easetype",iTween.EaseType.easeInBack));
		yield return new WaitForSeconds (3f);
		GameObject.Find ("drop_sound").GetComponent<AudioSource> ().Stop();

		yield return new WaitForSeconds (1f);


	}
	/// <summary>
	/// Completing-press variant for btn5: the same timing as btn5_action, then un_button and
	/// indication_3 are enabled about 5.3 s after the press.
	/// </summary>
	IEnumerator btn5_actionp(){
		GameObject.Find ("drop_sound").GetComponent<AudioSource> ().Play();
		GameObject.Find ("particle_5").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (1.3f);
		iTween.ScaleTo(GameObject.Find("splash5"),iTween.Hash("x",1,"y",1,"time",.3f,"easetype",iTween.EaseType.easeInBack));
		yield return new WaitForSeconds (3f);
		GameObject.Find ("drop_sound").GetComponent<AudioSource> ().Stop();
		yield return new WaitForSeconds (1f);
		GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("indication_3").GetComponent<MeshRenderer> ().enabled = true;

	}
	/// <summary>
	/// Press effect for btn6; it ends once drop_sound is stopped, with no trailing wait.
	/// </summary>
	IEnumerator btn6_action(){
		GameObject.Find ("drop_sound").GetComponent<AudioSource> ().Play();
		GameObject.Find ("particle_6").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (1.2f);
		iTween.ScaleTo(GameObject.Find("splash6"),iTween.Hash("x",1,"y",1,"time",.3f,"easetype",iTween.EaseType.easeInBack));
		yield return new WaitForSeconds (3f);
		GameObject.Find ("drop_sound").GetComponent<AudioSource> ().Stop();





	}
	/// <summary>
	/// Completing-press variant for btn6. It has no extra 1 s wait before the unlock, so un_button
	/// appears about 4.2 s after the press, sooner than for btn4 or btn5.
	/// </summary>
	IEnumerator btn6_actionp(){
		GameObject.Find ("drop_sound").GetComponent<AudioSource> ().Play();
		GameObject.Find ("particle_6").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (1.2f);
		iTween.ScaleTo(GameObject.Find("splash6"),iTween.Hash("x",1,"y",1,"time",.3f,"easetype",iTween.EaseType.easeInBack));
		yield return new WaitForSeconds (3f);
		GameObject.Find ("drop_sound").GetComponent<AudioSource> ().Stop();
		GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("indication_3").GetComponent<MeshRenderer> ().enabled = true;



	}
	/// <summary>
	/// Second wheel press: locks wheel2 and hides indication_2 before running the drain sequence,
	/// so it cannot be triggered twice.
	/// </summary>
	void wheel2(){
		GameObject.Find ("wheel2").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("indication_2").GetComponent<MeshRenderer> ().enabled = false;
		StartCoroutine (wheel2_button_action());


	}
	/// <summary>
	/// Drain timeline: a 1 s spin, then the layer and the chosen base layer are squashed to y 0.
	/// After 3 s the camera pans, and 0.3 s later un_button2 unlocks.
	/// </summary>
	IEnumerator wheel2_button_action(){
		iTween.RotateTo(GameObject.Find("wheel2"),iTween.Hash("z",-1500f,"speed",540f,"easetype",iTween.EaseType.easeInBack));
		yield return new WaitForSeconds (1f);
		iTween.Stop (GameObject.Find("wheel2"));
		iTween.ScaleTo(GameObject.Find("layer"),iTween.Hash("y",0,"time",.7f,"easetype",iTween.EaseType.easeInBack));
		// The base layer object is found by the name stored in color_manager. Its y scale stays 0
		// until button_2 restores layer1–layer6 to (1,1).
		iTween.ScaleTo(GameObject.Find(color_manager.getbasecolor()),iTween.Hash("y",0,"time",3f,"easetype",iTween.EaseType.easeInBack));
		yield return new WaitForSeconds (3f);
		// The camera pans to x 4.75; each non-final branch of button_action2 brings it back to x
		// -4.66 for the next round.
		iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",4.75,"time",1f,"easetype",iTween.EaseType.easeInBack));
		GameObject.Find ("indication_4").GetComponent<MeshRenderer> ().enabled = true;
		yield return new WaitForSeconds (.3f);
		GameObject.Find ("un_button2").GetComponent<tk2dButton> ().enabled = true;
	
	}
	/// <summary>
	/// Mixer press: locks un_button and hides its hint, then starts the shaking and the fade-in
	/// together with the mixer sound.
	/// </summary>
	void button_(){
		GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("indication_3").GetComponent<MeshRenderer> ().enabled = false;
		// Started by name so that StopCoroutine("flip_layer") in button_action can end its
		// self-restarting chain.
		StartCoroutine ("flip_layer");
		StartCoroutine (button_action ());
		GameObject.Find ("mixer_sound").GetComponent<AudioSource> ().Play();


	}

	/// <summary>
	/// Fades the base layer in by 0.1 alpha every 0.5 s. Each step starts a fresh copy of this
	/// coroutine instead of looping. From alpha 0 it takes roughly ten steps, about 5 s, before the
	/// else branch ends the mixing.
	/// </summary>
	IEnumerator button_action(){
		yield return new WaitForSeconds (.5f);
		// Alpha is read back from the sprite each step, so a layer that is already opaque goes
		// straight to the ending branch after the first 0.5 s.
		if (GameObject.Find (color_manager.getbasecolor()).GetComponent<tk2dSprite> ().color.a < 1) {
			// Only alpha changes; the tint is reset to white (1,1,1) each step.
			GameObject.Find (color_manager.getbasecolor()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.getbasecolor()).GetComponent<tk2dSprite> ().color.a+.1f);
			// All six splashes get a shrink tween on every step, not just the ones that were
			// popped.
			iTween.ScaleTo(GameObject.Find("splash1"),iTween.Hash("x",0,"y",0,"time",1.2f,"easetype",iTween.EaseType.easeInBack));
			iTween.ScaleTo(GameObject.Find("splash2"),iTween.Hash("x",0,"y",0,"time",1.2f,"easetype",iTween.EaseType.easeInBack));
			iTween.ScaleTo(GameObject.Find("splash3"),iTween.Hash("x",0,"y",0,"time",1.2f,"easetype",iTween.EaseType.easeInBack));
			iTween.ScaleTo(GameObject.Find("splash4"),iTween.Hash("x",0,"y",0,"time",1.2f,"easetype",iTween.EaseType.easeInBack));
			iTween.ScaleTo(GameObject.Find("splash5"),iTween.Hash("x",0,"y",0,"time",1.2f,"easetype",iTween.EaseType.easeInBack));
			iTween.ScaleTo(GameObject.Find("splash6"),iTween.Hash("x",0,"y",0,"time",1.2f,"easetype",iTween.EaseType.easeInBack));
			StartCoroutine (button_action ());
		} else {
			// Ends the shaking started in button_, stops the mixer sound, and after 1.7 s in total
			// offers wheel2 with its hint.
			StopCoroutine ("flip_layer");
			GameObject.Find ("mixer_sound").GetComponent<AudioSource> ().Stop();
			StopCoroutine ("button_action");
			yield return new WaitForSeconds (1f);
			GameObject.Find ("indication_2").GetComponent<MeshRenderer> ().enabled = true;
			// Hides the filling; button_2 turns its renderer back on and flattens it for the next
			// round.
			GameObject.Find ("filling").GetComponent<MeshRenderer> ().enabled = false;
			yield return new WaitForSeconds (.7f);
			GameObject.Find ("wheel2").GetComponent<tk2dButton> ().enabled = true;

		}






	}
	/// <summary>
	/// Mirrors layer on x every 0.1 s, a 0.2 s period, for as long as button_action keeps the chain
	/// alive.
	/// </summary>
	IEnumerator flip_layer(){
		yield return new WaitForSeconds (.1f);
		GameObject.Find ("layer").transform.localScale=new Vector2(-1,1);
		yield return new WaitForSeconds (.1f);
		GameObject.Find ("layer").transform.localScale=new Vector2(1,1);
		// The restart by name keeps the new copy stoppable through StopCoroutine("flip_layer").
		StartCoroutine ("flip_layer");

	}


	/// <summary>
	/// Second unlocked button: resets the round state and starts fading in the eyebox layer for the
	/// current slot.
	/// </summary>
	void button_2(){
	
		 // Clearing the flags lets the next round's first press fall through both pair checks
		 // again; single_counter is left alone so the next round uses the next eyebox slot.
		 btn4_flag = false;
		 btn5_flag = false;
		 btn6_flag = false;	
		GameObject.Find ("un_button2").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("indication_4").GetComponent<MeshRenderer> ().enabled = false;

		// Clears every base layer's alpha so the next mix fades in from 0.
		GameObject.Find ("layer1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("layer2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("layer3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("layer4").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("layer5").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("layer6").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		// Filling back to y 0 with its renderer on, and layer to (1,0), ready for the wheel
		// sequence to grow them again.
		GameObject.Find ("filling").transform.localScale = new Vector2 (1, 0);
		GameObject.Find ("layer").transform.localScale = new Vector2 (1, 0);
		GameObject.Find ("filling").GetComponent<MeshRenderer> ().enabled = true;

		// Undoes the y squash applied to the chosen base layer in wheel2_button_action.
		GameObject.Find ("layer1").transform.localScale = new Vector2 (1, 1);
		GameObject.Find ("layer2").transform.localScale = new Vector2 (1, 1);
		GameObject.Find ("layer3").transform.localScale = new Vector2 (1, 1);
		GameObject.Find ("layer4").transform.localScale = new Vector2 (1, 1);
		GameObject.Find ("layer5").transform.localScale = new Vector2 (1, 1);
		GameObject.Find ("layer6").transform.localScale = new Vector2 (1, 1);

			StartCoroutine(button_action2());

	}
	/// <summary>
	/// Fades in the eyebox layer chosen for this round. single_counter picks the slot 1–4, and the
	/// base layer picks only which particle (m1, m2 or m3) plays. Each step waits 0.1 s, adds 0.1
	/// alpha and restarts the coroutine, so the fade takes about 1 s. If single_counter or the base
	/// color match no branch, nothing follows the first wait.
	/// </summary>
	IEnumerator button_action2(){
		yield return new WaitForSeconds (.1f);
		if (single_counter == 1) {
			// Strings are compared by value, so this matches the exact name that btn4/btn5/btn6
			// stored.
			if (color_manager.getbasecolor () == "layer1") {
				// Play is called on every step while the fade runs, and Stop is called once in the
				// ending branch.
				GameObject.Find ("m1_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite> ().color.a+.1f);


					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m1_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (.5f);
					// Ending sequence: eyebox_1 slides out to x 10.5, eyebox_2 slides in to x 4.8,
					// and the camera returns to x -4.66. After 3 s the wheel and its hint come
					// back for the next round.
					iTween.MoveTo(GameObject.Find("eyebox_1"),iTween.Hash("x",10.5f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo(GameObject.Find("eyebox_2"),iTween.Hash("x",4.8f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",-4.66f,"time",1f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (3f);
					// This makes round 2 start just as round 1 did from main, with indication_1
					// and the wheel enabled.
					GameObject.Find ("indication_1").GetComponent<MeshRenderer> ().enabled = true;	
					GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;





				}
			} else if (color_manager.getbasecolor () == "layer2") {
				GameObject.Find ("m2_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite> ().color.a+.1f);


					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m2_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (.5f);
					iTween.MoveTo(GameObject.Find("eyebox_1"),iTween.Hash("x",10.5f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo(GameObject.Find("eyebox_2"),iTween.Hash("x",4.8f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",-4.66f,"time",1f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (3f);
					GameObject.Find ("indication_1").GetComponent<MeshRenderer> ().enabled = true;	
					GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;





				}
			} else if (color_manager.getbasecolor () == "layer3") {
				GameObject.Find ("m3_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox1color()).GetComponent<tk2dSprite> ().color.a+.1f);


					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m3_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (.5f);
					iTween.MoveTo(GameObject.Find("eyebox_1"),iTween.Hash("x",10.5f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo(GameObject.Find("eyebox_2"),iTween.Hash("x",4.8f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",-4.66f,"time",1f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (3f);
					GameObject.Find ("indication_1").GetComponent<MeshRenderer> ().enabled = true;	
					GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;





				}
			}
		} else if (single_counter == 2) {
			// Round two works like round one, one slot later: eyebox2 fades in, eyebox_2 leaves
			// and eyebox_3 arrives.
			if (color_manager.getbasecolor () == "layer1") {
				GameObject.Find ("m1_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite> ().color.a+.1f);


					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m1_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (.5f);
					iTween.MoveTo(GameObject.Find("eyebox_2"),iTween.Hash("x",10.5f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					// In round two eyebox_3 stops at x 4.87; the other incoming eyeboxes stop at
					// 4.8.
					iTween.MoveTo(GameObject.Find("eyebox_3"),iTween.Hash("x",4.87f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",-4.66f,"time",1f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (3f);
					GameObject.Find ("indication_1").GetComponent<MeshRenderer> ().enabled = true;	
					GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;



				}
			} else if (color_manager.getbasecolor () == "layer2") {
				GameObject.Find ("m2_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite> ().color.a+.1f);


					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m2_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (.5f);
					iTween.MoveTo(GameObject.Find("eyebox_2"),iTween.Hash("x",10.5f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo(GameObject.Find("eyebox_3"),iTween.Hash("x",4.87f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",-4.66f,"time",1f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (3f);
					GameObject.Find ("indication_1").GetComponent<MeshRenderer> ().enabled = true;	
					GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;



				}
			} else if (color_manager.getbasecolor () == "layer3") {
				GameObject.Find ("m3_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox2color()).GetComponent<tk2dSprite> ().color.a+.1f);


					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m3_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (.5f);
					iTween.MoveTo(GameObject.Find("eyebox_2"),iTween.Hash("x",10.5f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo(GameObject.Find("eyebox_3"),iTween.Hash("x",4.87f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",-4.66f,"time",1f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (3f);
					GameObject.Find ("indication_1").GetComponent<MeshRenderer> ().enabled = true;	
					GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;



				}
			}
		} else if (single_counter == 3) {
			// Round three: eyebox3 fades in, eyebox_3 leaves and eyebox_4 arrives at x 4.8.
			if (color_manager.getbasecolor () == "layer1") {
				GameObject.Find ("m1_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite> ().color.a+.1f);


					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m1_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (.5f);
					iTween.MoveTo(GameObject.Find("eyebox_3"),iTween.Hash("x",10.5f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo(GameObject.Find("eyebox_4"),iTween.Hash("x",4.8f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",-4.66f,"time",1f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (3f);
					GameObject.Find ("indication_1").GetComponent<MeshRenderer> ().enabled = true;	
					GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;




				}
			} else if (color_manager.getbasecolor () == "layer2") {
				GameObject.Find ("m2_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite> ().color.a+.1f);


					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m2_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (.5f);
					iTween.MoveTo(GameObject.Find("eyebox_3"),iTween.Hash("x",10.5f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo(GameObject.Find("eyebox_4"),iTween.Hash("x",4.8f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",-4.66f,"time",1f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (3f);
					GameObject.Find ("indication_1").GetComponent<MeshRenderer> ().enabled = true;	
					GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;




				}
			} else if (color_manager.getbasecolor () == "layer3") {
				GameObject.Find ("m3_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox3color()).GetComponent<tk2dSprite> ().color.a+.1f);


					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m3_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (.5f);
					iTween.MoveTo(GameObject.Find("eyebox_3"),iTween.Hash("x",10.5f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo(GameObject.Find("eyebox_4"),iTween.Hash("x",4.8f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",-4.66f,"time",1f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (3f);
					GameObject.Find ("indication_1").GetComponent<MeshRenderer> ().enabled = true;	
					GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;




				}
			}
		} else if (single_counter == 4) {
			// Round four has no next eyebox: eyebox_4 slides out and the celebration runs instead
			// of re-enabling the wheel.
			if (color_manager.getbasecolor () == "layer1") {
				GameObject.Find ("m1_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite> ().color.a+.1f);


					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m1_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (.5f);
					iTween.MoveTo(GameObject.Find("eyebox_4"),iTween.Hash("x",10.5f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					// The celebration is the only way, within this class, to reach the next
					// button.
					StartCoroutine (celebration ());



				}
			} else if (color_manager.getbasecolor () == "layer2") {
				GameObject.Find ("m2_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite> ().color.a+.1f);


					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m2_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (.5f);
					iTween.MoveTo(GameObject.Find("eyebox_4"),iTween.Hash("x",10.5f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					StartCoroutine (celebration ());



				}
			} else if (color_manager.getbasecolor () == "layer3") {
				GameObject.Find ("m3_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox4color()).GetComponent<tk2dSprite> ().color.a+.1f);


					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m3_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds (.5f);
					iTween.MoveTo(GameObject.Find("eyebox_4"),iTween.Hash("x",10.5f,"time",.5f,"easetype",iTween.EaseType.easeInBack));
					yield return new WaitForSeconds (1f);
					StartCoroutine (celebration ());



				}
			}
		}
	}

	/// <summary>
	/// Finale: after 1 s the final sound and the ring3 particle play for 3 s. Then the next button
	/// is shown, and it becomes pressable 0.3 s later.
	/// </summary>
	IEnumerator celebration(){
		yield return new WaitForSeconds(1f);
		GameObject.Find("final_sound").GetComponent<AudioSource>().Play();
		GameObject.Find("ring3").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(3f);
		GameObject.Find("ring3").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("next").GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds(.3f);
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
		yield return new WaitForSeconds(.3f);
	}
	/// <summary>
	/// Loads the scene at build index 5.
	/// </summary>
	void next(){
		Application.LoadLevel(5);
	}
	/// <summary>
	/// btn1–btn3 have empty bodies; pressing them changes nothing here.
	/// </summary>
	void btn1(){

	}
	void btn2(){

	}
	void btn3(){

	}


	/// <summary>
	/// Empty per-frame callback; all timing in this class runs through coroutines and iTween.
	/// </summary>
	void Update(){


	}

}
