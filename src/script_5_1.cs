/*
 * Runs a four-round colour-mixing sequence in one scene, using Unity coroutines, iTween tweens,
 * and tk2d buttons and sprites. Start hides everything, and main enables only the first wheel.
 * Each round then goes through wheel, two picks out of btn1–btn3, button_, wheel2 and button_2.
 * Each step enables only the control for the next one, so the handlers must fire in that order.
 * The picked pair sets a base layer and an eyebox layer through color_manager, and later
 * coroutines find sprites by the names color_manager returns. single_counter rises once per pair
 * and selects which of four eyeboxes is filled; after the fourth, celebration reveals the next
 * button.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Scene objects are looked up with GameObject.Find by name at every use. If a scene object is
/// renamed, Find returns null and the chained GetComponent or transform access on that line throws
/// at run time.
/// </summary>
public class script_5_1 : MonoBehaviour {

	/// <summary>
	/// Counts colour pairs picked so far across rounds and is never reset in this class, so over
	/// four rounds it runs from 1 to 4 and selects eyebox slot 1 to 4. A value outside 1–4 matches
	/// no eyebox branch in the pick handlers or in button_action2.
	/// </summary>
	private int single_counter;
	/// <summary>
	/// btn1_flag to btn3_flag record which of the three offered buttons were pressed in the current
	/// round. A pick handler acts on the pair once its own flag and one other are set, and button_2
	/// clears all three before the next round.
	/// </summary>
	bool btn1_flag;
	bool btn2_flag;
	bool btn3_flag;
	bool btn4_flag;
	bool btn5_flag;
	bool btn6_flag;

	// Use this for initialization
	void Start () {


		// All 24 eyebox layer sprites start fully transparent with a white tint. Each round,
		// button_action2 fades in the one named by the current eyebox getter, in 0.1 alpha steps.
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

		// next stays disabled until celebration shows its renderer and enables it at the end of
		// round four.
		GameObject.Find ("next").GetComponent<tk2dButton>().enabled = false;


		// layer and the six splashes start at zero scale so they cannot be seen.
		// wheel1_button_action grows layer to full size, and the btn action coroutines grow
		// splash1 to splash3.
		GameObject.Find ("layer").transform.localScale = new Vector2 (0, 0);

		GameObject.Find ("splash1").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("splash2").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("splash3").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("splash4").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("splash5").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("splash6").transform.localScale = new Vector2 (0, 0);



		// All six picker buttons start disabled. wheel1_button_action re-enables btn1–btn3 each
		// round, and each of those disables itself when pressed.
		GameObject.Find ("btn1").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("btn2").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("btn3").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("btn4").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("btn5").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("btn6").GetComponent<tk2dButton> ().enabled = false;


		// The six base layers start transparent; button_action fades in whichever one the chosen
		// pair selected.
		GameObject.Find ("layer1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("layer2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("layer3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("layer4").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("layer5").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("layer6").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);

		// un_button, wheel and wheel2 start disabled so no later step can be triggered early; main
		// enables the first wheel.
		GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = false;

		GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("wheel2").GetComponent<tk2dButton> ().enabled = false;
		// filling starts with full width and zero height; wheel1_button_action tweens its y scale
		// to 1.
		GameObject.Find ("filling").transform.localScale = new Vector2 (1, 0);
		// Started after all the resets, so the first control becomes usable only once the scene is
		// in its hidden start state.
		StartCoroutine (main ());
	}

	/// <summary>
	/// Shows the first hint, then enables the wheel 0.3 s later, which makes it the only active
	/// control. wheel hides this hint again when pressed.
	/// </summary>
	IEnumerator main()
	{
		GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds (0.3f);
		GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;	
	}

	/// <summary>
	/// Handler for the first wheel; nothing in this class calls it. It disables its own button and
	/// hint at once, so a second press cannot start another spin while the animation runs.
	/// </summary>
	void wheel()
	{
		GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = false;
		StartCoroutine (wheel1_button_action ());
	}
	/// <summary>
	/// Start of a round, about 8 s in total (1 + 2 + 1 + 3 + 1). The spin runs toward z -1500 at
	/// speed 540, but iTween.Stop cuts it off after 1 s, so the wheel turns for that second only.
	/// Then filling grows, layer appears, color_text drops in and goes back out with a click each
	/// time, and finally the three pick buttons are enabled.
	/// </summary>
	IEnumerator wheel1_button_action()
	{
		iTween.RotateTo (GameObject.Find("wheel"), iTween.Hash("z",-1500f,"speed",540f,"easetype",iTween.EaseType.easeInOutQuint));
		yield return new WaitForSeconds (1.0f);
		iTween.Stop (GameObject.Find("wheel"));
		// The fill tween lasts 3 s while the coroutine waits only 2 s, so layer starts growing
		// during the last second of the fill.
		iTween.ScaleTo (GameObject.Find ("filling"), iTween.Hash ("y", 1, "time", 3.0f, "easetype", iTween.EaseType.easeInOutQuint));
		yield return new WaitForSeconds (2f);
		iTween.ScaleTo (GameObject.Find ("layer"), iTween.Hash ("x", 1, "y", 1, "time", 1.0f, "easetype", iTween.EaseType.easeInOutQuint));
		yield return new WaitForSeconds (1f);
		// islocal makes y a local offset. The text sits at y 0.83 for 3 s before the tween below
		// returns it to 4.83.
		iTween.MoveTo (GameObject.Find ("color_text"), iTween.Hash ("y",0.83f, "time", 0.3f, "islocal",true,"easetype", iTween.EaseType.easeInBack));
		GameObject.Find ("click_sound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds (3f);
		iTween.MoveTo (GameObject.Find ("color_text"), iTween.Hash ("y", 4.83f, "time", 0.3f, "islocal",true,"easetype", iTween.EaseType.easeInBack));
		GameObject.Find ("click_sound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds (1f);
		// Only btn1–btn3 are offered, and each disables itself when pressed, so a round takes two
		// distinct presses out of these three.
		GameObject.Find ("btn1").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("btn2").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("btn3").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Pick handler for the first button. A first press in a round only sets the flag and plays the
	/// drop. A second press finds two flags set, disables the remaining button, counts the pair and
	/// stores the colours. Pairs map to base layers as {1,2} to layer6, {1,3} to layer5 and {2,3}
	/// to layer4. btn2 and btn3 use the same table, so the result does not depend on press order.
	/// </summary>
	void btn1()
	{
		btn1_flag = true;
		GameObject.Find ("btn1").GetComponent<tk2dButton> ().enabled = false;
		// Checked after this button's own flag is set, so this branch runs only when btn2 was
		// pressed earlier in the round.
		if (btn1_flag && btn2_flag) {
			GameObject.Find ("btn3").GetComponent<tk2dButton> ().enabled = false;		

			// Incremented once per pair, not once per press. In round 2, for example, it goes from
			// 1 to 2, so the eyebox2 name is stored and button_action2 later fills eyebox 2.
			single_counter++;
			color_manager.setbasecolor ("layer6");
			// The counter picks which eyebox setter receives a name, and the layer number in that
			// name matches the base layer (6 here). With a counter outside 1–4, the base colour is
			// still set but no eyebox name is.
			if (single_counter == 1) {
				color_manager.seteyebox1color ("eyebox1layer_6");
			} 
			else if (single_counter == 2) {
				color_manager.seteyebox2color ("eyebox2layer_6");
			} 
			else if (single_counter == 3) {
				color_manager.seteyebox3color ("eyebox3layer_6");
			} 
			else if (single_counter == 4) {
				color_manager.seteyebox4color ("eyebox4layer_6");
			} 
			// This p variant runs alongside btn1_action, which is started below on every press.
			// Both play the same drop and splash, but only this one later enables un_button.
			StartCoroutine (btn1_actionp());
		} else if (btn1_flag && btn3_flag) {
			GameObject.Find ("btn2").GetComponent<tk2dButton> ().enabled = false;
			single_counter++;
			color_manager.setbasecolor ("layer5");
			if (single_counter == 1) {
				color_manager.seteyebox1color ("eyebox1layer_5");
			} 
			else if (single_counter == 2) {
				color_manager.seteyebox2color ("eyebox2layer_5");
			} 
			else if (single_counter == 3) {
				color_manager.seteyebox3color ("eyebox3layer_5");
			} 
			else if (single_counter == 4) {
				color_manager.seteyebox4color ("eyebox4layer_5");
			} 
			StartCoroutine (btn1_actionp());
		}
		// Runs on every press, first or second, so each press gets its own sound, particle and
		// splash.
		StartCoroutine (btn1_action ());
	}

	/// <summary>
	/// Drop effect for the first button: the sound and particle start at once, splash1 grows 1.2 s
	/// later, and the sound is stopped 3 s after that.
	/// </summary>
	IEnumerator btn1_action()
	{
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Play();
		GameObject.Find ("particle_1").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (1.2f);
		iTween.ScaleTo (GameObject.Find("splash1"), iTween.Hash ("x", 1, "y", 1, "time", 0.3f, "easetype", iTween.EaseType.easeInOutQuint));
		yield return new WaitForSeconds (3f);
		// Stops the drop sound 4.2 s after it started, whether or not the clip has finished.
		GameObject.Find ("drop_sound").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds (1f);
	}

	/// <summary>
	/// Same timeline as btn1_action, then at 5.2 s (1.2 + 3 + 1) it enables un_button and shows its
	/// hint. That hand-off to button_ is why only the second press of a pair starts this variant.
	/// </summary>
	IEnumerator btn1_actionp()
	{
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Play();
		GameObject.Find ("particle_1").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (1.2f);
		iTween.ScaleTo (GameObject.Find("splash1"), iTween.Hash ("x", 1, "y", 1, "time", 0.3f, "easetype", iTween.EaseType.easeInOutQuint));
		yield return new WaitForSeconds (3f);
		GameObject.Find ("drop_sound").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds (1f);
		GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("indication_3").GetComponent<MeshRenderer>().enabled = true;
	}

	/// <summary>
	/// Pick handler for the second button, following the btn1 pattern. Its first branch covers a
	/// pair with btn3 (layer4) and its second a pair with btn1 (layer6).
	/// </summary>
	void btn2()
	{
		btn2_flag = true;
		GameObject.Find ("btn2").GetComponent<tk2dButton> ().enabled = false;
		// btn2_flag has just been set, so this test reduces to whether btn3 was pressed earlier in
		// the round.
		if (btn2_flag && btn3_flag) {

			GameObject.Find ("btn1").GetComponent<tk2dButton> ().enabled = false;
			single_counter++;
			color_manager.setbasecolor ("layer4");
			if (single_counter == 1) {
				color_manager.seteyebox1color ("eyebox1layer_4");
			} 
			else if (single_counter == 2) {
				color_manager.seteyebox2color ("eyebox2layer_4");
			} 
			else if (single_counter == 3) {
				color_manager.seteyebox3color ("eyebox3layer_4");
			} 
			else if (single_counter == 4) {
				color_manager.seteyebox4color ("eyebox4layer_4");
			}
				StartCoroutine (btn2_actionp ());
		} else if (btn1_flag && btn2_flag) {
			GameObject.Find ("btn3").GetComponent<tk2dButton> ().enabled = false;
			single_counter++;
			color_manager.setbasecolor ("layer6");
			if (single_counter == 1) {
				color_manager.seteyebox1color ("eyebox1layer_6");
			} 
			else if (single_counter == 2) {
				color_manager.seteyebox2color ("eyebox2layer_6");
			} 
			else if (single_counter == 3) {
				color_manager.seteyebox3color ("eyebox3layer_6");
			} 
			else if (single_counter == 4) {
				color_manager.seteyebox4color ("eyebox4layer_6");
			}
			StartCoroutine (btn2_actionp ());
		}
			// Runs on every press, so the first press of the round also gets its drop effect.
			StartCoroutine (btn2_action ());
	}

	/// <summary>
	/// Pick handler for the third button. Paired with btn2 it gives layer4, paired with btn1 it
	/// gives layer5, matching the other two handlers.
	/// </summary>
	void btn3()
	{
		btn3_flag = true;
		GameObject.Find ("btn3").GetComponent<tk2dButton> ().enabled = false;
		if (btn2_flag && btn3_flag) {

			GameObject.Find ("btn1").GetComponent<tk2dButton> ().enabled = false;
			single_counter++;
			color_manager.setbasecolor ("layer4");
			if (single_counter == 1) {
				color_manager.seteyebox1color ("eyebox1layer_4");
			} 
			else if (single_counter == 2) {
				color_manager.seteyebox2color ("eyebox2layer_4");
			} 
			else if (single_counter == 3) {
				color_manager.seteyebox3color ("eyebox3layer_4");
			} 
			else if (single_counter == 4) {
				color_manager.seteyebox4color ("eyebox4layer_4");
			} 
			StartCoroutine (btn3_actionp ());
		} else if (btn1_flag && btn3_flag) {
			GameObject.Find ("btn2").GetComponent<tk2dButton> ().enabled = false;
			single_counter++;
			color_manager.setbasecolor ("layer5");
			if (single_counter == 1) {
				color_manager.seteyebox1color ("eyebox1layer_5");
			} 
			else if (single_counter == 2) {
				color_manager.seteyebox2color ("eyebox2layer_5");
			} 
			else if (single_counter == 3) {
				color_manager.seteyebox3color ("eyebox3layer_5");
			} 
			else if (single_counter == 4) {
				color_manager.seteyebox4color ("eyebox4layer_5");
			}
			StartCoroutine (btn3_actionp ());
		}
		StartCoroutine (btn3_action ());
	}

	/// <summary>
	/// Drop effect for the second button; its splash grows after 1.3 s rather than the 1.2 s used
	/// by the other two.
	/// </summary>
	IEnumerator btn2_action()
	{
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Play();
		GameObject.Find ("particle_2").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (1.3f);
		iTween.ScaleTo (GameObject.Find("splash2"), iTween.Hash ("x", 1, "y", 1, "time", 0.3f, "easetype", iTween.EaseType.easeInOutQuint));
		yield return new WaitForSeconds (3f);
		GameObject.Find ("drop_sound").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds (1f);
	
	}
	/// <summary>
	/// As btn2_action, then enables un_button and its hint at 5.3 s (1.3 + 3 + 1).
	/// </summary>
	IEnumerator btn2_actionp()
	{
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Play();
		GameObject.Find ("particle_2").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (1.3f);
		iTween.ScaleTo (GameObject.Find("splash2"), iTween.Hash ("x", 1, "y", 1, "time", 0.3f, "easetype", iTween.EaseType.easeInOutQuint));
		yield return new WaitForSeconds (3f);
		GameObject.Find ("drop_sound").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds (1f);
		GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("indication_3").GetComponent<MeshRenderer>().enabled = true;

	}

	/// <summary>
	/// Drop effect for the third button, with the same 1.2 s delay before the splash as the first
	/// button.
	/// </summary>
	IEnumerator btn3_action()
	{
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Play();
		GameObject.Find ("particle_3").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (1.2f);
		iTween.ScaleTo (GameObject.Find("splash3"), iTween.Hash ("x", 1, "y", 1, "time", 0.3f, "easetype", iTween.EaseType.easeInOutQuint));
		yield return new WaitForSeconds (3f);
		GameObject.Find ("drop_sound").GetComponent<AudioSource>().Stop();
	}

	/// <summary>
	/// Unlike the other two p variants, there is no 1 s pause after the sound stops, so un_button
	/// is enabled at 4.2 s (1.2 + 3).
	/// </summary>
	IEnumerator btn3_actionp()
	{
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Play();
		GameObject.Find ("particle_3").GetComponent<ParticleSystem> ().Play ();
		yield return new WaitForSeconds (1.2f);
		iTween.ScaleTo (GameObject.Find("splash3"), iTween.Hash ("x", 1, "y", 1, "time", 0.3f, "easetype", iTween.EaseType.easeInOutQuint));
		yield return new WaitForSeconds (3f);
		GameObject.Find ("drop_sound").GetComponent<AudioSource>().Stop();
		GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("indication_3").GetComponent<MeshRenderer>().enabled = true;
	}



	/// <summary>
	/// Handler for the second wheel, reached after button_action enables it. It disables its own
	/// button and hint before animating, so it cannot be triggered twice.
	/// </summary>
	void wheel2()
	{
		GameObject.Find ("wheel2").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("indication_2").GetComponent<MeshRenderer>().enabled = false;
		StartCoroutine (wheel2_button_action ());
	}
	/// <summary>
	/// Uses the same 1 s cut-off spin as the first wheel. Then layer collapses vertically over 0.7
	/// s while the chosen base layer collapses over 3 s. After that the camera slides to x 4.75 and
	/// the fourth hint appears.
	/// </summary>
	IEnumerator wheel2_button_action()
	{
		iTween.RotateTo (GameObject.Find("wheel2"), iTween.Hash("z",-1500f,"speed",540f,"easetype",iTween.EaseType.easeInOutQuint));
		yield return new WaitForSeconds (1.0f);
		iTween.Stop (GameObject.Find("wheel2"));
		// Only y is tweened, so layer keeps whatever x scale flip_layer last left it at.
		iTween.ScaleTo (GameObject.Find ("layer"), iTween.Hash ("y", 0, "time", 0.7f, "easetype", iTween.EaseType.easeInOutQuint));
		// The object is found by the name getbasecolor returns, so that name must match a scene
		// object or this line throws.
		iTween.ScaleTo (GameObject.Find (color_manager.getbasecolor()), iTween.Hash ("y", 0, "time", 3f, "easetype", iTween.EaseType.easeInOutQuint));
		yield return new WaitForSeconds (3f);
		iTween.MoveTo (GameObject.Find("tk2dCamera"),iTween.Hash("x",4.75,"time",1f,"easetype",iTween.EaseType.easeInOutQuint));
		GameObject.Find ("indication_4").GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds (0.3f);
		// un_button2 is enabled 0.3 s into the camera's 1 s move, so it can be pressed while the
		// camera is still sliding.
		GameObject.Find ("un_button2").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Handler for un_button, which the p variants enable. flip_layer is started by string so that
	/// button_action can stop it by string, because StopCoroutine with a name only affects
	/// coroutines started with that name. The mixer sound keeps playing until button_action stops
	/// it.
	/// </summary>
	void button_()
	{
		GameObject.Find ("un_button").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("indication_3").GetComponent<MeshRenderer>().enabled = false;
		StartCoroutine ("flip_layer");
		StartCoroutine (button_action());
		GameObject.Find("mixer_sound").GetComponent<AudioSource>().Play();
	}

	/// <summary>
	/// Fades the chosen base layer in by 0.1 alpha every 0.5 s, each step starting a fresh copy of
	/// itself instead of looping. From alpha 0, about ten steps (around five seconds) reach 1, with
	/// float rounding deciding whether an eleventh step is needed. The final step ends the flicker
	/// and sound, then re-enables wheel2 1.7 s later.
	/// </summary>
	IEnumerator button_action()
	{

		yield return new WaitForSeconds (0.5f);
		if (GameObject.Find (color_manager.getbasecolor ()).GetComponent<tk2dSprite> ().color.a < 1) {
			// The colour is rebuilt with a white tint and only the alpha carried over, so any
			// other tint on that sprite is replaced.
			GameObject.Find (color_manager.getbasecolor ()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.getbasecolor ()).GetComponent<tk2dSprite> ().color.a + 0.1f);
			// The six splashes are sent toward zero scale over 1.2 s, and this is issued again on
			// every 0.5 s step while the fade runs.
			iTween.ScaleTo (GameObject.Find ("splash1"), iTween.Hash ("x", 0, "y", 0, "time", 1.2f, "easetype", iTween.EaseType.easeInOutQuint));
			iTween.ScaleTo (GameObject.Find ("splash2"), iTween.Hash ("x", 0, "y", 0, "time", 1.2f, "easetype", iTween.EaseType.easeInOutQuint));
			iTween.ScaleTo (GameObject.Find ("splash3"), iTween.Hash ("x", 0, "y", 0, "time", 1.2f, "easetype", iTween.EaseType.easeInOutQuint));
			iTween.ScaleTo (GameObject.Find ("splash4"), iTween.Hash ("x", 0, "y", 0, "time", 1.2f, "easetype", iTween.EaseType.easeInOutQuint));
			iTween.ScaleTo (GameObject.Find ("splash5"), iTween.Hash ("x", 0, "y", 0, "time", 1.2f, "easetype", iTween.EaseType.easeInOutQuint));
			iTween.ScaleTo (GameObject.Find ("splash6"), iTween.Hash ("x", 0, "y", 0, "time", 1.2f, "easetype", iTween.EaseType.easeInOutQuint));
			StartCoroutine (button_action());
		} 
		else {
			// Ends the running flip_layer chain, which leaves layer at whichever x scale, 1 or -1,
			// it set last.
			StopCoroutine ("flip_layer");
			GameObject.Find("mixer_sound").GetComponent<AudioSource>().Stop();
			StopCoroutine ("button_action");
			yield return new WaitForSeconds (1f);
			GameObject.Find ("indication_2").GetComponent<MeshRenderer>().enabled = true;
			// Hiding the filling renderer here is undone by button_2, which re-enables it for the
			// next round.
			GameObject.Find ("filling").GetComponent<MeshRenderer> ().enabled = false;
			yield return new WaitForSeconds (0.7f);
			GameObject.Find ("wheel2").GetComponent<tk2dButton> ().enabled = true;
		}
	}
	/// <summary>
	/// Mirrors layer horizontally every 0.1 s, a flicker with a 0.2 s period while mixing. Each
	/// instance starts the next by name and then ends, so only one instance is live at a time and
	/// StopCoroutine("flip_layer") can end the chain.
	/// </summary>
	IEnumerator flip_layer()
	{

		yield return new WaitForSeconds (0.1f);
		GameObject.Find ("layer").transform.localScale = new Vector2 (-1, 1);

		yield return new WaitForSeconds (0.1f);
		GameObject.Find ("layer").transform.localScale = new Vector2 (1, 1);
		StartCoroutine ("flip_layer");
	}

	/// <summary>
	/// Handler for un_button2. It clears the pair flags so the next round needs two fresh presses,
	/// and resets the base layers, filling and layer to their start-of-round state. single_counter
	/// is left unchanged, so the next pair moves on to the next eyebox.
	/// </summary>
	void button_2()
	{
		btn1_flag = false;
		btn2_flag = false;
		btn3_flag = false;
		GameObject.Find ("un_button2").GetComponent<tk2dButton> ().enabled = false;

		GameObject.Find ("indication_4").GetComponent<MeshRenderer>().enabled = false;


		GameObject.Find ("layer1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("layer2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("layer3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("layer4").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("layer5").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("layer6").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);

		GameObject.Find ("filling").transform.localScale = new Vector2 (1, 0);
		// layer gets x 1 and y 0, ready for wheel1_button_action to grow it back.
		GameObject.Find ("layer").transform.localScale = new Vector2 (1, 0);
		GameObject.Find ("filling").GetComponent<MeshRenderer>().enabled = true;
		// Scale 1 is restored on all six base layers because wheel2_button_action squashed the
		// chosen one to zero height.
		GameObject.Find ("layer1").transform.localScale = new Vector2 (1, 1);
		GameObject.Find ("layer2").transform.localScale = new Vector2 (1, 1);
		GameObject.Find ("layer3").transform.localScale = new Vector2 (1, 1);
		GameObject.Find ("layer4").transform.localScale = new Vector2 (1, 1);
		GameObject.Find ("layer5").transform.localScale = new Vector2 (1, 1);
		GameObject.Find ("layer6").transform.localScale = new Vector2 (1, 1);

		StartCoroutine (button_action2 ());
	}

	/// <summary>
	/// Fills the current round's eyebox. single_counter picks the eyebox getter, and the base layer
	/// name picks the m4, m5 or m6 particle. Every 0.1 s a step plays that particle, adds 0.1 alpha
	/// and restarts itself until alpha reaches 1, about one second. A base name other than
	/// layer4–layer6, or a counter outside 1–4, matches no branch and nothing follows.
	/// </summary>
	IEnumerator button_action2()
	{
		yield return new WaitForSeconds (0.1f);
		if (single_counter == 1) {
			if (color_manager.getbasecolor () == "layer4") {
				// Play is issued again on every fade step.
				GameObject.Find ("m4_particle").GetComponent<ParticleSystem> ().Play ();
				if (GameObject.Find (color_manager.geteyebox1color ()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox1color ()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox1color ()).GetComponent<tk2dSprite> ().color.a + 0.1f);
					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					// Once the eyebox is opaque, this final instance stops the particle and runs
					// the hand-off; earlier instances ended right after starting their successor.
					GameObject.Find ("m4_particle").GetComponent<ParticleSystem> ().Stop ();
					yield return new WaitForSeconds (0.5f);
					// The filled eyebox slides out to x 10.5, then one second later the next
					// eyebox slides in to x 4.8.
					iTween.MoveTo (GameObject.Find ("eyebox_1"), iTween.Hash ("x", 10.5f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo (GameObject.Find ("eyebox_2"), iTween.Hash ("x", 4.8f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					// The camera returns to x -4.66, having been moved to x 4.75 in
					// wheel2_button_action, before the first wheel is offered again.
					iTween.MoveTo (GameObject.Find ("tk2dCamera"), iTween.Hash ("x", -4.66f, "time", 1.0f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (3f);
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true;
					// Re-enabling the first wheel starts the next round; single_counter keeps this
					// round's value until the next pair raises it.
					GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;
				}

			} else if (color_manager.getbasecolor () == "layer5") {
				GameObject.Find ("m5_particle").GetComponent<ParticleSystem> ().Play ();
				if (GameObject.Find (color_manager.geteyebox1color ()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox1color ()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox1color ()).GetComponent<tk2dSprite> ().color.a + 0.1f);
					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m5_particle").GetComponent<ParticleSystem> ().Stop ();
					yield return new WaitForSeconds (0.5f);
					iTween.MoveTo (GameObject.Find ("eyebox_1"), iTween.Hash ("x", 10.5f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo (GameObject.Find ("eyebox_2"), iTween.Hash ("x", 4.8f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo (GameObject.Find ("tk2dCamera"), iTween.Hash ("x", -4.66f, "time", 1.0f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (3f);
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;
				}
			} else if (color_manager.getbasecolor () == "layer6") {
				GameObject.Find ("m6_particle").GetComponent<ParticleSystem> ().Play ();
				if (GameObject.Find (color_manager.geteyebox1color ()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox1color ()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox1color ()).GetComponent<tk2dSprite> ().color.a + 0.1f);
					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m6_particle").GetComponent<ParticleSystem> ().Stop ();
					yield return new WaitForSeconds (0.5f);
					iTween.MoveTo (GameObject.Find ("eyebox_1"), iTween.Hash ("x", 10.5f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo (GameObject.Find ("eyebox_2"), iTween.Hash ("x", 4.8f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo (GameObject.Find ("tk2dCamera"), iTween.Hash ("x", -4.66f, "time", 1.0f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (3f);
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;
				}
			}
		} 
		
		
		else if (single_counter == 2) {
			// Round two: eyebox 2 fills, then eyebox_2 slides out and eyebox_3 slides in.
			if (color_manager.getbasecolor () == "layer4") {
				GameObject.Find ("m4_particle").GetComponent<ParticleSystem> ().Play ();
				if (GameObject.Find (color_manager.geteyebox2color ()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox2color ()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox2color ()).GetComponent<tk2dSprite> ().color.a + 0.1f);
					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m4_particle").GetComponent<ParticleSystem> ().Stop ();
					yield return new WaitForSeconds (0.5f);
					iTween.MoveTo (GameObject.Find ("eyebox_2"), iTween.Hash ("x", 10.5f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					// eyebox_3 stops at x 4.87, whereas the other incoming eyeboxes stop at x 4.8.
					iTween.MoveTo (GameObject.Find ("eyebox_3"), iTween.Hash ("x", 4.87f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo (GameObject.Find ("tk2dCamera"), iTween.Hash ("x", -4.66f, "time", 1.0f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (3f);
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;
				}

			} else if (color_manager.getbasecolor () == "layer5") {
				GameObject.Find ("m5_particle").GetComponent<ParticleSystem> ().Play ();
				if (GameObject.Find (color_manager.geteyebox2color ()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox2color ()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox2color ()).GetComponent<tk2dSprite> ().color.a + 0.1f);
					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m5_particle").GetComponent<ParticleSystem> ().Stop ();
					yield return new WaitForSeconds (0.5f);
					iTween.MoveTo (GameObject.Find ("eyebox_2"), iTween.Hash ("x", 10.5f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo (GameObject.Find ("eyebox_3"), iTween.Hash ("x", 4.87f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo (GameObject.Find ("tk2dCamera"), iTween.Hash ("x", -4.66f, "time", 1.0f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (3f);
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;
				}
			} else if (color_manager.getbasecolor () == "layer6") {
				GameObject.Find ("m6_particle").GetComponent<ParticleSystem> ().Play ();
				if (GameObject.Find (color_manager.geteyebox2color ()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox2color ()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox2color ()).GetComponent<tk2dSprite> ().color.a + 0.1f);
					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m6_particle").GetComponent<ParticleSystem> ().Stop ();
					yield return new WaitForSeconds (0.5f);
					iTween.MoveTo (GameObject.Find ("eyebox_2"), iTween.Hash ("x", 10.5f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo (GameObject.Find ("eyebox_3"), iTween.Hash ("x", 4.87f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo (GameObject.Find ("tk2dCamera"), iTween.Hash ("x", -4.66f, "time", 1.0f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (3f);
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;
				}
			}  
		} 	
		else if (single_counter == 3) {
			// Round three: eyebox 3 fills, then eyebox_4 slides in.
			if (color_manager.getbasecolor () == "layer4") {
				GameObject.Find ("m4_particle").GetComponent<ParticleSystem> ().Play ();
				if (GameObject.Find (color_manager.geteyebox3color ()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox3color ()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox3color ()).GetComponent<tk2dSprite> ().color.a + 0.1f);
					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m4_particle").GetComponent<ParticleSystem> ().Stop ();
					yield return new WaitForSeconds (0.5f);
					iTween.MoveTo (GameObject.Find ("eyebox_3"), iTween.Hash ("x", 10.5f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo (GameObject.Find ("eyebox_4"), iTween.Hash ("x", 4.8f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo (GameObject.Find ("tk2dCamera"), iTween.Hash ("x", -4.66f, "time", 1.0f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (3f);
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;
				}

			} else if (color_manager.getbasecolor () == "layer5") {
				GameObject.Find ("m5_particle").GetComponent<ParticleSystem> ().Play ();
				if (GameObject.Find (color_manager.geteyebox3color ()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox3color ()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox3color ()).GetComponent<tk2dSprite> ().color.a + 0.1f);
					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m5_particle").GetComponent<ParticleSystem> ().Stop ();
					yield return new WaitForSeconds (0.5f);
					iTween.MoveTo (GameObject.Find ("eyebox_3"), iTween.Hash ("x", 10.5f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo (GameObject.Find ("eyebox_4"), iTween.Hash ("x", 4.8f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo (GameObject.Find ("tk2dCamera"), iTween.Hash ("x", -4.66f, "time", 1.0f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (3f);
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;
				}
			} else if (color_manager.getbasecolor () == "layer6") {
				GameObject.Find ("m6_particle").GetComponent<ParticleSystem> ().Play ();
				if (GameObject.Find (color_manager.geteyebox3color ()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox3color ()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox3color ()).GetComponent<tk2dSprite> ().color.a + 0.1f);
					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m6_particle").GetComponent<ParticleSystem> ().Stop ();
					yield return new WaitForSeconds (0.5f);
					iTween.MoveTo (GameObject.Find ("eyebox_3"), iTween.Hash ("x", 10.5f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo (GameObject.Find ("eyebox_4"), iTween.Hash ("x", 4.8f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					iTween.MoveTo (GameObject.Find ("tk2dCamera"), iTween.Hash ("x", -4.66f, "time", 1.0f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (3f);
					GameObject.Find ("indication_1").GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true;
				}
			}  
		}
		
		
		else if (single_counter == 4) {
			// Round four: no further eyebox slides in and the wheel is not re-enabled, so the
			// sequence ends in celebration.
			if (color_manager.getbasecolor () == "layer4") {
				GameObject.Find ("m4_particle").GetComponent<ParticleSystem> ().Play ();
				if (GameObject.Find (color_manager.geteyebox4color ()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox4color ()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox4color ()).GetComponent<tk2dSprite> ().color.a + 0.1f);
					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m4_particle").GetComponent<ParticleSystem> ().Stop ();
					yield return new WaitForSeconds (0.5f);
					iTween.MoveTo (GameObject.Find ("eyebox_4"), iTween.Hash ("x", 10.5f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					// celebration starts 1.5 s after the fade completes: 0.5 s before the slide,
					// then 1 s after it.
					StartCoroutine (celebration());
				}

			} else if (color_manager.getbasecolor () == "layer5") {
				GameObject.Find ("m5_particle").GetComponent<ParticleSystem> ().Play ();
				if (GameObject.Find (color_manager.geteyebox4color ()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox4color ()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox4color ()).GetComponent<tk2dSprite> ().color.a + 0.1f);
					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m5_particle").GetComponent<ParticleSystem> ().Stop ();
					yield return new WaitForSeconds (0.5f);
					iTween.MoveTo (GameObject.Find ("eyebox_4"), iTween.Hash ("x", 10.5f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					StartCoroutine (celebration());
				}
			} else if (color_manager.getbasecolor () == "layer6") {
				GameObject.Find ("m6_particle").GetComponent<ParticleSystem> ().Play ();
				if (GameObject.Find (color_manager.geteyebox4color ()).GetComponent<tk2dSprite> ().color.a < 1) {
					GameObject.Find (color_manager.geteyebox4color ()).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find (color_manager.geteyebox4color ()).GetComponent<tk2dSprite> ().color.a + 0.1f);
					StartCoroutine (button_action2 ());
				} else {
					StopCoroutine ("button_action2");
					GameObject.Find ("m6_particle").GetComponent<ParticleSystem> ().Stop ();
					yield return new WaitForSeconds (0.5f);
					iTween.MoveTo (GameObject.Find ("eyebox_4"), iTween.Hash ("x", 10.5f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutQuint));
					yield return new WaitForSeconds (1f);
					StartCoroutine (celebration());
				}
			} 
		}
	}
	/// <summary>
	/// End of the fourth round. After 1 s it plays the final sound and ring3 particles and stops
	/// the particles 3 s later. It then shows next and enables its button 0.3 s after that, so the
	/// button cannot be pressed before it is visible.
	/// </summary>
	IEnumerator celebration()
	{
		yield return new WaitForSeconds (1f);
		GameObject.Find ("final_sound").GetComponent<AudioSource>().Play();
		GameObject.Find ("ring3").GetComponent<ParticleSystem> ().Play ();

		yield return new WaitForSeconds (3f);
		GameObject.Find ("ring3").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("next").GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds (0.3f);
		GameObject.Find ("next").GetComponent<tk2dButton>().enabled = true;
		yield return new WaitForSeconds (0.3f);
	}

	/// <summary>
	/// Handler for next. It loads the scene at build index 5 in place of the current one, which
	/// also ends this object's coroutines.
	/// </summary>
	void next ()
	{
		Application.LoadLevel(5);
	}

	// Update is called once per frame
	void Update () {
	
	}
}
