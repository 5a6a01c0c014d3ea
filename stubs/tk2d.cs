// Stand-in for 2D Toolkit's tk2dSprite and tk2dButton. Not 2D Toolkit: a sprite keeps its colour;
// a button sends its message to its target when pressed and released over its own object while
// it is enabled, so a disabled button ignores taps.
using UnityEngine;

public class tk2dSprite : Component
{
	public Color color = new Color(1, 1, 1, 1);
}

public class tk2dButton : MonoBehaviour
{
	public GameObject targetObject;
	public string messageName;
	bool pressed;

	void Update()
	{
		if (Input.GetMouseButtonDown(0))
			pressed = Engine.over == gameObject;
		if (!Input.GetMouseButtonUp(0))
			return;
		bool tapped = pressed && Engine.over == gameObject;
		pressed = false;
		if (tapped && targetObject != null)
			targetObject.SendMessage(messageName);
	}
}
