/*
 * Checks the rules the levels depend on, with the same Play and Host helpers as the game tests:
 * buttons ignore taps until their step enables them, drops count only in order and on their own
 * target, counters carried across loads choose the next level, checkpoint hit boxes have fixed
 * sizes, and the ads are set up only once.
 */
using UnityEngine;
using Xunit;

/// <summary>The rules the levels rest on: step order, drops, counters, hit boxes, ads.</summary>
public class RuleTests
{
	[Fact]
	public void Buttons_ignore_taps_until_their_step_enables_them()
	{
		Play.Start(3);
		Host.Wait(0.5f);
		// Wheel2 is tapped before wheel has filled anything, so it neither turns nor drains.
		Host.Tap("wheel2");
		Host.Wait(12);
		Assert.Equal(0, Play.Find("filling").transform.localScale.y, 2);
		Assert.Equal(0, Play.Find("wheel2").transform.eulerAngles.z, 2);
		Play.Start(7);
		Host.Wait(1);
		Host.Tap("3");
		// At 1 second the colour buttons are not yet enabled, so no colour is stored.
		Assert.Null(color_manager.getcolor());
	}

	[Fact]
	public void Powder_bowls_unlock_in_order_each_drop_clicks_and_mixing_takes_one_tap()
	{
		Play.Start(2);
		Host.Wait(1.2f);
		Vector3 bowl2 = Play.Find("bowl2_front").transform.position;
		Host.Drag("bowl2_front", "rect1");
		// Bowl 2 dropped before bowl 1 snaps back and pours nothing.
		Assert.Equal(bowl2.x, Play.Find("bowl2_front").transform.position.x, 3);
		Assert.Equal(0, Play.Find("powder_layer").transform.localScale.y, 2);
		AudioSource click = Play.Find("click_sound").GetComponent<AudioSource>();
		foreach (string bowl in new[] { "bowl1_front", "bowl2_front", "bowl3_front" })
		{
			// The sound is stopped before each drop, so isPlaying proves that this drop started
			// it.
			click.Stop();
			Host.Drag(bowl, "rect1");
			Assert.True(click.isPlaying, bowl);
			Host.Wait(6);
		}
		Host.Tap("wheel");
		Host.Wait(6);
		Host.Tap("un_button");
		// The mixing button disables itself on its first tap.
		Assert.False(Play.Enabled("un_button"));
	}

	[Fact]
	public void A_piece_dropped_on_another_pieces_rect_stays_free_and_snaps_back()
	{
		Play.Start(5);
		Host.Wait(4.5f);
		GameObject piece = Play.Find("2");
		Vector3 from = piece.transform.position;
		Host.Drag("2", "rect1");
		Assert.Equal(from.x, piece.transform.position.x, 3);
		// A piece dropped on another piece's rect keeps its resting order 5 and its Drag, and goes
		// on animating.
		Assert.Equal(5, piece.GetComponent<Renderer>().sortingOrder);
		Assert.NotNull(piece.GetComponent<Drag>());
		Host.Wait(0.3f);
		Assert.NotEqual(1, piece.transform.localScale.x, 3);
	}

	[Fact]
	public void Loading_screen_goes_to_3_then_12_and_a_third_visit_stays()
	{
		Play.Start(1);
		foreach (int next in new[] { 3, 12, 1 })
		{
			// Each load is one visit, so the counter that picks the next level lasts across loads:
			// the first goes to 3, the second to 12, and the third stays on 1.
			Application.LoadLevel(1);
			Host.Wait(5);
			Assert.Equal(next, Play.Level);
		}
	}

	[Fact]
	public void Next_cycles_of_mould_and_lipstick_repeat_on_a_second_round()
	{
		Play.Start(8);
		color_manager.setcolor("3");
		// Each cycle is run twice, which shows that the counter starts again after it sends the
		// player on.
		foreach (var (level, scene, cycle) in new[] { (8, "scene_9", new[] { 8, 8, 9, 8, 8, 9 }), (9, "scene_10", new[] { 9, 9, 1, 9, 9, 1 }) })
			foreach (int next in cycle)
			{
				Application.LoadLevel(level);
				Host.Wait(0.1f);
				// Sending next straight to the scene object skips the waits a tap would need.
				Play.Find(scene).SendMessage("next");
				Host.Wait(0.1f);
				Assert.Equal(next, Play.Level);
			}
	}

	[Fact]
	public void A_checkpoint_is_marked_only_inside_its_box_and_a_pipe_needs_all_of_its_own()
	{
		Play.Start(11);
		Host.Wait(0.1f);
		Vector3 at = Play.Find("checkpoint4").transform.position;
		// Taps 0.61 to the right or 0.41 below the checkpoint miss it, while one 0.59 to the right
		// and 0.39 up marks it.
		Play.TapAt(at + new Vector3(0.61f, 0, 0));
		Play.TapAt(at + new Vector3(0, -0.41f, 0));
		Assert.Equal(0, Play.Said("point4"));
		Play.TapAt(at + new Vector3(0.59f, 0.39f, 0));
		Assert.Equal(1, Play.Said("point4"));
		Host.Wait(2);
		// Pipe 1 needs both checkpoint4 and checkpoint5.
		Assert.False(Play.Shown("1"));
		Host.Tap("checkpoint5");
		Host.Wait(2);
		Assert.True(Play.Shown("1"));
	}

	[Fact]
	public void Ads_are_set_up_once_however_many_levels_start_them()
	{
		Play.Start(0);
		Host.Wait(0.1f);
		Host.Tap("play");
		Host.Wait(0.1f);
		Application.LoadLevel(5);
		Host.Wait(0.1f);
		// Loading the title, level 2 and level 5 still gives one banner show and one hide.
		Assert.Equal(1, Play.Said("Admob banner shown"));
		Assert.Equal(1, Play.Said("Admob banner hidden"));
	}

	[Fact]
	public void Home_and_replay_come_in_only_after_all_seven_spots_even_if_one_is_tapped_twice()
	{
		Play.Start(10);
		color_manager.setcolor("3");
		Host.Wait(0.2f);
		float y = Play.Find("home").transform.position.y;
		// Tapping hert1 twice counts it once, so blussh3 is still missing after these seven taps.
		Play.Taps(0, "hert1", "hert1", "hert2", "hert3", "hert4", "blushees1", "blushees2");
		Host.Wait(1);
		Assert.Equal(y, Play.Find("home").transform.position.y, 3);
		Host.Tap("blussh3");
		Host.Wait(1);
		Assert.Equal(1.9624, Play.Find("home").transform.position.y, 3);
	}
}
