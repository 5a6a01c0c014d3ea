/*
 * Turns the object about a named axis after a half-second delay, then removes this component from
 * it. A static flag shared by every instance reports whether a turn is under way.
 */
using UnityEngine;
using System.Collections;

public class SlideEffect : MonoBehaviour {
    /// <summary>
    /// Starts true, so no turn counts as pending until slideEffect sets it false.
    /// </summary>
    public static bool isSlideEffectDone = true;

    private float angle;
    private float time;
    private float speed;
    private string axis;

    public SlideEffect(float angle, float time, float speed , string axis)
    {
        this.angle = angle;
        this.time = time;
        this.axis = axis;
        this.speed = speed;
    }

    // Use this for initialization
    void Start ()
    {
	}

    IEnumerator slideEffect(float angle,float time, float speed, string axis)
    {
        isSlideEffectDone = false;
        yield return new WaitForSeconds(0.5f);

        // The same axis, angle, time and speed passed to the coroutine are handed to iTween here.
        iTween.RotateTo(gameObject, iTween.Hash(axis, angle, "time", time, "speed", speed,"onComplete","rotateDone","onCompleteTarget",gameObject));
        yield return new WaitForSeconds(time);
        // Removes only this component after the given time, leaving the object itself in place.
        Destroy(gameObject.GetComponent<SlideEffect>());
    }

    public static void rotateDone()
    {
        isSlideEffectDone = true;
    }

    ~SlideEffect()
    {

        angle = 0;
        speed = 0;
        time = 0;
        axis = null;
    }
	// Update is called once per frame
	void Update () {
	
	}
}
