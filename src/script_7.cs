/*
 * Runs a three-press reveal sequence on a tk2d scene, driven by coroutines that enable one button
 * at a time. Start hides eighteen sprites (alpha 0) and disables every button, then main enables
 * the wheel; wheel spins it and enables un_button. Each un_button press goes to button_, which
 * starts a colour-specific particle burst and then one fade stage chosen by btn_counter. The
 * stages fade in layerN, layer2_N and layer3_N, picked by the name color_manager.getbasecolor()
 * returns, and slide the stencil objects across between stages. After the third stage, celebration
 * plays and enables next, which loads another scene.
 */
using UnityEngine;
using System.Collections;

public class script_7 : MonoBehaviour {

	/// <summary>
	/// Selects which fade stage the next un_button press runs: 1 runs button_action, 2 runs
	/// button_action2, 3 runs button_action3. It goes up by one per press, and button_action3 never
	/// re-enables un_button, so the counter stops at 4 and no fourth stage can start.
	/// </summary>
	int btn_counter=1;

	void Start () {
		// Every fade sprite starts as opaque-white RGB with alpha 0. The fade coroutines add 0.02
		// per step from this value, so a non-zero starting alpha here would shorten the matching
		// fade.
		GameObject.Find ("layer1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0);
		GameObject.Find ("layer2").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0);
		GameObject.Find ("layer3").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0);
		GameObject.Find ("layer4").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0);
		GameObject.Find ("layer5").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0);
		GameObject.Find ("layer6").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0);

		GameObject.Find ("layer2_1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0);
		GameObject.Find ("layer2_2").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0);
		GameObject.Find ("layer2_3").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0);
		GameObject.Find ("layer2_4").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0);
		GameObject.Find ("layer2_5").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0);
		GameObject.Find ("layer2_6").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0);

		GameObject.Find ("layer3_1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0);
		GameObject.Find ("layer3_2").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0);
		GameObject.Find ("layer3_3").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0);
		GameObject.Find ("layer3_4").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0);
		GameObject.Find ("layer3_5").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0);
		GameObject.Find ("layer3_6").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0);

		// Every button starts disabled. main, wheel_button_action, the fade stages and celebration
		// each enable just the next one in order, so the player cannot skip ahead or press out of
		// sequence.
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = false;


		// The sequence starts from Start, with no input needed.
		StartCoroutine (main ());


	}

	/// <summary>
	/// Shows the first prompt, then enables the wheel button 0.2 s later, so the prompt is visible
	/// before the wheel can be pressed.
	/// </summary>
	IEnumerator main()
	{
		GameObject.Find ("indication_1").GetComponent<MeshRenderer> ().enabled = true;
		yield return new WaitForSeconds (.2f);
		GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Handler for the wheel press. It disables the wheel button first, so a second press cannot
	/// start a second spin coroutine on the same object.
	/// </summary>
	void wheel()
	{
		GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("indication_1").GetComponent<MeshRenderer> ().enabled = false;
		StartCoroutine (wheel_button_action ());
	}

	IEnumerator wheel_button_action()
	{
		// iTween's "speed" is in degrees per second. The tween is stopped after 2 s, so the wheel
		// turns about 140 × 2 = 280 degrees and never reaches the -1500 target; the target only
		// sets the direction of the spin.
		iTween.RotateTo (GameObject.Find ("wheel"), iTween.Hash ("z", -1500f, "speed",140f ,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (2f);
		// Cuts the rotation tween off at a fixed time instead of letting it finish.
		iTween.Stop (GameObject.Find ("wheel"));
		GameObject.Find ("indication_2").GetComponent<MeshRenderer> ().enabled = true;
		yield return new WaitForSeconds (.5f);
		// un_button turns on 0.5 s after the second prompt appears. Its presses run button_.
		GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Handler for un_button presses. It disables the button and hides the prompt until the running
	/// stage re-enables them. It then starts two independent coroutines: a particle burst for the
	/// current base colour and the fade stage picked by btn_counter.
	/// </summary>
	void button_()
	{
		GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("indication_2").GetComponent<MeshRenderer> ().enabled = false;
		// getbasecolor() is called again for each comparison. If it returns a name other than
		// layer1 to layer6, no particles start, but the counter stage below still runs.
		if (color_manager.getbasecolor () == "layer1")
		{
			Debug.Log ("1");
			StartCoroutine (layer1_particle ());
		}
		else if (color_manager.getbasecolor () == "layer2")
		{	
			Debug.Log ("2");
			StartCoroutine (layer2_particle ());
		}
		else if (color_manager.getbasecolor () == "layer3")
		{	Debug.Log ("3");
			StartCoroutine (layer3_particle ());
		}
		else if (color_manager.getbasecolor () == "layer4")
		{	Debug.Log ("4");
			StartCoroutine (layer4_particle ());
		}
		else if (color_manager.getbasecolor () == "layer5")
		{	Debug.Log ("5");
			StartCoroutine (layer5_particle ());
		}
		else if (color_manager.getbasecolor () == "layer6")
		{	Debug.Log ("6");
			StartCoroutine (layer6_particle ());
		}
		
		// Only one stage runs per press, and the counter moves on as soon as the stage starts, not
		// when it ends. Because un_button stays disabled until the stage finishes, presses cannot
		// overlap.
		if (btn_counter == 1) {
			StartCoroutine (button_action ());
			btn_counter++;
			} else if (btn_counter == 2) {
				Debug.Log ("counter is" + btn_counter);
			StartCoroutine (button_action2 ());
			btn_counter++;
			} else if (btn_counter == 3) {
			Debug.Log (" now counter is" + btn_counter);
			StartCoroutine (button_action3 ());
				btn_counter++;
			}

	}

	/// <summary>
	/// Second stage: fades layer2_N, where N comes from the base colour, one step per coroutine
	/// instance. Each instance waits 0.2 s and either raises alpha by 0.02 and starts a fresh
	/// instance, or, once alpha reaches 1, runs the stencil hand-over and re-enables un_button for
	/// the third press.
	/// </summary>
	IEnumerator button_action2()
	{
		yield return new WaitForSeconds (.2f);
		Debug.Log ("counter courotine start is" + btn_counter);
		// The base colour is read again on every step, so the sprite being faded follows the
		// current value of color_manager, not the value at the time of the press.
		if (color_manager.getbasecolor () == "layer1") 
		{
			// The loop continues while alpha is below 1. Each step ends its own instance after
			// starting the next, so only one instance is alive at a time.
			if (GameObject.Find ("layer2_1").GetComponent<tk2dSprite> ().color.a < 1f)
			{
				// The colour is rebuilt as white with the raised alpha, which overwrites any tint.
				// Example: alpha 0 becomes 0.02 after one step and about 0.5 after 25 steps. It
				// takes about 50 steps of 0.2 s, around 10 s, to reach 1.
				GameObject.Find ("layer2_1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, GameObject.Find ("layer2_1").GetComponent<tk2dSprite> ().color.a + .02f);
				// A new instance is started rather than looping inside this one. This instance has
				// no code left after the if, so it ends here.
				StartCoroutine (button_action2 ());
			}
			else {
				StopCoroutine ("button_action2");
				// There is a 1 s pause after the sprite is fully opaque before the stencils move.
				yield return new WaitForSeconds (1f);
				// stencil2 slides out to local x 4.2 over 1 s with a click sound. Two seconds
				// later stencil3 slides in to local x 0.1149, ready for the third stage.
				iTween.MoveTo (GameObject.Find ("stencil2"), iTween.Hash ("x", 4.2f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play ();
				yield return new WaitForSeconds (2f);
				iTween.MoveTo (GameObject.Find ("stencil3"), iTween.Hash ("x", 0.1149f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play ();
				// The prompt and the button come back only after both stencil moves have started,
				// so the third press cannot begin while stencil3 is still arriving.
				GameObject.Find ("indication_2").GetComponent<MeshRenderer> ().enabled = true;
				yield return new WaitForSeconds (.3f);
				GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = true;
			}
		} 
		else if (color_manager.getbasecolor () == "layer2") 
		{
			// Same steps as the layer1 branch, applied to layer2_2. The six branches differ only
			// in which sprite they fade.
			if (GameObject.Find ("layer2_2").GetComponent<tk2dSprite> ().color.a < 1f)
			{
				GameObject.Find ("layer2_2").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, GameObject.Find ("layer2_2").GetComponent<tk2dSprite> ().color.a + .02f);
				StartCoroutine (button_action2 ());
			}
			else {
				StopCoroutine ("button_action2");
				yield return new WaitForSeconds (1f);
				iTween.MoveTo (GameObject.Find ("stencil2"), iTween.Hash ("x", 4.2f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play ();
				yield return new WaitForSeconds (2f);
				iTween.MoveTo (GameObject.Find ("stencil3"), iTween.Hash ("x", 0.1149f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("indication_2").GetComponent<MeshRenderer> ().enabled = true;
				yield return new WaitForSeconds (.3f);
				GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = true;
			}
		} 
		else if (color_manager.getbasecolor () == "layer3") 
		{

			// Same steps as the layer1 branch, applied to layer2_3.
			if (GameObject.Find ("layer2_3").GetComponent<tk2dSprite> ().color.a < 1f)
			{
				GameObject.Find ("layer2_3").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, GameObject.Find ("layer2_3").GetComponent<tk2dSprite> ().color.a + .02f);
				StartCoroutine (button_action2 ());
			}
			else {
				StopCoroutine ("button_action2");
				yield return new WaitForSeconds (1f);
				iTween.MoveTo (GameObject.Find ("stencil2"), iTween.Hash ("x", 4.2f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play ();
				yield return new WaitForSeconds (2f);
				iTween.MoveTo (GameObject.Find ("stencil3"), iTween.Hash ("x", 0.1149f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("indication_2").GetComponent<MeshRenderer> ().enabled = true;
				yield return new WaitForSeconds (.3f);
				GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = true;
			}
		} 
		else if (color_manager.getbasecolor () == "layer4") 
		{
			// Same steps as the layer1 branch, applied to layer2_4.
			if (GameObject.Find ("layer2_4").GetComponent<tk2dSprite> ().color.a < 1f)
			{
				GameObject.Find ("layer2_4").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, GameObject.Find ("layer2_4").GetComponent<tk2dSprite> ().color.a + .02f);
				StartCoroutine (button_action2 ());
			}
			else {
				StopCoroutine ("button_action2");
				yield return new WaitForSeconds (1f);
				iTween.MoveTo (GameObject.Find ("stencil2"), iTween.Hash ("x", 4.2f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play ();
				yield return new WaitForSeconds (2f);
				iTween.MoveTo (GameObject.Find ("stencil3"), iTween.Hash ("x", 0.1149f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("indication_2").GetComponent<MeshRenderer> ().enabled = true;
				yield return new WaitForSeconds (.3f);
				GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = true;
			}
		} 
		else if (color_manager.getbasecolor () == "layer5") 
		{
			// Same steps as the layer1 branch, applied to layer2_5.
			if (GameObject.Find ("layer2_5").GetComponent<tk2dSprite> ().color.a < 1f)
			{
				GameObject.Find ("layer2_5").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, GameObject.Find ("layer2_5").GetComponent<tk2dSprite> ().color.a + .02f);
				StartCoroutine (button_action2 ());
			}
			else {
				StopCoroutine ("button_action2");
				yield return new WaitForSeconds (1f);
				iTween.MoveTo (GameObject.Find ("stencil2"), iTween.Hash ("x", 4.2f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play ();
				yield return new WaitForSeconds (2f);
				iTween.MoveTo (GameObject.Find ("stencil3"), iTween.Hash ("x", 0.1149f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("indication_2").GetComponent<MeshRenderer> ().enabled = true;
				yield return new WaitForSeconds (.3f);
				GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = true;
			}
		} 
		else if (color_manager.getbasecolor () == "layer6") 
		{
			// Same steps as the layer1 branch, applied to layer2_6.
			if (GameObject.Find ("layer2_6").GetComponent<tk2dSprite> ().color.a < 1f)
			{
				GameObject.Find ("layer2_6").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, GameObject.Find ("layer2_6").GetComponent<tk2dSprite> ().color.a + .02f);
				StartCoroutine (button_action2 ());
			}
			else {
				StopCoroutine ("button_action2");
				yield return new WaitForSeconds (1f);
				iTween.MoveTo (GameObject.Find ("stencil2"), iTween.Hash ("x", 4.2f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play ();
				yield return new WaitForSeconds (2f);
				iTween.MoveTo (GameObject.Find ("stencil3"), iTween.Hash ("x", 0.1149f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("indication_2").GetComponent<MeshRenderer> ().enabled = true;
				yield return new WaitForSeconds (.3f);
				GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = true;
			}
		} 

	}

	/// <summary>
	/// Third and last stage. It fades layer3_N in the same 0.2 s, 0.02-step way as button_action2,
	/// then slides stencil3 out and starts celebration instead of re-enabling un_button.
	/// </summary>
	IEnumerator button_action3()
	{
		yield return new WaitForSeconds (.2f);
		// As in button_action2, the base colour is re-read on every step.
		if (color_manager.getbasecolor () == "layer1")
		{
			if (GameObject.Find ("layer3_1").GetComponent<tk2dSprite> ().color.a < 1f)
			{
				GameObject.Find ("layer3_1").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, GameObject.Find ("layer3_1").GetComponent<tk2dSprite> ().color.a + .02f);
				StartCoroutine (button_action3 ());
			}
			else {
				StopCoroutine ("button_action3");
				yield return new WaitForSeconds (1f);
				// stencil3 slides out to local x 4.2 and no stencil slides in, because no further
				// stage follows.
				iTween.MoveTo (GameObject.Find ("stencil3"), iTween.Hash ("x", 4.2f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play ();
				yield return new WaitForSeconds (1f);
				// The 1 s pause before this call plus the 1 s pause inside celebration give about
				// 2 s between the stencil starting to move and the final sound.
				StartCoroutine (celebration ());
			}
		} 
		else if (color_manager.getbasecolor () == "layer2")
		{
			// Same steps as the layer1 branch, applied to layer3_2.
			if (GameObject.Find ("layer3_2").GetComponent<tk2dSprite> ().color.a < 1f)
			{
				GameObject.Find ("layer3_2").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, GameObject.Find ("layer3_2").GetComponent<tk2dSprite> ().color.a + .02f);
				StartCoroutine (button_action3 ());
			}
			else {
				StopCoroutine ("button_action3");
				yield return new WaitForSeconds (1f);
				iTween.MoveTo (GameObject.Find ("stencil3"), iTween.Hash ("x", 4.2f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play ();
				yield return new WaitForSeconds (1f);
				StartCoroutine (celebration ());
			}
		} 
		else if (color_manager.getbasecolor () == "layer3") 
		{
			// Same steps as the layer1 branch, applied to layer3_3.
			if (GameObject.Find ("layer3_3").GetComponent<tk2dSprite> ().color.a < 1f)
			{
				GameObject.Find ("layer3_3").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, GameObject.Find ("layer3_3").GetComponent<tk2dSprite> ().color.a + .02f);
				StartCoroutine (button_action3 ());
			}
			else {
				StopCoroutine ("button_action2");
				yield return new WaitForSeconds (1f);
				iTween.MoveTo (GameObject.Find ("stencil3"), iTween.Hash ("x", 4.2f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play ();
				yield return new WaitForSeconds (1f);
				StartCoroutine (celebration ());
			}
		} 
		else if (color_manager.getbasecolor () == "layer4") 
		{
			// Same steps as the layer1 branch, applied to layer3_4.
			if (GameObject.Find ("layer3_4").GetComponent<tk2dSprite> ().color.a < 1f)
			{
				GameObject.Find ("layer3_4").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, GameObject.Find ("layer3_4").GetComponent<tk2dSprite> ().color.a + .02f);
				StartCoroutine (button_action3 ());
			}
			else {
				StopCoroutine ("button_action3");
				yield return new WaitForSeconds (1f);
				iTween.MoveTo (GameObject.Find ("stencil3"), iTween.Hash ("x", 4.2f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play ();
				yield return new WaitForSeconds (1f);
				StartCoroutine (celebration ());
			}
		} 
		else if (color_manager.getbasecolor () == "layer5") 
		{
			// Same steps as the layer1 branch, applied to layer3_5.
			if (GameObject.Find ("layer3_5").GetComponent<tk2dSprite> ().color.a < 1f)
			{
				GameObject.Find ("layer3_5").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, GameObject.Find ("layer3_5").GetComponent<tk2dSprite> ().color.a + .02f);
				StartCoroutine (button_action3 ());
			}
			else {
				StopCoroutine ("button_action3");
				yield return new WaitForSeconds (1f);
				iTween.MoveTo (GameObject.Find ("stencil3"), iTween.Hash ("x", 4.2f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play ();
				yield return new WaitForSeconds (1f);
				StartCoroutine (celebration ());
			}
		} 
		else if (color_manager.getbasecolor () == "layer6") 
		{
			// Same steps as the layer1 branch, applied to layer3_6.
			if (GameObject.Find ("layer3_6").GetComponent<tk2dSprite> ().color.a < 1f)
			{
				GameObject.Find ("layer3_6").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, GameObject.Find ("layer3_6").GetComponent<tk2dSprite> ().color.a + .02f);
				StartCoroutine (button_action3 ());
			}
			else {
				StopCoroutine ("button_action2");
				yield return new WaitForSeconds (1f);
				iTween.MoveTo (GameObject.Find ("stencil3"), iTween.Hash ("x", 4.2f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear));
				GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play ();
				yield return new WaitForSeconds (1f);
				StartCoroutine (celebration ());
			}
		} 

	}

		
	/// <summary>
	/// First stage. The string from getbasecolor() is used directly as the GameObject name, so it
	/// has to be one of layer1 to layer6 for Find to return a sprite. The fade and hand-over follow
	/// the same steps as button_action2, but move stencil out and stencil2 in.
	/// </summary>
	IEnumerator button_action()
	{ Debug.Log ("here" + btn_counter);
		yield return new WaitForSeconds (.2f);
		// Example timing: about 50 steps of 0.2 s, roughly 10 s of fade, plus 1 + 2 + 0.3 s of
		// hand-over. un_button is therefore off for about 13 s after the first press, while the
		// particle burst started at the same press lasts 9.5 s.
		if (GameObject.Find (color_manager.getbasecolor ()).GetComponent<tk2dSprite> ().color.a < 1f)
		{
			GameObject.Find (color_manager.getbasecolor ()).GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, GameObject.Find (color_manager.getbasecolor ()).GetComponent<tk2dSprite> ().color.a + .02f);
			StartCoroutine (button_action ());
		}
		else {
			StopCoroutine ("button_action");
			yield return new WaitForSeconds (1f);
			// stencil slides out to local x 4.2 while stencil2 is still off to the side. stencil2
			// slides in 2 s later, to the same local x that the second stage later uses for
			// stencil3.
			iTween.MoveTo (GameObject.Find ("stencil"), iTween.Hash ("x", 4.2f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear));
			GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play ();
			yield return new WaitForSeconds (2f);
			iTween.MoveTo (GameObject.Find ("stencil2"), iTween.Hash ("x", 0.1149f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear));
			GameObject.Find ("click_sound").GetComponent<AudioSource> ().Play ();
			// These two steps re-arm the press for stage two. btn_counter is already 2 at this
			// point, because button_ incremented it when this stage started.
			GameObject.Find ("indication_2").GetComponent<MeshRenderer> ().enabled = true;
			yield return new WaitForSeconds (.3f);
			GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = true;

		}
	}


	/// <summary>
	/// Particle burst for base colour layer1. After 0.5 s it starts the air sound and the six red_
	/// systems, and stops all of them 9 s later, 9.5 s after the press. Nothing else waits on it,
	/// so it runs alongside the fade stage.
	/// </summary>
	IEnumerator layer1_particle()
	{
		yield return new WaitForSeconds (.5f);
		GameObject.Find ("air_sound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("red_1").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("red_2").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("red_3").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("red_4").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("red_5").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("red_6").GetComponent <ParticleSystem> ().Play ();
		// The burst length is fixed here. It is shorter than a fade stage, so the particles stop
		// before un_button is re-enabled.
		yield return new WaitForSeconds (9f);
		GameObject.Find ("air_sound").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("red_1").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("red_2").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("red_3").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("red_4").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("red_5").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("red_6").GetComponent <ParticleSystem> ().Stop ();
	}

	/// <summary>
	/// Same timing as layer1_particle with the six green_ systems, used when the base colour is
	/// layer2.
	/// </summary>
	IEnumerator layer2_particle()
	{
		yield return new WaitForSeconds (.5f);
		GameObject.Find ("air_sound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("green_1").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("green_2").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("green_3").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("green_4").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("green_5").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("green_6").GetComponent <ParticleSystem> ().Play ();
		yield return new WaitForSeconds (9f);
		GameObject.Find ("air_sound").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("green_1").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("green_2").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("green_3").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("green_4").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("green_5").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("green_6").GetComponent <ParticleSystem> ().Stop ();
	}

	/// <summary>
	/// Same timing as layer1_particle with the six blue_ systems, used for layer3.
	/// </summary>
	IEnumerator layer3_particle()
	{
		yield return new WaitForSeconds (.5f);
		GameObject.Find ("air_sound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("blue_1").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("blue_2").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("blue_3").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("blue_4").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("blue_5").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("blue_6").GetComponent <ParticleSystem> ().Play ();
		yield return new WaitForSeconds (9f);
		GameObject.Find ("air_sound").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("blue_1").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("blue_2").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("blue_3").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("blue_4").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("blue_5").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("blue_6").GetComponent <ParticleSystem> ().Stop ();
	}

	/// <summary>
	/// Same timing as layer1_particle with the six yellow_ systems, used for layer4.
	/// </summary>
	IEnumerator layer4_particle()
	{
		yield return new WaitForSeconds (.5f);
		GameObject.Find ("air_sound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("yellow_1").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("yellow_2").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("yellow_3").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("yellow_4").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("yellow_5").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("yellow_6").GetComponent <ParticleSystem> ().Play ();
		yield return new WaitForSeconds (9f);
		GameObject.Find ("air_sound").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("yellow_1").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("yellow_2").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("yellow_3").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("yellow_4").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("yellow_5").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("yellow_6").GetComponent <ParticleSystem> ().Stop ();
	}

	/// <summary>
	/// Same timing as layer1_particle with the six pink_ systems, used for layer5.
	/// </summary>
	IEnumerator layer5_particle()
	{
		yield return new WaitForSeconds (.5f);
		GameObject.Find ("air_sound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("pink_1").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("pink_2").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("pink_3").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("pink_4").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("pink_5").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("pink_6").GetComponent <ParticleSystem> ().Play ();
		yield return new WaitForSeconds (9f);
		GameObject.Find ("air_sound").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("pink_1").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("pink_2").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("pink_3").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("pink_4").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("pink_5").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("pink_6").GetComponent <ParticleSystem> ().Stop ();
	}

	/// <summary>
	/// Same timing as layer1_particle with the six cyan_ systems, used for layer6.
	/// </summary>
	IEnumerator layer6_particle()
	{
		yield return new WaitForSeconds (.5f);
		GameObject.Find ("air_sound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("cyan_1").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("cyan_2").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("cyan_3").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("cyan_4").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("cyan_5").GetComponent <ParticleSystem> ().Play ();
		GameObject.Find ("cyan_6").GetComponent <ParticleSystem> ().Play ();
		yield return new WaitForSeconds (9f);
		GameObject.Find ("air_sound").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("cyan_1").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("cyan_2").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("cyan_3").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("cyan_4").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("cyan_5").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("cyan_6").GetComponent <ParticleSystem> ().Stop ();
	}


	/// <summary>
	/// Ending effect, started only by button_action3. It plays the final sound and the ring3
	/// particles for 5 s, then shows next and enables its button.
	/// </summary>
	IEnumerator celebration()
	{
		yield return new WaitForSeconds (1f);
		GameObject.Find ("final_sound").GetComponent <AudioSource> ().Play ();
		GameObject.Find ("ring3").GetComponent <ParticleSystem> ().Play ();
		yield return new WaitForSeconds (5f);
		GameObject.Find ("ring3").GetComponent <ParticleSystem> ().Stop ();
		// The next renderer is shown 0.3 s before its button is enabled, so it is visible before
		// it can be pressed.
		GameObject.Find ("next").GetComponent<MeshRenderer> ().enabled = true;
		yield return new WaitForSeconds (.3f);
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
		yield return new WaitForSeconds (.3f);


	}

	/// <summary>
	/// Handler for the next button. It is reachable only after celebration has enabled that button.
	/// </summary>
	void next()
	{
		// Loads the scene at build index 7 of the build settings, replacing this scene and ending
		// all coroutines on this object.
		Application.LoadLevel (7);
	}

	void Update () {
	
	}
}
