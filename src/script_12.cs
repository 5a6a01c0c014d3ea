/*
 * Runs a three-round, button-driven animation sequence in a Unity scene, finding every object by
 * name and driving it with iTween tweens, coroutine timers, sounds and particle systems. Each
 * round goes in a fixed order: the wheel press fills and raises a layer, one of four choice
 * buttons picks a base layer and a result slot, un_button fades that base layer in while
 * flip_layer jitters the layer sprite, wheel2 shrinks it away and pans the camera, and un_button2
 * fades the chosen slot sprite in and slides the next panel into view. Each step disables the
 * buttons it used and enables the next one only when its coroutine ends, so the presses must come
 * in that order. The round number lives in single_counter, and the chosen object names are stored
 * through color_manager, which later steps read back. After the third round a celebration plays
 * and the next button loads build index 10.
 */
using System.Collections;
using UnityEngine;

public class script_12 : MonoBehaviour
{
	/// <summary>
	/// Counts choice-button presses, one per round, starting at 0. Its value of 1, 2 or 3 selects
	/// which result slot is stored and which panel moves follow. Nothing here resets it, so a value
	/// above 3 matches no branch in btn1–btn4 or button_action2.
	/// </summary>
	private int single_counter;

	/// <summary>
	/// Pans the camera to x = -4.71 over 1 s and puts the scene into the state the first round
	/// expects: buttons locked, base layers and slot sprites transparent, and filling and layer
	/// squashed to zero height.
	/// </summary>
	private void Start()
	{
		iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash(new object[]
		{
			"x",
			-4.71,
			"time",
			1f,
			"easetype",
			iTween.EaseType.easeInOutExpo
		}));
		// The wheel button is not touched here, so it stays as the scene set it and is the first
		// thing the player can press. Each later button is enabled only by the coroutine of the
		// step before it.
		GameObject.Find("wheel2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("un_button").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("un_button2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = false;
		// The next button is both disabled and hidden; celebration shows it first and enables it
		// 0.3 s later.
		GameObject.Find("next").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("btn1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn4").GetComponent<tk2dButton>().enabled = false;
		// Alpha 0 hides the four base layers. button_action later raises the chosen layer's alpha
		// back to 1, and the tint stays white because every write in this class uses RGB 1,1,1.
		GameObject.Find("blushonlayer1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("blushonlayer2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("blushonlayer3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("blushonlayer4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		// A y scale of 0 hides filling and layer until wheel1_button_action scales them up;
		// button_2 sets the same values again between rounds.
		GameObject.Find("filling").transform.localScale = new Vector2(1f, 0f);
		GameObject.Find("layer").transform.localScale = new Vector2(1f, 0f);
		// There are twelve slot sprites, four per round. button_action2 fades in only the one
		// whose name color_manager stored for the current round, so the rest stay at alpha 0.
		GameObject.Find("1_blushon1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("1_blushon2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("1_blushon3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("1_blushon4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("2_blushon1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("2_blushon2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("2_blushon3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("2_blushon4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("3_blushon1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("3_blushon2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("3_blushon3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("3_blushon4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// Disables the wheel button and hides indication_1 before starting the coroutine, so a second
	/// press cannot start a second copy of the sequence.
	/// </summary>
	private void wheel()
	{
		GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;
		StartCoroutine(wheel1_button_action());
	}

	private IEnumerator wheel1_button_action()
	{
		// Spins the wheel toward z = -1500 with an expo ease. The iTween.Stop two seconds later
		// ends the spin whether or not it has reached that angle.
		iTween.RotateTo(GameObject.Find("wheel"), iTween.Hash(new object[]
		{
			"z",
			-1500f,
			"speed",
			140f,
			"easetype",
			iTween.EaseType.easeInOutExpo
		}));
		yield return new WaitForSeconds(2f);
		iTween.Stop(GameObject.Find("wheel"));
		// Filling grows to full height over 3 s, but the next wait is only 2 s, so layer starts
		// growing while filling is still easing in.
		iTween.ScaleTo(GameObject.Find("filling"), iTween.Hash(new object[]
		{
			"y",
			1,
			"time",
			3f,
			"easetype",
			iTween.EaseType.easeInOutExpo
		}));
		yield return new WaitForSeconds(2f);
		// Layer goes from its zero height to full scale in 1 s, matching the 1 s wait that
		// follows.
		iTween.ScaleTo(GameObject.Find("layer"), iTween.Hash(new object[]
		{
			"x",
			1,
			"y",
			1,
			"time",
			1f,
			"easetype",
			iTween.EaseType.easeInOutExpo
		}));
		yield return new WaitForSeconds(1f);
		// color_text drops to local y 0.83 with a spring ease and a click sound, stays for 3 s,
		// then goes back up to 4.83.
		iTween.MoveTo(GameObject.Find("color_text"), iTween.Hash(new object[]
		{
			"y",
			0.83f,
			"time",
			0.3f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.spring
		}));
		GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(3f);
		iTween.MoveTo(GameObject.Find("color_text"), iTween.Hash(new object[]
		{
			"y",
			4.83f,
			"time",
			0.3f,
			"islocal",
			true,
			"easetype",
			iTween.EaseType.spring
		}));
		GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1f);
		// The four choice buttons are enabled only after the text has left, about 2 + 2 + 1 + 3 +
		// 1 = 9 s after the wheel press.
		GameObject.Find("btn1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("btn2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("btn3").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("btn4").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Handles choice one. It locks all four choices so only one pick counts per round, advances
	/// the round count, and records which base layer and which slot sprite the rest of the round
	/// will use.
	/// </summary>
	private void btn1()
	{
		GameObject.Find("btn1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn4").GetComponent<tk2dButton>().enabled = false;
		// The first pick of the game makes this 1, so round one stores its slot through
		// setblushon1color; the third pick makes it 3.
		single_counter++;
		// The base layer name is read back by button_action to fade it in, by wheel2_button_action
		// to shrink it, and by button_action2 to choose the particle colour.
		color_manager.setbasecolor("blushonlayer1");
		if (single_counter == 1)
		{
			// Each round has its own slot name, formed from the round number and the choice
			// number. For example, picking this button in round 2 stores "2_blushon1".
			color_manager.setblushon1color("1_blushon1");
		}
		else if (single_counter == 2)
		{
			color_manager.setblushon2color("2_blushon1");
		}
		else if (single_counter == 3)
		{
			color_manager.setblushon3color("3_blushon1");
		}
		StartCoroutine(btn1_action());
	}

	/// <summary>
	/// Plays the drop sound and particle_1, waits 1.2 + 3 = 4.2 s, stops the sound, and enables
	/// un_button with its hint one second later. This gives the pour time to finish before the next
	/// step can start.
	/// </summary>
	private IEnumerator btn1_action()
	{
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Play();
		GameObject.Find("particle_1").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1.2f);
		yield return new WaitForSeconds(3f);
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(1f);
		GameObject.Find("un_button").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("indication_3").GetComponent<MeshRenderer>().enabled = true;
	}

	/// <summary>
	/// Same as btn1 but for choice two, with base layer 2 and particle_2. Here the counter is
	/// raised before the buttons are locked, which makes no difference because nothing in between
	/// reads it.
	/// </summary>
	private void btn2()
	{
		single_counter++;
		GameObject.Find("btn1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn4").GetComponent<tk2dButton>().enabled = false;
		color_manager.setbasecolor("blushonlayer2");
		if (single_counter == 1)
		{
			color_manager.setblushon1color("1_blushon2");
		}
		else if (single_counter == 2)
		{
			color_manager.setblushon2color("2_blushon2");
		}
		else if (single_counter == 3)
		{
			color_manager.setblushon3color("3_blushon2");
		}
		StartCoroutine(btn2_action());
	}

	/// <summary>
	/// Same timing as btn1_action, but it plays particle_2.
	/// </summary>
	private IEnumerator btn2_action()
	{
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Play();
		GameObject.Find("particle_2").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1.2f);
		yield return new WaitForSeconds(3f);
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(1f);
		GameObject.Find("un_button").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("indication_3").GetComponent<MeshRenderer>().enabled = true;
	}

	/// <summary>
	/// Same as btn1 but for choice three, with base layer 3 and particle_3.
	/// </summary>
	private void btn3()
	{
		single_counter++;
		GameObject.Find("btn1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn4").GetComponent<tk2dButton>().enabled = false;
		color_manager.setbasecolor("blushonlayer3");
		if (single_counter == 1)
		{
			color_manager.setblushon1color("1_blushon3");
		}
		else if (single_counter == 2)
		{
			color_manager.setblushon2color("2_blushon3");
		}
		else if (single_counter == 3)
		{
			color_manager.setblushon3color("3_blushon3");
		}
		StartCoroutine(btn3_action());
	}

	/// <summary>
	/// Same timing as btn1_action, but it plays particle_3.
	/// </summary>
	private IEnumerator btn3_action()
	{
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Play();
		GameObject.Find("particle_3").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1.2f);
		yield return new WaitForSeconds(3f);
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(1f);
		GameObject.Find("un_button").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("indication_3").GetComponent<MeshRenderer>().enabled = true;
	}

	/// <summary>
	/// Same as btn1 but for choice four, with base layer 4 and particle_4.
	/// </summary>
	private void btn4()
	{
		single_counter++;
		GameObject.Find("btn1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("btn4").GetComponent<tk2dButton>().enabled = false;
		color_manager.setbasecolor("blushonlayer4");
		if (single_counter == 1)
		{
			color_manager.setblushon1color("1_blushon4");
		}
		else if (single_counter == 2)
		{
			color_manager.setblushon2color("2_blushon4");
		}
		else if (single_counter == 3)
		{
			color_manager.setblushon3color("3_blushon4");
		}
		StartCoroutine(btn4_action());
	}

	/// <summary>
	/// Same timing as btn1_action, but it plays particle_4.
	/// </summary>
	private IEnumerator btn4_action()
	{
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Play();
		GameObject.Find("particle_4").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1.2f);
		yield return new WaitForSeconds(3f);
		GameObject.Find("drop_sound").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(1f);
		GameObject.Find("un_button").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("indication_3").GetComponent<MeshRenderer>().enabled = true;
	}

	/// <summary>
	/// Starts the mixing step. flip_layer is started by its name, because Unity's StopCoroutine
	/// with a string stops only coroutines that were started by name; this lets button_action halt
	/// it later with StopCoroutine("flip_layer").
	/// </summary>
	private void button_()
	{
		GameObject.Find("un_button").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("indication_3").GetComponent<MeshRenderer>().enabled = false;
		StartCoroutine("flip_layer");
		StartCoroutine(button_action());
		GameObject.Find("mixer_sound").GetComponent<AudioSource>().Play();
	}

	/// <summary>
	/// Each pass waits 0.5 s, adds 0.1 to the base layer's alpha, starts a fresh copy of itself and
	/// then ends. The chain stops once the alpha reaches 1; starting from 0 that takes about ten
	/// passes, roughly five seconds.
	/// </summary>
	private IEnumerator button_action()
	{
		yield return new WaitForSeconds(0.5f);
		if (GameObject.Find(color_manager.getbasecolor()).GetComponent<tk2dSprite>().color.a < 1f)
		{
			// Red, green and blue are forced to 1, so only the alpha changes. The sprite is found
			// by the stored name each time rather than cached.
			GameObject.Find(color_manager.getbasecolor()).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find(color_manager.getbasecolor()).GetComponent<tk2dSprite>().color.a + 0.1f);
			StartCoroutine(button_action());
		}
		else
		{
			// Once the layer is opaque, the flip loop and the mixer sound end. After a further 1 +
			// 0.7 s, the wheel2 button becomes usable.
			StopCoroutine("flip_layer");
			GameObject.Find("mixer_sound").GetComponent<AudioSource>().Stop();
			StopCoroutine("button_action");
			yield return new WaitForSeconds(1f);
			GameObject.Find("indication_2").GetComponent<MeshRenderer>().enabled = true;
			// Filling is hidden here, and button_2 re-enables its renderer for the next round.
			GameObject.Find("filling").GetComponent<MeshRenderer>().enabled = false;
			yield return new WaitForSeconds(0.7f);
			GameObject.Find("wheel2").GetComponent<tk2dButton>().enabled = true;
		}
	}

	/// <summary>
	/// Mirrors layer on x and back every 0.1 s, which makes it flicker while mixing. Each pass
	/// restarts itself by name so that the whole chain stays stoppable with the string form of
	/// StopCoroutine.
	/// </summary>
	private IEnumerator flip_layer()
	{
		yield return new WaitForSeconds(0.1f);
		// Setting localScale to this Vector2 also sets z to 0. The y of 1 matches the full height
		// wheel1_button_action gave layer.
		GameObject.Find("layer").transform.localScale = new Vector2(-1f, 1f);
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("layer").transform.localScale = new Vector2(1f, 1f);
		StartCoroutine("flip_layer");
	}

	/// <summary>
	/// Locks wheel2 and hides its hint before the coroutine runs, so the step cannot be triggered
	/// twice.
	/// </summary>
	private void wheel2()
	{
		GameObject.Find("wheel2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("indication_2").GetComponent<MeshRenderer>().enabled = false;
		StartCoroutine(wheel2_button_action());
	}

	private IEnumerator wheel2_button_action()
	{
		// This uses the same spin as the first wheel and is likewise cut off by iTween.Stop after
		// two seconds.
		iTween.RotateTo(GameObject.Find("wheel2"), iTween.Hash(new object[]
		{
			"z",
			-1500f,
			"speed",
			140f,
			"easetype",
			iTween.EaseType.easeInOutExpo
		}));
		yield return new WaitForSeconds(2f);
		iTween.Stop(GameObject.Find("wheel2"));
		// Layer collapses to zero height in 0.7 s, while the chosen base layer shrinks to zero
		// height over 3 s. button_2 restores the layer's scale to 1,1.
		iTween.ScaleTo(GameObject.Find("layer"), iTween.Hash(new object[]
		{
			"y",
			0,
			"time",
			0.7f,
			"easetype",
			iTween.EaseType.easeInOutExpo
		}));
		iTween.ScaleTo(GameObject.Find(color_manager.getbasecolor()), iTween.Hash(new object[]
		{
			"y",
			0,
			"time",
			3f,
			"easetype",
			iTween.EaseType.easeInOutExpo
		}));
		// The two waits give 4 s after the shrink starts before the camera moves to x = 4.71,
		// which is the opposite side from Start's -4.71.
		yield return new WaitForSeconds(3f);
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash(new object[]
		{
			"x",
			4.71,
			"time",
			1f,
			"easetype",
			iTween.EaseType.easeInOutExpo
		}));
		yield return new WaitForSeconds(3f);
		GameObject.Find("indication_4").GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds(0.3f);
		// indication_4 appears 3 s after the camera move, and un_button2 becomes pressable 0.3 s
		// later.
		GameObject.Find("un_button2").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Undoes everything the round changed: base layers go back to alpha 0 and scale 1,1, filling
	/// and layer go back to zero height, and filling is visible again. The next round then starts
	/// from the same state Start produced, and after that the slot fade begins.
	/// </summary>
	private void button_2()
	{
		GameObject.Find("un_button2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("indication_4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("blushonlayer1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("blushonlayer2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("blushonlayer3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("blushonlayer4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("filling").transform.localScale = new Vector2(1f, 0f);
		GameObject.Find("layer").transform.localScale = new Vector2(1f, 0f);
		GameObject.Find("filling").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("blushonlayer1").transform.localScale = new Vector2(1f, 1f);
		GameObject.Find("blushonlayer2").transform.localScale = new Vector2(1f, 1f);
		GameObject.Find("blushonlayer3").transform.localScale = new Vector2(1f, 1f);
		GameObject.Find("blushonlayer4").transform.localScale = new Vector2(1f, 1f);
		StartCoroutine(button_action2());
	}

	/// <summary>
	/// Each pass waits 0.1 s. single_counter picks the slot getter (1 gives getblushon1color, 2
	/// gives getblushon2color, 3 gives getblushon3color), and the base layer picks the particle:
	/// layer1 choco, layer2 red, layer3 yellow, layer4 pink. The slot alpha rises 0.1 per pass
	/// through self-restarts until it reaches 1, which takes about one second. For example, round 1
	/// with btn3 gives yellow_particle and fades "1_blushon3".
	/// </summary>
	private IEnumerator button_action2()
	{
		Debug.Log(color_manager.getblushon1color());
		Debug.Log("here i");
		// This 0.1 s wait sets the fade rate. It is five times faster than button_action's 0.5 s
		// step.
		yield return new WaitForSeconds(0.1f);
		if (single_counter == 1)
		{
			if (color_manager.getbasecolor() == "blushonlayer1")
			{
				GameObject.Find("choco_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find(color_manager.getblushon1color()).GetComponent<tk2dSprite>().color.a < 1f)
				{
					GameObject.Find(color_manager.getblushon1color()).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find(color_manager.getblushon1color()).GetComponent<tk2dSprite>().color.a + 0.1f);
					StartCoroutine(button_action2());
				}
				else
				{
					// Once the slot is opaque, the particle stops and the panels slide. Each tween
					// lasts 0.5 s and is followed by a 1 s wait.
					StopCoroutine("button_action2");
					GameObject.Find("choco_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds(0.5f);
					// In round one, panel "1" moves out to x = 10.5 and panel "2" moves in to x =
					// 4.87.
					iTween.MoveTo(GameObject.Find("1"), iTween.Hash(new object[]
					{
						"x",
						10.5f,
						"time",
						0.5f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(1f);
					iTween.MoveTo(GameObject.Find("2"), iTween.Hash(new object[]
					{
						"x",
						4.87f,
						"time",
						0.5f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(1f);
					// The camera returns to x = -4.66, close to but not the same as the -4.71 that
					// Start used.
					iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash(new object[]
					{
						"x",
						-4.66f,
						"time",
						1f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(3f);
					// Re-enabling the wheel starts round two at the first step again. The next
					// choice press raises single_counter to 2.
					GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = true;
				}
			}
			else if (color_manager.getbasecolor() == "blushonlayer2")
			{
				// The red branch has the same steps as the choco branch; only the particle
				// differs.
				GameObject.Find("red_particle").GetComponent<ParticleSystem>().Play();
				Debug.Log(color_manager.getblushon1color());
				if (GameObject.Find(color_manager.getblushon1color()).GetComponent<tk2dSprite>().color.a < 1f)
				{
					GameObject.Find(color_manager.getblushon1color()).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find(color_manager.getblushon1color()).GetComponent<tk2dSprite>().color.a + 0.1f);
					StartCoroutine(button_action2());
				}
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("red_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds(0.5f);
					iTween.MoveTo(GameObject.Find("1"), iTween.Hash(new object[]
					{
						"x",
						10.5f,
						"time",
						0.5f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(1f);
					iTween.MoveTo(GameObject.Find("2"), iTween.Hash(new object[]
					{
						"x",
						4.87f,
						"time",
						0.5f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(1f);
					iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash(new object[]
					{
						"x",
						-4.66f,
						"time",
						1f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(3f);
					GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = true;
				}
			}
			else if (color_manager.getbasecolor() == "blushonlayer3")
			{
				// The yellow branch has the same steps as the choco branch; only the particle
				// differs.
				GameObject.Find("yellow_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find(color_manager.getblushon1color()).GetComponent<tk2dSprite>().color.a < 1f)
				{
					GameObject.Find(color_manager.getblushon1color()).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find(color_manager.getblushon1color()).GetComponent<tk2dSprite>().color.a + 0.1f);
					StartCoroutine(button_action2());
				}
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("yellow_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds(0.5f);
					iTween.MoveTo(GameObject.Find("1"), iTween.Hash(new object[]
					{
						"x",
						10.5f,
						"time",
						0.5f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(1f);
					iTween.MoveTo(GameObject.Find("2"), iTween.Hash(new object[]
					{
						"x",
						4.87f,
						"time",
						0.5f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(1f);
					iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash(new object[]
					{
						"x",
						-4.66f,
						"time",
						1f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(3f);
					GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = true;
				}
			}
			else if (color_manager.getbasecolor() == "blushonlayer4")
			{
				// The pink branch has the same steps as the choco branch; only the particle
				// differs.
				GameObject.Find("pink_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find(color_manager.getblushon1color()).GetComponent<tk2dSprite>().color.a < 1f)
				{
					GameObject.Find(color_manager.getblushon1color()).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find(color_manager.getblushon1color()).GetComponent<tk2dSprite>().color.a + 0.1f);
					StartCoroutine(button_action2());
				}
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("pink_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds(0.5f);
					iTween.MoveTo(GameObject.Find("1"), iTween.Hash(new object[]
					{
						"x",
						10.5f,
						"time",
						0.5f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(1f);
					iTween.MoveTo(GameObject.Find("2"), iTween.Hash(new object[]
					{
						"x",
						4.87f,
						"time",
						0.5f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(1f);
					iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash(new object[]
					{
						"x",
						-4.66f,
						"time",
						1f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(3f);
					GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = true;
				}
			}
		}
		else if (single_counter == 2)
		{
			// Round two fades its slot through getblushon2color. It then moves panel "2" out to x
			// = 10.5 and panel "3" in to x = 4.72 before the camera returns and the wheel is
			// enabled again.
			if (color_manager.getbasecolor() == "blushonlayer1")
			{
				GameObject.Find("choco_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find(color_manager.getblushon2color()).GetComponent<tk2dSprite>().color.a < 1f)
				{
					GameObject.Find(color_manager.getblushon2color()).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find(color_manager.getblushon2color()).GetComponent<tk2dSprite>().color.a + 0.1f);
					StartCoroutine(button_action2());
				}
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("choco_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds(0.5f);
					iTween.MoveTo(GameObject.Find("2"), iTween.Hash(new object[]
					{
						"x",
						10.5f,
						"time",
						0.5f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(1f);
					iTween.MoveTo(GameObject.Find("3"), iTween.Hash(new object[]
					{
						"x",
						4.72f,
						"time",
						0.5f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(1f);
					iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash(new object[]
					{
						"x",
						-4.66f,
						"time",
						1f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(3f);
					GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = true;
				}
			}
			else if (color_manager.getbasecolor() == "blushonlayer2")
			{
				// The red branch of round two differs from the choco branch only in its particle.
				GameObject.Find("red_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find(color_manager.getblushon2color()).GetComponent<tk2dSprite>().color.a < 1f)
				{
					GameObject.Find(color_manager.getblushon2color()).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find(color_manager.getblushon2color()).GetComponent<tk2dSprite>().color.a + 0.1f);
					StartCoroutine(button_action2());
				}
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("red_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds(0.5f);
					iTween.MoveTo(GameObject.Find("2"), iTween.Hash(new object[]
					{
						"x",
						10.5f,
						"time",
						0.5f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(1f);
					iTween.MoveTo(GameObject.Find("3"), iTween.Hash(new object[]
					{
						"x",
						4.72f,
						"time",
						0.5f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(1f);
					iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash(new object[]
					{
						"x",
						-4.66f,
						"time",
						1f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(3f);
					GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = true;
				}
			}
			else if (color_manager.getbasecolor() == "blushonlayer3")
			{
				// The yellow branch of round two differs from the choco branch only in its
				// particle.
				GameObject.Find("yellow_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find(color_manager.getblushon2color()).GetComponent<tk2dSprite>().color.a < 1f)
				{
					GameObject.Find(color_manager.getblushon2color()).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find(color_manager.getblushon2color()).GetComponent<tk2dSprite>().color.a + 0.1f);
					StartCoroutine(button_action2());
				}
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("yellow_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds(0.5f);
					iTween.MoveTo(GameObject.Find("2"), iTween.Hash(new object[]
					{
						"x",
						10.5f,
						"time",
						0.5f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(1f);
					iTween.MoveTo(GameObject.Find("3"), iTween.Hash(new object[]
					{
						"x",
						4.72f,
						"time",
						0.5f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(1f);
					iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash(new object[]
					{
						"x",
						-4.66f,
						"time",
						1f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(3f);
					GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = true;
				}
			}
			else if (color_manager.getbasecolor() == "blushonlayer4")
			{
				// The pink branch of round two differs from the choco branch only in its particle.
				GameObject.Find("pink_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find(color_manager.getblushon2color()).GetComponent<tk2dSprite>().color.a < 1f)
				{
					GameObject.Find(color_manager.getblushon2color()).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find(color_manager.getblushon2color()).GetComponent<tk2dSprite>().color.a + 0.1f);
					StartCoroutine(button_action2());
				}
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("pink_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds(0.5f);
					iTween.MoveTo(GameObject.Find("2"), iTween.Hash(new object[]
					{
						"x",
						10.5f,
						"time",
						0.5f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(1f);
					iTween.MoveTo(GameObject.Find("3"), iTween.Hash(new object[]
					{
						"x",
						4.72f,
						"time",
						0.5f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(1f);
					iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash(new object[]
					{
						"x",
						-4.66f,
						"time",
						1f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(3f);
					GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = true;
				}
			}
		}
		else if (single_counter == 3)
		{
			// In round three only panel "3" moves out. There is no camera move and the wheel is
			// not re-enabled; instead the celebration starts and ends the game's loop.
			if (color_manager.getbasecolor() == "blushonlayer1")
			{
				GameObject.Find("choco_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find(color_manager.getblushon3color()).GetComponent<tk2dSprite>().color.a < 1f)
				{
					GameObject.Find(color_manager.getblushon3color()).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find(color_manager.getblushon3color()).GetComponent<tk2dSprite>().color.a + 0.1f);
					StartCoroutine(button_action2());
				}
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("choco_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds(0.5f);
					iTween.MoveTo(GameObject.Find("3"), iTween.Hash(new object[]
					{
						"x",
						10.5f,
						"time",
						0.5f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(1f);
					StartCoroutine(celebration());
				}
			}
			else if (color_manager.getbasecolor() == "blushonlayer2")
			{
				// The red branch of round three differs from the choco branch only in its
				// particle.
				GameObject.Find("red_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find(color_manager.getblushon3color()).GetComponent<tk2dSprite>().color.a < 1f)
				{
					GameObject.Find(color_manager.getblushon3color()).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find(color_manager.getblushon3color()).GetComponent<tk2dSprite>().color.a + 0.1f);
					StartCoroutine(button_action2());
				}
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("red_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds(0.5f);
					iTween.MoveTo(GameObject.Find("3"), iTween.Hash(new object[]
					{
						"x",
						10.5f,
						"time",
						0.5f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(1f);
					StartCoroutine(celebration());
				}
			}
			else if (color_manager.getbasecolor() == "blushonlayer3")
			{
				// The yellow branch of round three differs from the choco branch only in its
				// particle.
				GameObject.Find("yellow_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find(color_manager.getblushon3color()).GetComponent<tk2dSprite>().color.a < 1f)
				{
					GameObject.Find(color_manager.getblushon3color()).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find(color_manager.getblushon3color()).GetComponent<tk2dSprite>().color.a + 0.1f);
					StartCoroutine(button_action2());
				}
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("yellow_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds(0.5f);
					iTween.MoveTo(GameObject.Find("3"), iTween.Hash(new object[]
					{
						"x",
						10.5f,
						"time",
						0.5f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(1f);
					StartCoroutine(celebration());
				}
			}
			else if (color_manager.getbasecolor() == "blushonlayer4")
			{
				// The pink branch of round three differs from the choco branch only in its
				// particle.
				GameObject.Find("pink_particle").GetComponent<ParticleSystem>().Play();
				if (GameObject.Find(color_manager.getblushon3color()).GetComponent<tk2dSprite>().color.a < 1f)
				{
					GameObject.Find(color_manager.getblushon3color()).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find(color_manager.getblushon3color()).GetComponent<tk2dSprite>().color.a + 0.1f);
					StartCoroutine(button_action2());
				}
				else
				{
					StopCoroutine("button_action2");
					GameObject.Find("pink_particle").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds(0.5f);
					iTween.MoveTo(GameObject.Find("3"), iTween.Hash(new object[]
					{
						"x",
						10.5f,
						"time",
						0.5f,
						"easetype",
						iTween.EaseType.easeInOutExpo
					}));
					yield return new WaitForSeconds(1f);
					StartCoroutine(celebration());
				}
			}
		}
	}

	/// <summary>
	/// Waits 1 s, then plays the final sound and the ring3 particles for 5 s. The next button is
	/// shown first and enabled 0.3 s later, so it is visible before it can be pressed.
	/// </summary>
	private IEnumerator celebration()
	{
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

	/// <summary>
	/// Loads the scene at build index 10 in the Build Settings list, using Unity's LoadLevel by
	/// index.
	/// </summary>
	private void next()
	{
		Application.LoadLevel(10);
	}

	/// <summary>
	/// Update is empty; all timing in this class runs through coroutines and iTween.
	/// </summary>
	private void Update()
	{
	}
}
