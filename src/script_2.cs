/*
 * Runs a timed intro: shows an interstitial, slides three dots right one per second, then prepares
 * the next interstitial, bumps a shared ad counter and loads a scene picked by it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;



public class script_2 : MonoBehaviour
{


    // Use this for initialization
    void Start()
    {

		ShowAds.Instance.ShowAdmobInterstitial ();

        StartCoroutine(main());


    }

    IEnumerator main()
    {

        yield return new WaitForSeconds(1f);

        // Each half-second move ends before the following one-second wait does, so the dots arrive
        // one at a time.
        iTween.MoveTo(GameObject.Find("dot1"), iTween.Hash("x",0.5f,"time",0.5f,"easetype",iTween.EaseType.easeInOutBack));

        yield return new WaitForSeconds(1f);

        iTween.MoveTo(GameObject.Find("dot2"), iTween.Hash("x", 0.75f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutBack));

        yield return new WaitForSeconds(1f);

        iTween.MoveTo(GameObject.Find("dot3"), iTween.Hash("x", 1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutBack));

        yield return new WaitForSeconds(1f);

		ShowAds.Instance.InitializeAdmobInterstitial ();
		GameManager.Instance.adCount++;
		// Counts other than 1 or 2 load no scene.
		if (GameManager.Instance.adCount == 1) {
			Application.LoadLevel (3);
		} else if (GameManager.Instance.adCount == 2) {
			Application.LoadLevel (12);
		}

    }




    // Update is called once per frame
    void Update()
    {


    }
}
