/*
 * Runs a timed sequence on the object named by color_manager.getcolor(). Start hides the next
 * button and shows that object; main slides the holder, cap and mould in with a whoosh each, then
 * makes the coloured object pulse and draggable. lipstick turns and moves it, then makes the cap
 * draggable; cap lowers the cap onto it and starts celebration, which plays sound and particles
 * and finally enables next. next picks the following scene from a static counter.
 */
using UnityEngine;
using System.Collections;

public class script_10 : MonoBehaviour {
		
	// Use this for initialization
	void Start () 
	{
		// The button stays off until celebration enables it again.
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find(color_manager.getcolor()).GetComponent<MeshRenderer>().enabled = true;
		StartCoroutine(main());
	}

	/// <summary>
	/// Static, so the count survives scene loads; it starts at 1.
	/// </summary>
	static int next_counter = 1;


	IEnumerator main()
	{
		iTween.MoveTo(GameObject.Find("lipstick_holder"),iTween.Hash("x",-0.2954f,"time",0.5f,"easetype", iTween.EaseType.easeInOutBack));
		GameObject.Find("wosh").GetComponent<AudioSource>().Play();
		// Each tween lasts 0.5 s but the wait is only 0.3 s, so the slides overlap.
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(GameObject.Find("cap"),iTween.Hash("x",0.4538f,"time",0.5f,"easetype", iTween.EaseType.easeInOutBack));
		GameObject.Find("wosh").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(GameObject.Find("lip_mould"),iTween.Hash("x",-1.3654f,"time",0.5f,"easetype", iTween.EaseType.easeInOutBack));
		GameObject.Find("wosh").GetComponent<AudioSource>().Play();
		// The longer wait lets the mould's 0.5 s slide finish before the object becomes
		// interactive.
		yield return new WaitForSeconds(1.5f);
		// Each Find with this name returns the same object, so both components land on it.
		GameObject.Find(color_manager.getcolor()).AddComponent<ScaleBtnEffect>();
		GameObject.Find(color_manager.getcolor()).AddComponent<Drag>();
	}
	

	public  void lipstick()
	{
		StartCoroutine(lipstick_action());
	}

	IEnumerator lipstick_action()
	{
		yield return new WaitForSeconds(0.2f);
		// The 0.2 s turn and the 0.5 s move start in the same frame and run together.
		iTween.RotateTo(GameObject.Find(color_manager.getcolor()),iTween.Hash("z",180.0f,"time",0.2f,"islocal",true, "easeType", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find(color_manager.getcolor()),iTween.Hash("x",1.0689f,"y",1.48f,"time",0.5f,"islocal",true,"easetype", iTween.EaseType.easeInOutBack));
		yield return new WaitForSeconds(1.0f);
		// The cap becomes draggable one second later, after the 0.5 s move has ended.
		GameObject.Find("cap").AddComponent<ScaleBtnEffect>();
		GameObject.Find("cap").AddComponent<Drag>();
	}

	public void cap()
	{
		StartCoroutine(cap_action());
	}
	
	IEnumerator cap_action()
	{
		yield return new WaitForSeconds(0.2f);
		// Lifts the cap to y 1.23 first, then after 0.5 s the next move lowers it to 0.1196 at the
		// same x.
		iTween.MoveTo(GameObject.Find("cap"),iTween.Hash("x",-0.303f,"y",1.23f,"time",0.2f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("cap"),iTween.Hash("x",-0.303f,"y",0.1196f,"time",0.5f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(1.0f);
		StartCoroutine(celebration());
	}


	IEnumerator celebration()
	{
		yield return new WaitForSeconds(1.0f);
		// The particles play for five seconds before they stop.
		GameObject.Find("final_sound").GetComponent<AudioSource>().Play();
		GameObject.Find("ring3").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(5.0f);
		GameObject.Find("ring3").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("next").GetComponent<MeshRenderer>().enabled = true;
		yield return new WaitForSeconds(0.3f);
		// The button is drawn first and only becomes clickable 0.3 s later.
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
		yield return new WaitForSeconds(0.3f);
	}

	void next()
	{
		// Counts 1 and 2 both load scene 9.
		if(next_counter == 1)
		{
			Application.LoadLevel(9);
		}
		else if(next_counter == 2)
		{
			Application.LoadLevel(9);
		}
		else if(next_counter == 3)
		{
			// LoadLevel does not end this method, so the counter is set to 0 and then
			// incremented to 1 below, restarting the cycle.
			Application.LoadLevel(1);
			next_counter = 0;
		}
		// Count runs 1, 2, 3: the first two presses load scene 9, the third loads scene 1, and
		// the cycle then starts again.
		next_counter += 1;
	}

	// Update is called once per frame
	void Update () 
	{
	
	}
}
