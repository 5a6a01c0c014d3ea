/*
 * Runs one scripted scene as a chain of timed coroutines built on iTween, tk2d buttons, audio
 * sources and particle systems, looking up every object by name with GameObject.Find each time it
 * is used. Start hides the six layers and locks the buttons, and main slides the "text" object in
 * and out before it enables the six colour buttons. Picking colour N locks all six, passes "N" to
 * color_manager.setcolor and slides cup cN in with Drag attached; a later call to cN pours that
 * cup, grows N_layer and arms the cocos button. cocos and cocos1 repeat the slide and pour with
 * cocos1, which enables un_button. button_ then runs the steam and the celebration that enables
 * next, and next loads build index 8.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Has no fields, so all progress lives in the scene objects' enabled flags, scales and attached
/// components. The step order is kept only by which button each coroutine enables as its last act.
/// </summary>
public class script_8 : MonoBehaviour
{
	/// <summary>
	/// Runs once before the first frame. Assigning a Vector2 to localScale converts it to a Vector3
	/// with z = 0, so each layer ends as (1, 0, 0) and stays flat until its pour scales y back to
	/// 1.
	/// </summary>
	private void Start()
	{
		// GameObject.Find returns only active objects. If any name here is missing, the
		// GetComponent or transform call after it throws a NullReferenceException and Start stops
		// at that line, so main never starts.
		GameObject.Find("1_layer").transform.localScale = new Vector2(1f, 0f);
		GameObject.Find("2_layer").transform.localScale = new Vector2(1f, 0f);
		GameObject.Find("3_layer").transform.localScale = new Vector2(1f, 0f);
		GameObject.Find("4_layer").transform.localScale = new Vector2(1f, 0f);
		GameObject.Find("5_layer").transform.localScale = new Vector2(1f, 0f);
		GameObject.Find("6_layer").transform.localScale = new Vector2(1f, 0f);
		// Every button of a later step is disabled here, and each is enabled again only by the
		// coroutine that ends the step before it.
		GameObject.Find("1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("4").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("6").GetComponent<tk2dButton>().enabled = false;
		// cocos is enabled again at the end of each cN_action, un_button at the end of
		// cocos1_action, and next in celebration.
		GameObject.Find("cocos").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("un_button").GetComponent<tk2dButton>().enabled = false;
		// For P_button and indication_2 only the renderers are hidden here; button_ and
		// cocos1_action show them later.
		GameObject.Find("P_button").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("indication_2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = false;
		// StartCoroutine returns at its first yield, so Start finishes at once and main carries on
		// over the next frames.
		StartCoroutine(main());
	}

	/// <summary>
	/// Intro timeline: text drops to y = 1 over 1 s after a 0.3 s wait, holds 4 s, then leaves to y
	/// = 6 in 0.3 s. The colour buttons open about 0.3 + 4 + 1 = 5.3 s after Start.
	/// </summary>
	private IEnumerator main()
	{
		yield return new WaitForSeconds(0.3f);
		// iTween.Hash reads the array as alternating keys and values. Only y is given, so text
		// keeps its current x and z.
		iTween.MoveTo(GameObject.Find("text"), iTween.Hash(new object[]
		{
			"y",
			1f,
			"time",
			1f,
			"easetype",
			iTween.EaseType.easeOutBounce
		}));
		// No wait separates the tween and the sound, so the click plays as the drop begins, not
		// when it lands.
		GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(4f);
		iTween.MoveTo(GameObject.Find("text"), iTween.Hash(new object[]
		{
			"y",
			6f,
			"time",
			0.3f,
			"easetype",
			iTween.EaseType.easeOutBounce
		}));
		GameObject.Find("click_sound").GetComponent<AudioSource>().Play();
		// The 1 s wait outlasts the 0.3 s exit tween, so the buttons are enabled only after text
		// has left.
		yield return new WaitForSeconds(1f);
		GameObject.Find("1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("3").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("4").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("5").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("6").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Called when colour button 1 is pressed: the button's tk2dButton sends this message, since
	/// nothing here calls it. All six colour buttons are disabled together, so only one colour can
	/// be picked per run. color_2 to color_6 follow the same pattern with their own indices.
	/// </summary>
	private void color_1()
	{
		// Only the pressed button's renderer is hidden; the other five stay visible but disabled.
		GameObject.Find("1").GetComponent<MeshRenderer>().enabled = false;
		// All six are disabled before the coroutine starts, and nothing in this class enables them
		// again after main. The rest of the run therefore goes through cup c1 only.
		GameObject.Find("1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("4").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("6").GetComponent<tk2dButton>().enabled = false;
		StartCoroutine(color1_action());
	}

	/// <summary>
	/// Calls color_manager.setcolor with "1" before any motion. It then slides c1 to x = 3.36 over
	/// 0.5 s with an overshooting ease and plays wosh at the same moment.
	/// </summary>
	private IEnumerator color1_action()
	{
		color_manager.setcolor("1");
		iTween.MoveTo(GameObject.Find("c1"), iTween.Hash(new object[]
		{
			"x",
			3.36f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		GameObject.Find("wosh").GetComponent<AudioSource>().Play();
		// The 1 s wait outlasts the 0.5 s slide, so ScaleBtnEffect and Drag are attached only
		// after c1 has come to rest.
		yield return new WaitForSeconds(1f);
		// AddComponent adds a new instance on every call. Here it runs once per cup, because the
		// colour buttons are never enabled twice.
		GameObject.Find("c1").AddComponent<ScaleBtnEffect>();
		GameObject.Find("c1").AddComponent<Drag>();
	}

	/// <summary>
	/// Same as color_1 for index 2: hides button 2, locks all six and starts color2_action.
	/// </summary>
	private void color_2()
	{
		GameObject.Find("2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("4").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("6").GetComponent<tk2dButton>().enabled = false;
		StartCoroutine(color2_action());
	}

	/// <summary>
	/// Same as color1_action, passing "2" to setcolor and moving cup c2.
	/// </summary>
	private IEnumerator color2_action()
	{
		color_manager.setcolor("2");
		iTween.MoveTo(GameObject.Find("c2"), iTween.Hash(new object[]
		{
			"x",
			3.36f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		GameObject.Find("wosh").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1f);
		GameObject.Find("c2").AddComponent<ScaleBtnEffect>();
		GameObject.Find("c2").AddComponent<Drag>();
	}

	/// <summary>
	/// Same as color_1 for index 3, ending in color3_action.
	/// </summary>
	private void color_3()
	{
		GameObject.Find("3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("4").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("6").GetComponent<tk2dButton>().enabled = false;
		StartCoroutine(color3_action());
	}

	/// <summary>
	/// Same as color1_action, passing "3" to setcolor and moving cup c3.
	/// </summary>
	private IEnumerator color3_action()
	{
		color_manager.setcolor("3");
		iTween.MoveTo(GameObject.Find("c3"), iTween.Hash(new object[]
		{
			"x",
			3.36f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		GameObject.Find("wosh").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1f);
		GameObject.Find("c3").AddComponent<ScaleBtnEffect>();
		GameObject.Find("c3").AddComponent<Drag>();
	}

	/// <summary>
	/// Same as color_1 for index 4, ending in color4_action.
	/// </summary>
	private void color_4()
	{
		GameObject.Find("4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("4").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("6").GetComponent<tk2dButton>().enabled = false;
		StartCoroutine(color4_action());
	}

	/// <summary>
	/// Same as color1_action, passing "4" to setcolor and moving cup c4.
	/// </summary>
	private IEnumerator color4_action()
	{
		color_manager.setcolor("4");
		iTween.MoveTo(GameObject.Find("c4"), iTween.Hash(new object[]
		{
			"x",
			3.36f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		GameObject.Find("wosh").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1f);
		GameObject.Find("c4").AddComponent<ScaleBtnEffect>();
		GameObject.Find("c4").AddComponent<Drag>();
	}

	/// <summary>
	/// Same as color_1 for index 5, ending in color5_action.
	/// </summary>
	private void color_5()
	{
		GameObject.Find("5").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("4").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("6").GetComponent<tk2dButton>().enabled = false;
		StartCoroutine(color5_action());
	}

	/// <summary>
	/// Same as color1_action, passing "5" to setcolor and moving cup c5.
	/// </summary>
	private IEnumerator color5_action()
	{
		color_manager.setcolor("5");
		iTween.MoveTo(GameObject.Find("c5"), iTween.Hash(new object[]
		{
			"x",
			3.36f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		GameObject.Find("wosh").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1f);
		GameObject.Find("c5").AddComponent<ScaleBtnEffect>();
		GameObject.Find("c5").AddComponent<Drag>();
	}

	/// <summary>
	/// Same as color_1 for index 6, ending in color6_action.
	/// </summary>
	private void color_6()
	{
		GameObject.Find("6").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("4").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("5").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("6").GetComponent<tk2dButton>().enabled = false;
		StartCoroutine(color6_action());
	}

	/// <summary>
	/// Same as color1_action, passing "6" to setcolor and moving cup c6.
	/// </summary>
	private IEnumerator color6_action()
	{
		color_manager.setcolor("6");
		iTween.MoveTo(GameObject.Find("c6"), iTween.Hash(new object[]
		{
			"x",
			3.36f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		GameObject.Find("wosh").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1f);
		GameObject.Find("c6").AddComponent<ScaleBtnEffect>();
		GameObject.Find("c6").AddComponent<Drag>();
	}

	/// <summary>
	/// Handler for the cocos button, which only the pour coroutines c1_action to c6_action enable.
	/// Hiding and disabling the button first means one arming leads to one run of cocos_action.
	/// </summary>
	private void cocos()
	{
		GameObject.Find("cocos").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("cocos").GetComponent<tk2dButton>().enabled = false;
		// The pulse effect added by the pour routine is removed; its tween is stopped and the
		// scale reset next.
		Destroy(GameObject.Find("cocos").GetComponent<ScaleBtnEffect>());
		iTween.Stop(GameObject.Find("cocos"));
		GameObject.Find("cocos").transform.localScale = new Vector2(1f, 1f);
		// The motion is done by a separate object, cocos1, so the cocos button itself stays hidden
		// from here on.
		StartCoroutine(cocos_action());
	}

	/// <summary>
	/// The same slide-in as the colour cups, to x = 3.36 over 0.5 s, but without a setcolor call.
	/// After 1 s, cocos1 gets ScaleBtnEffect and Drag.
	/// </summary>
	private IEnumerator cocos_action()
	{
		iTween.MoveTo(GameObject.Find("cocos1"), iTween.Hash(new object[]
		{
			"x",
			3.36f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		GameObject.Find("wosh").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1f);
		GameObject.Find("cocos1").AddComponent<ScaleBtnEffect>();
		GameObject.Find("cocos1").AddComponent<Drag>();
	}

	/// <summary>
	/// Public so that Drag can call it when cocos1 is dropped on the mould. Each call starts a new
	/// independent coroutine, so two calls would run two overlapping pour sequences.
	/// </summary>
	public void cocos1()
	{
		StartCoroutine(cocos1_action());
	}

	/// <summary>
	/// Pour sequence for cocos1 with no layer growth. It snaps to (1.72, 0.6413) in 0.1 s, tilts to
	/// z = 66, runs cocos_particle and the pour sound, tilts back and slides off to x = -10.
	/// </summary>
	private IEnumerator cocos1_action()
	{
		iTween.MoveTo(GameObject.Find("cocos1"), iTween.Hash(new object[]
		{
			"x",
			1.72f,
			"y",
			0.6413f,
			"time",
			0.1f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		// The wait here is 0.4 s where the cup routines wait 0.3 s, so the tilt starts 0.4 s after
		// the call.
		yield return new WaitForSeconds(0.4f);
		iTween.RotateTo(GameObject.Find("cocos1"), iTween.Hash(new object[]
		{
			"z",
			66f,
			"time",
			0.4f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		yield return new WaitForSeconds(0.7f);
		// Particles and pour sound start together and are stopped together 2.7 s later.
		GameObject.Find("cocos_particle").GetComponent<ParticleSystem>().Play();
		GameObject.Find("pour").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(2.7f);
		GameObject.Find("cocos_particle").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("pour").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.7f);
		// The tilt back starts at 0.4 + 0.7 + 2.7 + 0.7 = 4.5 s after the call.
		iTween.RotateTo(GameObject.Find("cocos1"), iTween.Hash(new object[]
		{
			"z",
			0f,
			"time",
			0.4f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(GameObject.Find("cocos1"), iTween.Hash(new object[]
		{
			"x",
			-10f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		GameObject.Find("wosh").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1f);
		// indication_2 appears 1 s after the exit slide starts, and un_button is enabled 0.3 s
		// later. button_ hides both again.
		GameObject.Find("indication_2").GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("un_button").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Public pour entry for cup c1, called by Drag when the cup is dropped on the mould. c2 to
	/// c6 are the same, using their own cup, particle system and layer.
	/// </summary>
	public void c1()
	{
		StartCoroutine(c1_action());
	}

	/// <summary>
	/// Timeline from the call: move at 0 s, tilt at 0.3 s, particles and sound at 1.0 s, layer
	/// growth from 1.7 s to 4.4 s, stop at 4.4 s, tilt back at 5.1 s, exit at 5.4 s, cocos armed at
	/// 6.4 s.
	/// </summary>
	private IEnumerator c1_action()
	{
		// A 0.1 s move is close to a jump to the pour spot. Only x and y are set, so z is kept.
		iTween.MoveTo(GameObject.Find("c1"), iTween.Hash(new object[]
		{
			"x",
			1.72f,
			"y",
			0.6413f,
			"time",
			0.1f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		yield return new WaitForSeconds(0.3f);
		// RotateTo takes an absolute angle, so the cup ends at z = 66 degrees whatever its angle
		// was before.
		iTween.RotateTo(GameObject.Find("c1"), iTween.Hash(new object[]
		{
			"z",
			66f,
			"time",
			0.4f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		yield return new WaitForSeconds(0.7f);
		GameObject.Find("c1_particle").GetComponent<ParticleSystem>().Play();
		GameObject.Find("pour").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.7f);
		// 1_layer grows linearly from the y-scale 0 set in Start to 1 over 2.7 s. The matching 2.7
		// s wait stops the particles and sound just as the layer reaches full height.
		iTween.ScaleTo(GameObject.Find("1_layer"), iTween.Hash(new object[]
		{
			"y",
			1,
			"time",
			2.7f,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(2.7f);
		GameObject.Find("c1_particle").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("pour").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.7f);
		// Rotating back to an absolute z = 0 restores the cup's upright angle.
		iTween.RotateTo(GameObject.Find("c1"), iTween.Hash(new object[]
		{
			"z",
			0f,
			"time",
			0.4f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		yield return new WaitForSeconds(0.3f);
		// The cup slides out to x = -10 as wosh plays, and nothing in this class moves it back.
		iTween.MoveTo(GameObject.Find("c1"), iTween.Hash(new object[]
		{
			"x",
			-10f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		GameObject.Find("wosh").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1f);
		// Each of c1 to c6 arms the same cocos button and adds a fresh ScaleBtnEffect, which cocos
		// later destroys.
		GameObject.Find("cocos").AddComponent<ScaleBtnEffect>();
		GameObject.Find("cocos").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Pour entry for c2; its coroutine uses c2_particle and 2_layer.
	/// </summary>
	public void c2()
	{
		StartCoroutine(c2_action());
	}

	/// <summary>
	/// Same timeline as c1_action, with c2, c2_particle and 2_layer.
	/// </summary>
	private IEnumerator c2_action()
	{
		iTween.MoveTo(GameObject.Find("c2"), iTween.Hash(new object[]
		{
			"x",
			1.72f,
			"y",
			0.6413f,
			"time",
			0.1f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		yield return new WaitForSeconds(0.3f);
		iTween.RotateTo(GameObject.Find("c2"), iTween.Hash(new object[]
		{
			"z",
			66f,
			"time",
			0.4f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		yield return new WaitForSeconds(0.7f);
		GameObject.Find("c2_particle").GetComponent<ParticleSystem>().Play();
		GameObject.Find("pour").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.7f);
		iTween.ScaleTo(GameObject.Find("2_layer"), iTween.Hash(new object[]
		{
			"y",
			1,
			"time",
			2.7f,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(2.7f);
		GameObject.Find("c2_particle").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("pour").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.7f);
		iTween.RotateTo(GameObject.Find("c2"), iTween.Hash(new object[]
		{
			"z",
			0f,
			"time",
			0.4f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(GameObject.Find("c2"), iTween.Hash(new object[]
		{
			"x",
			-10f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		GameObject.Find("wosh").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1f);
		GameObject.Find("cocos").AddComponent<ScaleBtnEffect>();
		GameObject.Find("cocos").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Pour entry for c3; its coroutine uses c3_particle and 3_layer.
	/// </summary>
	public void c3()
	{
		StartCoroutine(c3_action());
	}

	/// <summary>
	/// Same timeline as c1_action, with c3, c3_particle and 3_layer.
	/// </summary>
	private IEnumerator c3_action()
	{
		iTween.MoveTo(GameObject.Find("c3"), iTween.Hash(new object[]
		{
			"x",
			1.72f,
			"y",
			0.6413f,
			"time",
			0.1f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		yield return new WaitForSeconds(0.3f);
		iTween.RotateTo(GameObject.Find("c3"), iTween.Hash(new object[]
		{
			"z",
			66f,
			"time",
			0.4f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		yield return new WaitForSeconds(0.7f);
		GameObject.Find("c3_particle").GetComponent<ParticleSystem>().Play();
		GameObject.Find("pour").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.7f);
		iTween.ScaleTo(GameObject.Find("3_layer"), iTween.Hash(new object[]
		{
			"y",
			1,
			"time",
			2.7f,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(2.7f);
		GameObject.Find("c3_particle").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("pour").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.7f);
		iTween.RotateTo(GameObject.Find("c3"), iTween.Hash(new object[]
		{
			"z",
			0f,
			"time",
			0.4f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(GameObject.Find("c3"), iTween.Hash(new object[]
		{
			"x",
			-10f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		GameObject.Find("wosh").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1f);
		GameObject.Find("cocos").AddComponent<ScaleBtnEffect>();
		GameObject.Find("cocos").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Pour entry for c4; its coroutine uses c4_particle and 4_layer.
	/// </summary>
	public void c4()
	{
		StartCoroutine(c4_action());
	}

	/// <summary>
	/// Same timeline as c1_action, with c4, c4_particle and 4_layer.
	/// </summary>
	private IEnumerator c4_action()
	{
		iTween.MoveTo(GameObject.Find("c4"), iTween.Hash(new object[]
		{
			"x",
			1.72f,
			"y",
			0.6413f,
			"time",
			0.1f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		yield return new WaitForSeconds(0.3f);
		iTween.RotateTo(GameObject.Find("c4"), iTween.Hash(new object[]
		{
			"z",
			66f,
			"time",
			0.4f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		yield return new WaitForSeconds(0.7f);
		GameObject.Find("c4_particle").GetComponent<ParticleSystem>().Play();
		GameObject.Find("pour").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.7f);
		iTween.ScaleTo(GameObject.Find("4_layer"), iTween.Hash(new object[]
		{
			"y",
			1,
			"time",
			2.7f,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(2.7f);
		GameObject.Find("c4_particle").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("pour").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.7f);
		iTween.RotateTo(GameObject.Find("c4"), iTween.Hash(new object[]
		{
			"z",
			0f,
			"time",
			0.4f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(GameObject.Find("c4"), iTween.Hash(new object[]
		{
			"x",
			-10f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		GameObject.Find("wosh").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1f);
		GameObject.Find("cocos").AddComponent<ScaleBtnEffect>();
		GameObject.Find("cocos").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Pour entry for c5; its coroutine uses c5_particle and 5_layer.
	/// </summary>
	public void c5()
	{
		StartCoroutine(c5_action());
	}

	/// <summary>
	/// Same timeline as c1_action, with c5, c5_particle and 5_layer.
	/// </summary>
	private IEnumerator c5_action()
	{
		iTween.MoveTo(GameObject.Find("c5"), iTween.Hash(new object[]
		{
			"x",
			1.72f,
			"y",
			0.6413f,
			"time",
			0.1f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		yield return new WaitForSeconds(0.3f);
		iTween.RotateTo(GameObject.Find("c5"), iTween.Hash(new object[]
		{
			"z",
			66f,
			"time",
			0.4f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		yield return new WaitForSeconds(0.7f);
		GameObject.Find("c5_particle").GetComponent<ParticleSystem>().Play();
		GameObject.Find("pour").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.7f);
		iTween.ScaleTo(GameObject.Find("5_layer"), iTween.Hash(new object[]
		{
			"y",
			1,
			"time",
			2.7f,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(2.7f);
		GameObject.Find("c5_particle").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("pour").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.7f);
		iTween.RotateTo(GameObject.Find("c5"), iTween.Hash(new object[]
		{
			"z",
			0f,
			"time",
			0.4f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(GameObject.Find("c5"), iTween.Hash(new object[]
		{
			"x",
			-10f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		GameObject.Find("wosh").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1f);
		GameObject.Find("cocos").AddComponent<ScaleBtnEffect>();
		GameObject.Find("cocos").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Pour entry for c6; its coroutine uses c6_particle and 6_layer.
	/// </summary>
	public void c6()
	{
		StartCoroutine(c6_action());
	}

	/// <summary>
	/// Same timeline as c1_action, with c6, c6_particle and 6_layer.
	/// </summary>
	private IEnumerator c6_action()
	{
		iTween.MoveTo(GameObject.Find("c6"), iTween.Hash(new object[]
		{
			"x",
			1.72f,
			"y",
			0.6413f,
			"time",
			0.1f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		yield return new WaitForSeconds(0.3f);
		iTween.RotateTo(GameObject.Find("c6"), iTween.Hash(new object[]
		{
			"z",
			66f,
			"time",
			0.4f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		yield return new WaitForSeconds(0.7f);
		GameObject.Find("c6_particle").GetComponent<ParticleSystem>().Play();
		GameObject.Find("pour").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.7f);
		iTween.ScaleTo(GameObject.Find("6_layer"), iTween.Hash(new object[]
		{
			"y",
			1,
			"time",
			2.7f,
			"easetype",
			iTween.EaseType.linear
		}));
		yield return new WaitForSeconds(2.7f);
		GameObject.Find("c6_particle").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("pour").GetComponent<AudioSource>().Stop();
		yield return new WaitForSeconds(0.7f);
		iTween.RotateTo(GameObject.Find("c6"), iTween.Hash(new object[]
		{
			"z",
			0f,
			"time",
			0.4f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(GameObject.Find("c6"), iTween.Hash(new object[]
		{
			"x",
			-10f,
			"time",
			0.5f,
			"easetype",
			iTween.EaseType.easeInOutBack
		}));
		GameObject.Find("wosh").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(1f);
		GameObject.Find("cocos").AddComponent<ScaleBtnEffect>();
		GameObject.Find("cocos").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Hides indication_2, disables and hides un_button and shows P_button, all in the same frame,
	/// before the steam timer starts.
	/// </summary>
	private void button_()
	{
		GameObject.Find("indication_2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("un_button").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("un_button").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("P_button").GetComponent<MeshRenderer>().enabled = true;
		StartCoroutine(button_action());
	}

	/// <summary>
	/// Steam starts 1.3 s after button_, and celebration is started 3 s after that.
	/// </summary>
	private IEnumerator button_action()
	{
		yield return new WaitForSeconds(1.3f);
		GameObject.Find("steam_particle").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(3f);
		// Started with StartCoroutine rather than yielded, so button_action ends here and
		// celebration runs as its own coroutine.
		StartCoroutine(celebration());
	}

	/// <summary>
	/// Final sound and ring3 start 1 s in, and ring3 stops 5 s later. next is shown at 6 s and
	/// enabled at 6.3 s, about 1.3 + 3 + 6.3 = 10.6 s after button_.
	/// </summary>
	private IEnumerator celebration()
	{
		yield return new WaitForSeconds(1f);
		GameObject.Find("final_sound").GetComponent<AudioSource>().Play();
		GameObject.Find("ring3").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(5f);
		GameObject.Find("ring3").GetComponent<ParticleSystem>().Stop();
		// The renderer is shown 0.3 s before the button is enabled.
		GameObject.Find("next").GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
		yield return new WaitForSeconds(0.3f);
	}

	/// <summary>
	/// Loads the scene at build index 8 with the legacy Application.LoadLevel. A non-additive load
	/// destroys this object, and any coroutines still running on it stop.
	/// </summary>
	private void next()
	{
		Application.LoadLevel(8);
	}

	/// <summary>
	/// Empty; all timing runs in coroutines and iTween.
	/// </summary>
	private void Update()
	{
	}
}
