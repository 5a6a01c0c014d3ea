/*
 * Runs a level with five pieces named "1" to "5": on start it swaps the banner ad for a Unity ad,
 * disables the next button, slides a text panel in and back out, then makes the pieces scalable
 * and draggable. Each call to _1 to _5 adds one to a shared counter and, after 0.1 s, tweens that
 * piece to a fixed position. Update watches the counter and, at 5, starts the celebration once.
 * The celebration then reveals and enables the next button, and next restores the banner and loads
 * scene 7.
 */
using UnityEngine;
using System.Collections;

public class script_6 : MonoBehaviour {

	int counter = 0;
	/// <summary>
	/// Keeps Update from starting the celebration more than once while counter stays at 5.
	/// </summary>
	bool celebration_pending = true;
	
	// Use this for initialization
	void Start () {
        ShowAds.Instance.HideAdmobBanner();
        ShowAds.Instance.ShowUnityAd();

        // Stays disabled until the end of celebration turns it back on.
        GameObject.Find("next").GetComponent<tk2dButton>().enabled = false;

        StartCoroutine(main());
	}

	IEnumerator main () {
		iTween.MoveTo(GameObject.Find("text"),iTween.Hash("y", 0.57f,"time",0.2f, "easetype", iTween.EaseType.easeInOutBack));

		GameObject.Find("click_sound").GetComponent<AudioSource>().Play();

		yield return new WaitForSeconds(3);

		iTween.MoveTo(GameObject.Find("text"),iTween.Hash("y", 7.57f,"time",0.2f, "easetype", iTween.EaseType.easeInOutBack));

		GameObject.Find("click_sound").GetComponent<AudioSource>().Play();

		yield return new WaitForSeconds(1);

		// The pieces only get these components once the text has left, about 4 s after start, so
		// they cannot be dragged during the intro.
		GameObject.Find("1").AddComponent<ScaleBtnEffect>();
		GameObject.Find("2").AddComponent<ScaleBtnEffect>();
		GameObject.Find("3").AddComponent<ScaleBtnEffect>();
		GameObject.Find("4").AddComponent<ScaleBtnEffect>();
		GameObject.Find("5").AddComponent<ScaleBtnEffect>();

		GameObject.Find("1").AddComponent<Drag>();
		GameObject.Find("2").AddComponent<Drag>();
		GameObject.Find("3").AddComponent<Drag>();
		GameObject.Find("4").AddComponent<Drag>();
		GameObject.Find("5").AddComponent<Drag>();
	}
	
	public void _1 () {
		// Each call adds one, so repeated calls to the same handler also count toward the 5 that
		// Update checks.
		counter++;
		StartCoroutine(_1_action());
	}
	IEnumerator _1_action () {

		yield return new WaitForSeconds(0.1f);
		iTween.MoveTo(GameObject.Find("1"),iTween.Hash("x",-4.372f,"y",-2.4915f, "time",0.5f, "easetype", iTween.EaseType.easeInOutBack));
	}

	public void _2 () {
		counter++;
		StartCoroutine(_2_action());

	}
	IEnumerator _2_action () {

		yield return new WaitForSeconds(0.1f);
		iTween.MoveTo(GameObject.Find("2"),iTween.Hash("x",0.1137f,"y",-2.3489f, "time",0.5f, "easetype", iTween.EaseType.easeInOutBack));
	}

	public void _3 () {
		counter++;
		StartCoroutine(_3_action());
	}
	IEnumerator _3_action () {
		yield return new WaitForSeconds(0.1f);
		iTween.MoveTo(GameObject.Find("3"),iTween.Hash("x",0.02877f,"y",-1.489964f, "time",0.5f, "easetype", iTween.EaseType.easeInOutBack));
	}

	public void _4 () {
		counter++;
		StartCoroutine(_4_action());

	}
	IEnumerator _4_action () {
		yield return new WaitForSeconds(0.1f);
		iTween.MoveTo(GameObject.Find("4"),iTween.Hash("x",0.5511f,"y",-2.97896f, "time",0.5f, "easetype", iTween.EaseType.easeInOutBack));

	}

	public void _5 () {
		counter++;
		StartCoroutine(_5_action());
	}
	IEnumerator _5_action () {
		yield return new WaitForSeconds(0.1f);
		iTween.MoveTo(GameObject.Find("5"),iTween.Hash("x",1.69853f,"y",-0.546f, "time",0.5f, "easetype", iTween.EaseType.easeInOutBack));

	}


	IEnumerator celebration () {

		// Cleared before the first yield because Update keeps running during the waits and would
		// otherwise start another copy.
		celebration_pending = false;

		yield return new WaitForSeconds(1);

		GameObject.Find("final_sound").GetComponent<AudioSource>().Play();

		GameObject.Find("ring3").GetComponent<ParticleSystem>().Play();

		yield return new WaitForSeconds(3);

		GameObject.Find("ring3").GetComponent<ParticleSystem>().Stop();

		// The button is shown first and only becomes clickable 0.3 s later.
		GameObject.Find("next").GetComponent<MeshRenderer>().enabled = true;

		yield return new WaitForSeconds(0.3f);
		
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;

		yield return new WaitForSeconds(0.3f);
	}

	void next () {
        ShowAds.Instance.VisibleAdmobBanner();

		Application.LoadLevel(7);
	}
	
	// Update is called once per frame
	void Update () {
		if (counter == 5 && celebration_pending) {
			StartCoroutine(celebration());
		}
	}
}
