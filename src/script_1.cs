/*
 * Animates the title screen. Start resets the shared ad count, then main drops the title and
 * slides the play and rate buttons in, each with a click sound. play loads scene 2, and rate_us
 * opens the store page.
 */
using UnityEngine;
using System.Collections;

public class script_1 : MonoBehaviour {
	
	void Start () {
		GameManager.Instance.adCount = 0;
		
		StartCoroutine (main ());
	}
	
	IEnumerator main () {
		
		// Touch!
		GameObject.Find ("click").GetComponent<AudioSource>().Play();
		
		// Game Side
		iTween.MoveTo(GameObject.Find("title"),iTween.Hash("y",2.02f,"time",2.0f,"easetype",iTween.EaseType.easeOutBounce));
		
		// The 0.5 s and 0.2 s waits stagger the moves, so each slide starts before the previous
		// tween has finished.
		yield return new WaitForSeconds(0.5f);
		
		GameObject.Find ("click").GetComponent<AudioSource>().Play();
		iTween.MoveTo(GameObject.Find("play"),iTween.Hash("x",-3.49f,"time",0.3f,"easetype",iTween.EaseType.easeInOutBack));
		
		yield return new WaitForSeconds(0.2f);
		
		GameObject.Find ("click").GetComponent<AudioSource>().Play();
		iTween.MoveTo(GameObject.Find("rate_us"),iTween.Hash("x",3.497f,"time",0.3f,"easetype",iTween.EaseType.easeInOutBack));
		
	}
	
	//		Buttons
	void play () {
		Application.LoadLevel (2);
	}
	
	void rate_us() {
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.lorrafen.makeup.kit.factory");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
