/*
 * Holds the player's current picks as strings in static fields, so one script can store a choice
 * with a setter and another can read it back with the matching getter. script_9 reads getcolor to
 * decide which numbered object to fill. Because the fields are static, the values stay set across
 * level loads until they are overwritten.
 */
using UnityEngine;

public class color_manager : MonoBehaviour {
	private static string color;
	private static string color_2;
	private static string color_3;
	private static string color_4;
	private static string color_5;
	private static string color_6;
	private static string basecolor1;
	private static string basecolor2;
	private static string basecolor3;
	private static string basecolor4;
	private static string basecolor5;
	private static string basecolor6;
	private static string eyebox1_color;
	private static string eyebox2_color;
	private static string eyebox3_color;
	private static string eyebox4_color;
	private static string blushon1_color;
	private static string blushon2_color;
	private static string blushon3_color;

	void Start () {

	}

	/// <summary>
	/// Any string is accepted, but script_9 only reacts to "1" through "6", so any other value
	/// makes its fill step do nothing.
	/// </summary>
	public static void setcolor(string name)
	{
		color = name;
	}

	/// <summary>
	/// Writes basecolor1, which is the same field getbasecolor returns.
	/// </summary>
	public static void setbasecolor(string name)
	{
		basecolor1 =name;
	}

	public static void seteyebox1color(string name)
	{
		eyebox1_color =name;
	}

	public static void seteyebox2color(string name)
	{
		eyebox2_color =name;
	}

	public static void seteyebox3color(string name)
	{
		eyebox3_color =name;
	}

	public static void seteyebox4color(string name)
	{
		eyebox4_color =name;
	}

	public static void setblushon1color(string name)
	{
		blushon1_color =name;
	}

	public static void setblushon2color(string name)
	{
		blushon2_color =name;
	}

	
	public static void setblushon3color(string name)
	{
		blushon3_color =name;
	}

	/// <summary>
	/// Each getter returns null if its setter has not been called since the app started.
	/// </summary>
	public static string getblushon1color()
	{
		return blushon1_color;
	}
	public static string getblushon2color()
	{
		return blushon2_color;
	}
	public static string getblushon3color()
	{
		return blushon3_color;
	}
	
	public static string geteyebox1color()
	{
		return eyebox1_color;
	}
	public static string geteyebox2color()
	{
		return eyebox2_color;
	}
	public static string geteyebox3color()
	{
		return eyebox3_color;
	}
	public static string geteyebox4color()
	{
		return eyebox4_color;
	}




	public static string getcolor()
	{
		return color;
	}

	public static string getbasecolor()
	{
		return basecolor1;
	}



	void Update () 
	{	
	
	}
}
