/*
 * Plays each level of the game from its start, in game time: Play.Start loads a level, Host.Wait
 * runs frames for the given seconds, and Host.Tap, Drag, Press, Point and Release act as the
 * player. The asserts check where tweens have left objects, which sprites are shown or faded in,
 * which level is loaded, and how often a message such as an ad show was given. A wait comes before
 * most taps because a level ignores a button until its step enables it, so each wait lets the step
 * before it end. Some levels read a colour picked in an earlier level, so those tests set that
 * colour through color_manager first.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>One short play of each part of the game, each from its level's start.</summary>
public class GameTests
{
	/// <summary>
	/// The text ends at the app id, so the rate checks rest on the store page being opened, not on
	/// which app it names.
	/// </summary>
	const string store = "OpenURL https://play.google.com/store/apps/details?id=";

	[Fact]
	public void Title_animates_in_and_its_buttons_play_and_rate()
	{
		Play.Start(0);
		// The title, play and rate tweens have ended by 2.5 seconds, so the positions below are
		// their end points.
		Host.Wait(2.5f);
		Assert.True(Play.Find("click").GetComponent<AudioSource>().isPlaying);
		Assert.Equal(2.02, Play.Find("title").transform.position.y, 2);
		Assert.Equal(-3.49, Play.Find("play").transform.position.x, 2);
		Assert.Equal(3.497, Play.Find("rate_us").transform.position.x, 2);
		Host.Tap("rate_us");
		Assert.Equal(1, Play.Said(store));
		Host.Tap("play");
		Assert.Equal(2, Play.Level);
	}

	[Fact]
	public void Ads_are_set_up_on_first_start_and_shown_on_call()
	{
		Play.Start(0);
		// This is set before the first wait, because the ads are set up while frames run and read
		// the banner id then.
		Play.Find("ads").GetComponent<AdsScript>().AdmobBanner = "banner-id";
		Host.Wait(0.1f);
		Assert.Equal("banner-id", ShowAds.Instance.lcAdmobBanner);
		Assert.Equal(1, Play.Said("Admob banner shown"));
		AdsScript.ShowAdmobInterstitial();
		// A second call shows nothing, since the one loaded interstitial was used by the first
		// call.
		AdsScript.ShowAdmobInterstitial();
		Assert.Equal(1, Play.Said("Admob interstitial shown"));
		AdsScript.showChartboost();
		Assert.Equal(1, Play.Said("Chartboost interstitial shown at Default"));
		ShowAds.Instance.HideAdmobBanner();
		ShowAds.Instance.VisibleAdmobBanner();
		Assert.Equal(1, Play.Said("Admob banner hidden"));
		// One show comes from the start-up and one from VisibleAdmobBanner.
		Assert.Equal(2, Play.Said("Admob banner shown"));
		ShowAds.Instance.ShowUnityAd();
		Assert.Equal(1, Play.Said("Unity ad shown"));
	}

	[Fact]
	public void Loading_shows_an_interstitial_slides_the_dots_and_goes_on()
	{
		Play.Start(1);
		Host.Wait(1.6f);
		Assert.Equal(1, Play.Said("Admob interstitial shown"));
		// By 1.6 seconds the first dot has slid to x 0.5; after 4.2 seconds in all, the screen
		// moves on to level 3.
		Assert.Equal(0.5, Play.Find("dot1").transform.position.x, 2);
		Host.Wait(2.6f);
		Assert.Equal(3, Play.Level);
		// The interstitial loaded at the end of the dots is there to be shown.
		AdsScript.ShowAdmobInterstitial();
		Assert.Equal(2, Play.Said("Admob interstitial shown"));
	}

	[Fact]
	public void Powder_bowls_pour_in_order_then_liquid_and_mixing()
	{
		Play.Start(2);
		// The bowls take about 1.2 seconds to come in, and each pour takes up to 6 seconds before
		// the next bowl may be dropped.
		Host.Wait(1.2f);
		Host.Drag("bowl1_front", "rect1");
		Host.Wait(6);
		Assert.Equal(1, Play.Find("powder_layer").transform.localScale.y, 2);
		Host.Drag("bowl2_front", "rect1");
		Host.Wait(6);
		Host.Drag("bowl3_front", "rect1");
		Host.Wait(6);
		// Once it has poured, the last bowl moves out to x 10.
		Assert.Equal(10, Play.Find("bowl3_front").transform.position.x, 2);
		Host.Tap("wheel");
		Host.Wait(6);
		Assert.Equal(1, Play.Find("liquid_layer").transform.localScale.y, 2);
		Host.Tap("un_button");
		Host.Wait(10);
		// Mixing empties both layers within 10 seconds.
		Assert.Equal(0, Play.Find("liquid_layer").transform.localScale.y, 2);
		Assert.Equal(0, Play.Find("powder_layer").transform.localScale.y, 2);
		Host.Tap("next");
		// From this level, next leads to the loading screen.
		Assert.Equal(1, Play.Level);
	}

	[Fact]
	public void Liquid_wheel_fills_and_wheel2_drains()
	{
		Play.Start(3);
		Host.Wait(0.5f);
		Host.Tap("wheel");
		Host.Wait(8);
		Assert.Equal(1, Play.Find("filling").transform.localScale.y, 2);
		Host.Tap("wheel2");
		// Draining is slower than filling, so the wait here is 12 seconds against 8.
		Host.Wait(12);
		Assert.Equal(0, Play.Find("filling").transform.localScale.y, 2);
		Host.Tap("next");
		// Next leads to the colour menu, level 15.
		Assert.Equal(15, Play.Level);
	}

	[Fact]
	public void Colour_menu_swaps_in_the_mixing_choice_and_opens_each_level()
	{
		Play.Start(15);
		Host.Wait(1.6f);
		Assert.Equal(0.89, Play.Find("single").transform.position.y, 2);
		Host.Tap("mixing");
		Host.Wait(0.6f);
		// Tapping mixing moves single up to y 7 and brings both mixing choices to y 1.
		Assert.Equal(7, Play.Find("single").transform.position.y, 2);
		Assert.Equal(1, Play.Find("rgb_text").transform.position.y, 2);
		Assert.Equal(1, Play.Find("cmy_text").transform.position.y, 2);
		Host.Tap("rgb_text");
		Assert.Equal(13, Play.Level);
		// Each pass starts the menu again, so every choice is tried from the same state.
		foreach (var choice in new[] { ("single", 4), ("cmy_text", 14) })
		{
			Play.Start(15);
			Host.Wait(1.6f);
			Host.Tap(choice.Item1);
			Assert.Equal(choice.Item2, Play.Level);
		}
	}

	/// <summary>Plays the rounds of levels 4, 13 and 14: wheel, colour pick(s), mix, wheel2, pour.</summary>
	static void EyeboxRounds(params string[][] picks)
	{
		Host.Wait(0.5f);
		foreach (string[] pick in picks)
		{
			// Each round spins the wheel, picks one or two colours, mixes with un_button, spins
			// wheel2 and pours with un_button2.
			Host.Tap("wheel");
			Host.Wait(8.5f);
			Play.Taps(0.1f, pick);
			Host.Wait(6);
			// The waits passed with un_button and wheel2 let the mixing and the spin end, so the
			// next button is enabled when it is tapped.
			Play.Taps(8, "un_button");
			Play.Taps(5, "wheel2");
			Host.Tap("un_button2");
			Host.Wait(7);
		}
		// The extra wait lets the last pour fade in fully before Filled reads the alpha.
		Host.Wait(7);
	}

	/// <summary>The layers of eyebox N that have been poured in full.</summary>
	static List<int> Filled(int box)
	{
		List<int> full = new List<int>();
		// The names are built from the box and the layer, so box 3, layer 5 gives
		// "eyebox3layer_5"; a layer counts as full only at alpha 1 or more.
		for (int layer = 1; layer <= 6; layer++)
			if (Play.Alpha("eyebox" + box + "layer_" + layer) >= 1)
				full.Add(layer);
		return full;
	}

	[Fact]
	public void Single_colours_fill_four_eyeboxes()
	{
		Play.Start(4);
		EyeboxRounds(new[] { "btn1" }, new[] { "btn2" }, new[] { "btn5" }, new[] { "btn6" });
		// With single colours, each box fills the layer with the same number as its button: btn5
		// fills layer 5.
		Assert.Equal(new[] { 1 }, Filled(1));
		Assert.Equal(new[] { 2 }, Filled(2));
		Assert.Equal(new[] { 5 }, Filled(3));
		Assert.Equal(new[] { 6 }, Filled(4));
		Host.Tap("next");
		Assert.Equal(5, Play.Level);
	}

	[Fact]
	public void RGB_pairs_mix_into_four_eyeboxes()
	{
		Play.Start(13);
		EyeboxRounds(new[] { "btn1", "btn2" }, new[] { "btn2", "btn3" }, new[] { "btn1", "btn3" }, new[] { "btn3", "btn1" });
		// Red and green give layer 6, green and blue give 4, and red and blue give 5 in either
		// order, as boxes 3 and 4 show.
		Assert.Equal(new[] { 6 }, Filled(1));
		Assert.Equal(new[] { 4 }, Filled(2));
		Assert.Equal(new[] { 5 }, Filled(3));
		Assert.Equal(new[] { 5 }, Filled(4));
		Host.Tap("next");
		Assert.Equal(5, Play.Level);
	}

	[Fact]
	public void CMY_pairs_mix_into_four_eyeboxes()
	{
		Play.Start(14);
		EyeboxRounds(new[] { "btn4", "btn5" }, new[] { "btn5", "btn6" }, new[] { "btn4", "btn6" }, new[] { "btn6", "btn4" });
		for (int box = 1; box <= 4; box++)
			Assert.Single(Filled(box));
		// Which layer each pair gives is not checked here, only that a reversed pair gives the
		// same layer.
		Assert.Equal(Filled(3), Filled(4));
		Host.Tap("next");
		Assert.Equal(5, Play.Level);
	}

	[Fact]
	public void Pieces_snap_into_place_then_next_brings_the_banner_back()
	{
		Play.Start(5);
		// By 4.5 seconds the level has hidden the banner and shown a Unity ad.
		Host.Wait(4.5f);
		Assert.Equal(1, Play.Said("Admob banner hidden"));
		Assert.Equal(1, Play.Said("Unity ad shown"));
		for (int piece = 1; piece <= 5; piece++)
			Host.Drag(piece.ToString(), "rect" + piece);
		Host.Wait(1);
		// A piece dropped on its own rect snaps to a fixed spot, here x -4.372 for piece 1.
		Assert.Equal(-4.372, Play.Find("1").transform.position.x, 2);
		Assert.Equal(-0.546, Play.Find("5").transform.position.y, 2);
		Host.Wait(4);
		Host.Tap("next");
		// The second banner show comes from next, after the first at the ads' start-up.
		Assert.Equal(2, Play.Said("Admob banner shown"));
		Assert.Equal(7, Play.Level);
	}

	[Fact]
	public void Stencil_spray_fades_in_three_layers()
	{
		Play.Start(6);
		// The base colour is the one picked in an eyebox level.
		color_manager.setbasecolor("layer1");
		Host.Wait(0.5f);
		Host.Tap("wheel");
		Host.Wait(3);
		Host.Tap("un_button");
		Host.Wait(1);
		Assert.True(Play.Find("red_1").GetComponent<ParticleSystem>().isPlaying);
		Host.Wait(13);
		// Each layer takes 13 to 19 seconds of spraying to reach full alpha, so the waits grow
		// with each layer.
		Assert.True(Play.Alpha("layer1") >= 1);
		Host.Tap("un_button");
		Host.Wait(14);
		Assert.True(Play.Alpha("layer2_1") >= 1);
		Host.Tap("un_button");
		Host.Wait(19);
		Assert.True(Play.Alpha("layer3_1") >= 1);
		Host.Tap("next");
		Assert.Equal(7, Play.Level);
	}

	[Fact]
	public void Lipstick_colour_pour_topping_and_steam()
	{
		Play.Start(7);
		Host.Wait(5.5f);
		Host.Tap("3");
		// The pick is stored straight away; RuleTests shows that the same tap 4.5 seconds earlier
		// stores nothing.
		Assert.Equal("3", color_manager.getcolor());
		Host.Wait(1.2f);
		Host.Drag("c3", "rect1");
		Host.Wait(8);
		// Dragging cup c3 fills layer 3_layer, the one that matches the colour picked.
		Assert.Equal(1, Play.Find("3_layer").transform.localScale.y, 2);
		Host.Tap("cocos");
		Host.Wait(3);
		Host.Drag("cocos1", "rect1");
		Host.Wait(8);
		Host.Tap("un_button");
		Host.Wait(2);
		// Steam starts within 2 seconds of un_button.
		Assert.True(Play.Find("steam_particle").GetComponent<ParticleSystem>().isPlaying);
		Host.Wait(10);
		Host.Tap("next");
		Assert.Equal(8, Play.Level);
	}

	/// <summary>Spins the wheel of level 8 and fills the chosen column.</summary>
	static void Mould()
	{
		Host.Wait(1.2f);
		Host.Tap("wheel");
		Host.Wait(3);
		Host.Tap("un_button");
		Host.Wait(11);
	}

	[Fact]
	public void Mould_fills_the_chosen_column_and_plays_three_times()
	{
		Play.Start(8);
		// The mould fills the column named by the stored colour, so column "3" grows and "2" stays
		// empty.
		color_manager.setcolor("3");
		Mould();
		Assert.Equal(1, Play.Find("3").transform.localScale.y, 2);
		Assert.Equal(0, Play.Find("2").transform.localScale.y, 2);
		Host.Tap("next");
		// Next reloads this level twice and moves on to level 9 on the third time.
		Assert.Equal(8, Play.Level);
		Mould();
		Host.Tap("next");
		Assert.Equal(8, Play.Level);
		Mould();
		Host.Tap("next");
		Assert.Equal(9, Play.Level);
	}

	/// <summary>Puts the lipstick of colour 3 into its holder and caps it.</summary>
	static void Assemble()
	{
		Host.Wait(2.5f);
		Host.Drag("3", "rect1");
		Host.Wait(2);
		Host.Drag("cap", "rect1");
		Host.Wait(9);
	}

	[Fact]
	public void Lipstick_flips_into_its_holder_and_is_capped()
	{
		Play.Start(9);
		color_manager.setcolor("3");
		Host.Wait(2.5f);
		// Only the lipstick of the stored colour is shown.
		Assert.True(Play.Shown("3"));
		Host.Drag("3", "rect1");
		Host.Wait(2);
		// Dropping the lipstick on its holder turns it upside down, to 180 degrees.
		Assert.Equal(180, Play.Find("3").transform.eulerAngles.z, 2);
		Host.Drag("cap", "rect1");
		Host.Wait(2);
		Assert.Equal(0.1196, Play.Find("cap").transform.position.y, 3);
		Host.Wait(7);
		Host.Tap("next");
		Assert.Equal(9, Play.Level);
		Assemble();
		Host.Tap("next");
		Assert.Equal(9, Play.Level);
		Assemble();
		Host.Tap("next");
		// After the third lipstick, next goes to level 1.
		Assert.Equal(1, Play.Level);
	}

	/// <summary>
	/// The tap spots of level 10, with their names as the scene spells them; tapping all seven
	/// shows the seven decorations checked below.
	/// </summary>
	static readonly string[] spots = { "hert1", "hert2", "hert3", "hert4", "blushees1", "blushees2", "blussh3" };

	[Fact]
	public void Decoration_places_all_seven_then_home_and_replay()
	{
		Play.Start(10);
		color_manager.setcolor("3");
		Host.Wait(0.2f);
		// The level shows a Chartboost interstitial within 0.2 seconds of starting.
		Assert.Equal(1, Play.Said("Chartboost interstitial shown"));
		Play.Taps(0, spots);
		Host.Wait(1);
		foreach (string decoration in new[] { "heart_41", "heart_13", "heart_35", "heart_22", "blush__1", "fix2", "blush__3" })
			Assert.True(Play.Shown(decoration));
		// A tapped spot shrinks to nothing.
		Assert.Equal(0, Play.Find("hert1").transform.localScale.x, 2);
		// Home and replay come in only after the last spot; RuleTests holds them back while one
		// spot is left.
		Assert.Equal(1.9624, Play.Find("home").transform.position.y, 3);
		Assert.Equal(1.9624, Play.Find("replay").transform.position.y, 3);
		Host.Tap("rate_us");
		Assert.Equal(1, Play.Said(store));
		Host.Tap("home");
		// Home goes to the title and replay goes to level 2.
		Assert.Equal(0, Play.Level);
		Play.Start(10);
		Host.Tap("replay");
		Assert.Equal(2, Play.Level);
	}

	[Fact]
	public void Compacts_fill_in_turn_while_the_camera_pans()
	{
		Play.Start(12);
		Host.Wait(1);
		// The camera starts at x -4.71 and pans to 4.71 for each wheel2 step.
		Assert.Equal(-4.71, Camera.main.transform.position.x, 2);
		foreach (string pick in new[] { "btn1", "btn3", "btn4" })
		{
			Host.Tap("wheel");
			Host.Wait(9.5f);
			Host.Tap(pick);
			Host.Wait(6);
			Host.Tap("un_button");
			Host.Wait(8);
			Host.Tap("wheel2");
			Host.Wait(9.5f);
			Assert.Equal(4.71, Camera.main.transform.position.x, 2);
			Host.Tap("un_button2");
			Host.Wait(8);
		}
		// The compact of round N shows the layer of the button picked in that round, btn3 giving
		// 2_blushon3, and no other layer.
		Assert.True(Play.Alpha("1_blushon1") >= 1);
		Assert.True(Play.Alpha("2_blushon3") >= 1);
		Assert.True(Play.Alpha("3_blushon4") >= 1);
		Assert.Equal(0, Play.Alpha("1_blushon2"));
		Host.Wait(7);
		Host.Tap("next");
		Assert.Equal(10, Play.Level);
	}

	[Fact]
	public void Pipes_light_as_their_checkpoints_are_marked()
	{
		Play.Start(11);
		Host.Wait(0.1f);
		Host.Press("checkpoint4");
		// The line is drawn only while a checkpoint is held.
		Assert.True(Play.Find("line").GetComponent<LineRenderer>().enabled);
		Host.Release();
		Assert.False(Play.Find("line").GetComponent<LineRenderer>().enabled);
		// These checkpoints, with checkpoint4 pressed above, light pipes 1, 2, 4 and 5 within 3.2
		// seconds.
		Play.Taps(0, "checkpoint5", "checkpoint6", "checkpoint7", "checkpoint8", "checkpoint9", "checkpoint10", "checkpoint11");
		Host.Wait(3.2f);
		foreach (string pipe in new[] { "1", "2", "4", "5" })
			Assert.True(Play.Shown(pipe));
		Host.Wait(4);
		Host.Tap("next");
		Assert.Equal(6, Play.Level);
	}

	[Fact]
	public void Idle_effects_animate_their_object()
	{
		Play.Start(0);
		// The title scene is used only for its objects; each effect is added by hand.
		GameObject scale = Play.Find("scale"), play = Play.Find("play_tween"), arrow = Play.Find("arrow"), spin = Play.Find("spin");
		float arrowX = arrow.transform.position.x;
		scale.AddComponent<ScaleBtnEffect>();
		play.AddComponent<PlayButtonTween>();
		arrow.AddComponent<LeftArrowEffect>();
		spin.AddComponent<Rotation>();
		Host.Wait(0.5f);
		// Half a second in, the effects are at their peak: scale 1.1, play 1.06 and the arrow 0.2
		// to the right.
		Assert.Equal(1.1, scale.transform.localScale.x, 2);
		Assert.Equal(1.06, play.transform.localScale.x, 2);
		Assert.Equal(arrowX + 0.2, arrow.transform.position.x, 2);
		// A 5 degree tilt, then 20 degrees a second toward -15000.
		Assert.InRange(spin.transform.eulerAngles.z, 5 - 10, 5 - 8);
		Host.Wait(0.5f);
		// A second later they are back, checked to one decimal place.
		Assert.Equal(1, play.transform.localScale.x, 1);
		Assert.Equal(arrowX, arrow.transform.position.x, 1);
		Assert.InRange(spin.transform.eulerAngles.z, 5 - 20, 5 - 18);
	}

	[Fact]
	public void Dragging_lifts_snaps_back_off_target_and_locks_on_it()
	{
		Play.Start(2);
		Host.Wait(1.2f);
		GameObject bowl = Play.Find("bowl1_front");
		Vector3 from = bowl.transform.position;
		Host.Press("bowl1_front");
		Host.Wait(0.3f);
		// A held bowl is lifted to sorting order 12, shows its indication and keeps its scale.
		Assert.Equal(12, bowl.GetComponent<Renderer>().sortingOrder);
		Assert.True(Play.Shown("indication_1"));
		Assert.Equal(1, bowl.transform.localScale.x, 3);
		Host.Point(from + new Vector3(1.5f, 1.5f, 0));
		Host.Wait(0.1f);
		Host.Release();
		// Dropped off its target, the bowl jumps back to where it started, returns to order 7 and
		// hides its indication.
		Assert.Equal(from.x, bowl.transform.position.x, 3);
		Assert.Equal(7, bowl.GetComponent<Renderer>().sortingOrder);
		Assert.False(Play.Shown("indication_1"));
		Host.Wait(0.3f);
		// Its scale changes again once it is free.
		Assert.NotEqual(1, bowl.transform.localScale.x, 3);
		Host.Drag("bowl1_front", "rect1");
		// A drop on the target removes Drag and the collider, so the bowl can't be picked up
		// again.
		Assert.Null(bowl.GetComponent<Drag>());
		Assert.Null(bowl.GetComponent<BoxCollider2D>());
		Host.Wait(0.5f);
		// After the drop, the bowl moves to its pouring spot at x -1.35.
		Assert.Equal(-1.35, bowl.transform.position.x, 2);
	}
}
