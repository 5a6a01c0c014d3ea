/*
 * Runs a fixed, timed sequence of steps. Start disables every button, hides the second hint and
 * flattens the two liquid objects. wheel() spins the first wheel, pours, fills both liquid objects
 * and then enables wheel2. wheel2() spins the second wheel, drains both objects and starts
 * celebration, which finally shows and enables next. Each step's own button is enabled only by the
 * step before it, so the steps run in order. Objects are found by name on every use, and no state
 * is kept in fields.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class script_4 : MonoBehaviour
{


    void Start()
    {
        GameObject.Find("next").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("wheel2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("indication_2").GetComponent<MeshRenderer>().enabled = false;

        // A y scale of 0 makes the fill animations in wheel1_button_action grow from empty. The
        // Vector2 is converted implicitly, so z also becomes 0.
        GameObject.Find("filling").transform.localScale = new Vector2(1, 0);
        GameObject.Find("liquid_layer").transform.localScale = new Vector2(1, 0);

        StartCoroutine(main1());
    }

    IEnumerator main1()
    {
        // The two waits total 0.4 s before the first wheel can be pressed.
        yield return new WaitForSeconds(0.2f);
        yield return new WaitForSeconds(0.2f);



        GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = true;
    }

    //-----------------------------



    void wheel()
    {
        // The button is disabled before the coroutine starts, so a second press cannot start an
        // overlapping spin.
        GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("indication_1").GetComponent<MeshRenderer>().enabled = false;

        StartCoroutine(wheel1_button_action());
    }

    IEnumerator wheel1_button_action()
    {
        // At speed 140 a turn to -1500 degrees would last about 10.7 s. The Stop after 2 s leaves
        // the wheel partway.
        iTween.RotateTo(GameObject.Find("wheel"), iTween.Hash("z", -1500f, "speed", 140f, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(2);
        iTween.Stop(GameObject.Find("wheel"));
        GameObject.Find("liquid_particle").GetComponent<ParticleSystem>().Play();
        GameObject.Find("pour").GetComponent<AudioSource>().Play();

        yield return new WaitForSeconds(0.6f);

        // Measured from the start of the pour, filling grows from 0.6 to 3.1 s and liquid_layer
        // from 1.4 to 3.9 s. The pour stops at 2.8 s.
        iTween.ScaleTo(GameObject.Find("filling"), iTween.Hash("y", 1, "time", 2.5f, "easetype", iTween.EaseType.linear));

        yield return new WaitForSeconds(0.8f);

        iTween.ScaleTo(GameObject.Find("liquid_layer"), iTween.Hash("y", 1, "time", 2.5f, "easetype", iTween.EaseType.linear));

        yield return new WaitForSeconds(1.4f);

        GameObject.Find("liquid_particle").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("pour").GetComponent<AudioSource>().Stop();

        yield return new WaitForSeconds(1.5f);
        GameObject.Find("indication_2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("wheel2").GetComponent<tk2dButton>().enabled = true;
    }

    //-----------------------------

    void wheel2()
    {
        GameObject.Find("wheel2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("indication_2").GetComponent<MeshRenderer>().enabled = false;

        StartCoroutine(wheel2_button_action());
    }

    IEnumerator wheel2_button_action()
    {
        iTween.RotateTo(GameObject.Find("wheel2"), iTween.Hash("z", -1500f, "speed", 140f, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(2);
        iTween.Stop(GameObject.Find("wheel2"));

        yield return new WaitForSeconds(0.6f);

        // liquid_layer drains in 1 s and filling in 2.5 s. The 3 s wait outlasts both.
        iTween.ScaleTo(GameObject.Find("liquid_layer"), iTween.Hash("y", 0, "time", 1f, "easetype", iTween.EaseType.linear));
        iTween.ScaleTo(GameObject.Find("filling"), iTween.Hash("y", 0, "time", 2.5f, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(3);

        StartCoroutine(celebration());
    }

    //-----------------------------


    IEnumerator celebration()
    {
        yield return new WaitForSeconds(1);
        GameObject.Find("final_sound").GetComponent<AudioSource>().Play();

        GameObject.Find("ring3").GetComponent<ParticleSystem>().Play();

        yield return new WaitForSeconds(5);
        GameObject.Find("ring3").GetComponent<ParticleSystem>().Stop();

        // Start never hides this renderer. It is enabled here, and the button follows 0.3 s later.
        GameObject.Find("next").GetComponent<MeshRenderer>().enabled = true;
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
        yield return new WaitForSeconds(0.3f);
    }

    void next()
    {
        // Loads the scene at build index 15.
        Application.LoadLevel(15);
    }

    void Update()
    {

    }


}
