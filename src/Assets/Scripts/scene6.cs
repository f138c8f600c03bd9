/*
 * Plays a two-part, tap-driven animated sequence in one scene. In the first part, four children
 * walk in and turn into standing sprites, then a fixed chain of buttons fills and turns a wheel,
 * runs it, and sends one child off. The camera then pans to the second part, where three children
 * board a bus, it runs, and they step off. Each step disables its own tk2dButton and hand sprite,
 * plays feedback, then enables exactly one next button, so steps can only run in one order; chr1,
 * nextscene and chr2 instead start from iTween OnComplete callbacks. The class keeps no fields, so
 * all state lives in scene objects looked up by name, and each one must exist and be active or
 * GameObject.Find returns null and that step throws partway.
 */
using UnityEngine;
using System.Collections;

public class scene6 : MonoBehaviour
{
	/// <summary>
	/// Unity runs Start as a coroutine because it returns IEnumerator. The four walkers are
	/// launched half a second apart, so they arrive staggered. Only boy2's tween carries the
	/// OnComplete callback, so chr1 fires when boy2 arrives, whether or not the other three have
	/// finished.
	/// </summary>
	private IEnumerator Start()
	{
		// Forces a 3:2 width-to-height ratio on the main camera instead of the ratio taken from
		// the screen; with no camera tagged MainCamera, Camera.main is null and this line throws.
		Camera.main.aspect = 1.5f;
		GameObject.Find("walking").GetComponent<AudioSource>().Play();
		GameObject.Find("kids").GetComponent<AudioSource>().Play();
		// With islocal true, x is a localPosition target and y and z stay as they are. Speed 2
		// with a linear ease is a constant 2 units per second, so the duration depends on the
		// start: a walker 4 units away takes 2 seconds.
		iTween.MoveTo(GameObject.Find("boy1"), iTween.Hash("x", -1.07f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("girl1"), iTween.Hash("x", -1.77f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("girl2"), iTween.Hash("x", -2.49f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		yield return new WaitForSeconds(0.5f);
		// OnCompleteTarget makes iTween call chr1 by name on this script's own GameObject rather
		// than on boy2.
		iTween.MoveTo(GameObject.Find("boy2"), iTween.Hash("x", -3.04f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true, "OnComplete", "chr1", "OnCompleteTarget", gameObject));
	}

	/// <summary>
	/// Swaps the walking sprites for the standing sprites g1, g2, b1 and b2 in the same frame, so
	/// no gap shows between the two sets. The one-second wait keeps b1's button disabled while the
	/// success sound and particles play, so early taps do nothing.
	/// </summary>
	private IEnumerator chr1()
	{
		GameObject.Find("walking").GetComponent<AudioSource>().Stop();
		GameObject.Find("kids").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("g1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("g2").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("b1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("b2").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("boy2").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("girl1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("boy1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("girl2").GetComponent<SpriteRenderer>().enabled = false;
		yield return new WaitForSeconds(1f);
		// b1 is the first link in the chain: b1, g1, g2, b2, then gon. Each later step enables the
		// next button and its hand hint together.
		GameObject.Find("b1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
	}

	/// <summary>
	/// Reacts to the b1 step. Its button is disabled before anything else, so a second tap cannot
	/// restart the sequence while it runs. The step then grows green, turns the wheel a quarter,
	/// and after two seconds hands over to g1 with hand2.
	/// </summary>
	private IEnumerator stand1()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("b1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("b1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
		// Speed 2000 is so large that the scale to 0.35 completes almost at once, so green simply
		// pops into view.
		iTween.ScaleTo(GameObject.Find("green"), iTween.Hash("x", 0.35f, "y", 0.35f, "easetype", iTween.EaseType.linear, "speed", 2000f, "islocal", true));
		yield return new WaitForSeconds(0.5f);
		// RotateTo targets are absolute angles, so the wheel steps through -90, -180 and -270 over
		// the chain. The dollies get the mirror values, 90, 180 and 270, turning the opposite way
		// by the same amount. At 30 degrees per second, a quarter turn lasts about three seconds.
		iTween.RotateTo(GameObject.Find("circle"), iTween.Hash("z", -90f, "easetype", iTween.EaseType.linear, "speed", 30f, "islocal", true));
		iTween.RotateTo(GameObject.Find("doly1"), iTween.Hash("z", 90f, "easetype", iTween.EaseType.linear, "speed", 30f, "islocal", true));
		iTween.RotateTo(GameObject.Find("dolly2"), iTween.Hash("z", 90f, "easetype", iTween.EaseType.linear, "speed", 30f, "islocal", true));
		iTween.RotateTo(GameObject.Find("dolly3"), iTween.Hash("z", 90f, "easetype", iTween.EaseType.linear, "speed", 30f, "islocal", true));
		iTween.RotateTo(GameObject.Find("doly4"), iTween.Hash("z", 90f, "easetype", iTween.EaseType.linear, "speed", 30f, "islocal", true));
		// This fixed two-second wait is not tied to the rotation's length; the next button is
		// enabled after this time.
		yield return new WaitForSeconds(2f);
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("g1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
	}

	/// <summary>
	/// Second wheel step, started from g1. It disables g1 and hand2, grows blue, turns the wheel to
	/// -180 and the dollies to 180, then enables g2 with hand3.
	/// </summary>
	private IEnumerator stand3()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("g1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("g1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
		iTween.ScaleTo(GameObject.Find("blue"), iTween.Hash("x", 0.35f, "y", 0.35f, "easetype", iTween.EaseType.linear, "speed", 2000f, "islocal", true));
		yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(GameObject.Find("circle"), iTween.Hash("z", -180f, "easetype", iTween.EaseType.linear, "speed", 30f, "islocal", true));
		iTween.RotateTo(GameObject.Find("doly1"), iTween.Hash("z", 180f, "easetype", iTween.EaseType.linear, "speed", 30f, "islocal", true));
		iTween.RotateTo(GameObject.Find("dolly2"), iTween.Hash("z", 180f, "easetype", iTween.EaseType.linear, "speed", 30f, "islocal", true));
		iTween.RotateTo(GameObject.Find("dolly3"), iTween.Hash("z", 180f, "easetype", iTween.EaseType.linear, "speed", 30f, "islocal", true));
		iTween.RotateTo(GameObject.Find("doly4"), iTween.Hash("z", 180f, "easetype", iTween.EaseType.linear, "speed", 30f, "islocal", true));
		yield return new WaitForSeconds(2f);
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("g2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = true;
	}

	/// <summary>
	/// Third wheel step, started from g2. It grows pink, turns the wheel to -270 and the dollies to
	/// 270, then enables b2 with hand4.
	/// </summary>
	private IEnumerator stand4()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("g2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("g2").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = false;
		iTween.ScaleTo(GameObject.Find("pink"), iTween.Hash("x", 0.35f, "y", 0.35f, "easetype", iTween.EaseType.linear, "speed", 2000f, "islocal", true));
		yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(GameObject.Find("circle"), iTween.Hash("z", -270f, "easetype", iTween.EaseType.linear, "speed", 30f, "islocal", true));
		iTween.RotateTo(GameObject.Find("doly1"), iTween.Hash("z", 270f, "easetype", iTween.EaseType.linear, "speed", 30f, "islocal", true));
		iTween.RotateTo(GameObject.Find("dolly2"), iTween.Hash("z", 270f, "easetype", iTween.EaseType.linear, "speed", 30f, "islocal", true));
		iTween.RotateTo(GameObject.Find("dolly3"), iTween.Hash("z", 270f, "easetype", iTween.EaseType.linear, "speed", 30f, "islocal", true));
		iTween.RotateTo(GameObject.Find("doly4"), iTween.Hash("z", 270f, "easetype", iTween.EaseType.linear, "speed", 30f, "islocal", true));
		yield return new WaitForSeconds(2f);
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("b2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled = true;
	}

	/// <summary>
	/// Last filling step, started from b2. It grows orange with no rotation, so the wheel stays at
	/// -270. After two seconds it enables both the button and the Animator on gon.
	/// </summary>
	private IEnumerator stand2()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("b2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("b2").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled = false;
		iTween.ScaleTo(GameObject.Find("orange"), iTween.Hash("x", 0.35f, "y", 0.35f, "easetype", iTween.EaseType.linear, "speed", 2000f, "islocal", true));
		yield return new WaitForSeconds(2f);
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("gon").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("gon").GetComponent<Animator>().enabled = true;
	}

	/// <summary>
	/// Swaps the gon sprite for goff and runs the circle and lightsss animators for a fixed 8.1
	/// seconds. It then stops both, plays the baby sound, starts the main animator, and makes goff
	/// tappable.
	/// </summary>
	private IEnumerator gon1()
	{
		GameObject.Find("child").GetComponent<AudioSource>().Play();
		GameObject.Find("weel").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("gon").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("gon").GetComponent<Animator>().enabled = false;
		GameObject.Find("gon").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("goff").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("circle").GetComponent<Animator>().enabled = true;
		GameObject.Find("lightsss").GetComponent<Animator>().enabled = true;
		// The wait is a hard-coded time, not the clip length, so changing those animations means
		// changing this value to match.
		yield return new WaitForSeconds(8.1f);
		GameObject.Find("baby").GetComponent<AudioSource>().Play();
		GameObject.Find("main").GetComponent<Animator>().enabled = true;
		GameObject.Find("child").GetComponent<AudioSource>().Stop();
		GameObject.Find("weel").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		// Disabling an Animator stops it evaluating and leaves the object in whatever pose it had
		// reached.
		GameObject.Find("lightsss").GetComponent<Animator>().enabled = false;
		GameObject.Find("circle").GetComponent<Animator>().enabled = false;
		GameObject.Find("goff").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("goff").GetComponent<Animator>().enabled = true;
	}

	/// <summary>
	/// Started from goff. It shows the handd hint and enables pink's button; pink was scaled to
	/// 0.35 earlier in the chain. The closing 0.1-second wait comes after all the work, so it
	/// delays nothing.
	/// </summary>
	private IEnumerator goff1()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("goff").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("goff").GetComponent<Animator>().enabled = false;
		GameObject.Find("handd").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("pink").GetComponent<tk2dButton>().enabled = true;
		yield return new WaitForSeconds(0.1f);
	}

	/// <summary>
	/// Scales pink back to 0 and shows girlj in its place, walking her to x 5.43.
	/// </summary>
	private IEnumerator pink11()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("handd").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("pink").GetComponent<tk2dButton>().enabled = false;
		iTween.ScaleTo(GameObject.Find("pink"), iTween.Hash("x", 0f, "y", 0f, "easetype", iTween.EaseType.linear, "speed", 2000f, "islocal", true));
		GameObject.Find("girlj").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("girlj").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("walking").GetComponent<AudioSource>().Play();
		iTween.MoveTo(GameObject.Find("girlj"), iTween.Hash("x", 5.43f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		// After one second the walking sound stops and the success feedback plays, whether or not
		// girlj has reached 5.43. At 2 units per second, she covers only 2 units in that time.
		yield return new WaitForSeconds(1f);
		GameObject.Find("walking").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		// Slides next down to local y -2.28 at 3 units per second; the button that triggers next1
		// comes into view this way.
		iTween.MoveTo(GameObject.Find("next"), iTween.Hash("y", -2.28f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true));
	}

	/// <summary>
	/// A plain method, not a coroutine, because it only starts tweens. It hides girlj and next,
	/// then pans tk2dCamera to x 9.51. The second part starts from the OnComplete callback, so
	/// nothing in it begins before the pan ends.
	/// </summary>
	private void next1()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("next").GetComponent<Animator>().enabled = false;
		GameObject.Find("girlj").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("next").GetComponent<SpriteRenderer>().enabled = false;
		iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash("x", 9.51f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true, "OnComplete", "nextscene", "OnCompleteTarget", gameObject));
	}

	/// <summary>
	/// Repeats Start's pattern for three children, but shows their sprites first and waits half a
	/// second before the first move. The callback rides on girl11, the last one launched.
	/// </summary>
	private IEnumerator nextscene()
	{
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("boy22").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("girl11").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("boy11").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("walking").GetComponent<AudioSource>().Play();
		GameObject.Find("kids").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("boy22"), iTween.Hash("x", 8.33f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("boy11"), iTween.Hash("x", 7.54f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("girl11"), iTween.Hash("x", 6.79f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true, "OnComplete", "chr2", "OnCompleteTarget", gameObject));
	}

	/// <summary>
	/// Swaps boy22, girl11 and boy11 for their standing sprites g11, b11 and b22, and opens dorr-2.
	/// The b22 button comes on after one second.
	/// </summary>
	private IEnumerator chr2()
	{
		GameObject.Find("walking").GetComponent<AudioSource>().Stop();
		GameObject.Find("kids").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("g11").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("b11").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("b22").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("boy22").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("girl11").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("boy11").GetComponent<SpriteRenderer>().enabled = false;
		// Turns around the local y axis at 100 degrees per second, so a turn from 0 to 180 lasts
		// 1.8 seconds. The door is therefore still turning when b22 becomes tappable.
		iTween.RotateTo(GameObject.Find("dorr-2"), iTween.Hash("y", 180f, "easetype", iTween.EaseType.linear, "speed", 100f, "islocal", true));
		yield return new WaitForSeconds(1f);
		GameObject.Find("b22").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("handb").GetComponent<SpriteRenderer>().enabled = true;
	}

	/// <summary>
	/// Started from b22. It walks b22 to (8.82, -0.07), hides it after half a second whether or not
	/// it arrived, and grows bb2 to 0.4. It then hands over to b11 with handb1.
	/// </summary>
	private IEnumerator stand22()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("b22").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("walking").GetComponent<AudioSource>().Play();
		GameObject.Find("handb").GetComponent<SpriteRenderer>().enabled = false;
		iTween.MoveTo(GameObject.Find("b22"), iTween.Hash("x", 8.82f, "y", -0.07f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("b22").GetComponent<SpriteRenderer>().enabled = false;
		iTween.ScaleTo(GameObject.Find("bb2"), iTween.Hash("x", 0.4f, "y", 0.4f, "easetype", iTween.EaseType.linear, "speed", 2000f, "islocal", true));
		yield return new WaitForSeconds(2f);
		GameObject.Find("walking").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("b11").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("handb1").GetComponent<SpriteRenderer>().enabled = true;
	}

	/// <summary>
	/// Same pattern as stand22 for b11: b11 moves toward (8.86, -0.05), bb1 appears, and g11 with
	/// handb2 is enabled next.
	/// </summary>
	private IEnumerator stand11()
	{
		GameObject.Find("walking").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("b11").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("handb1").GetComponent<SpriteRenderer>().enabled = false;
		iTween.MoveTo(GameObject.Find("b11"), iTween.Hash("x", 8.86f, "y", -0.05f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("b11").GetComponent<SpriteRenderer>().enabled = false;
		iTween.ScaleTo(GameObject.Find("bb1"), iTween.Hash("x", 0.4f, "y", 0.4f, "easetype", iTween.EaseType.linear, "speed", 2000f, "islocal", true));
		yield return new WaitForSeconds(2f);
		GameObject.Find("walking").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("g11").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("handb2").GetComponent<SpriteRenderer>().enabled = true;
	}

	/// <summary>
	/// Third boarding step: g11 moves toward (8.76, -0.05) and gg2 appears. After two seconds the
	/// door turns back to y 0 and the bon button and its Animator are enabled.
	/// </summary>
	private IEnumerator stand33()
	{
		GameObject.Find("walking").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("g11").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("handb2").GetComponent<SpriteRenderer>().enabled = false;
		// x and y are given together, so this is one diagonal move. At 3 units per second it may
		// still be running when the sprite is hidden half a second later.
		iTween.MoveTo(GameObject.Find("g11"), iTween.Hash("x", 8.76f, "y", -0.05f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("g11").GetComponent<SpriteRenderer>().enabled = false;
		iTween.ScaleTo(GameObject.Find("gg2"), iTween.Hash("x", 0.4f, "y", 0.4f, "easetype", iTween.EaseType.linear, "speed", 2000f, "islocal", true));
		yield return new WaitForSeconds(2f);
		GameObject.Find("walking").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud1").GetComponent<ParticleSystem>().Play();
		iTween.RotateTo(GameObject.Find("dorr-2"), iTween.Hash("y", 0f, "easetype", iTween.EaseType.linear, "speed", 100f, "islocal", true));
		GameObject.Find("bon").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("bon").GetComponent<Animator>().enabled = true;
	}

	/// <summary>
	/// Swaps bon for boff and runs bus-mov and the six lights l1 to l6 for a fixed 8.2 seconds,
	/// then stops all seven animators. boff becomes tappable only half a second later.
	/// </summary>
	private IEnumerator bon1()
	{
		GameObject.Find("buss").GetComponent<AudioSource>().Play();
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bon").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("bon").GetComponent<Animator>().enabled = false;
		GameObject.Find("bon").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("boff").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("bus-mov").GetComponent<Animator>().enabled = true;
		GameObject.Find("child").GetComponent<AudioSource>().Play();
		GameObject.Find("l1").GetComponent<Animator>().enabled = true;
		GameObject.Find("l2").GetComponent<Animator>().enabled = true;
		GameObject.Find("l3").GetComponent<Animator>().enabled = true;
		GameObject.Find("l4").GetComponent<Animator>().enabled = true;
		GameObject.Find("l5").GetComponent<Animator>().enabled = true;
		GameObject.Find("l6").GetComponent<Animator>().enabled = true;
		// Like the 8.1-second wait in gon1, this is a hard-coded time, not read from any clip.
		yield return new WaitForSeconds(8.2f);
		GameObject.Find("child").GetComponent<AudioSource>().Stop();
		GameObject.Find("buss").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("bus-mov").GetComponent<Animator>().enabled = false;
		GameObject.Find("l1").GetComponent<Animator>().enabled = false;
		GameObject.Find("l2").GetComponent<Animator>().enabled = false;
		GameObject.Find("l3").GetComponent<Animator>().enabled = false;
		GameObject.Find("l4").GetComponent<Animator>().enabled = false;
		GameObject.Find("l5").GetComponent<Animator>().enabled = false;
		GameObject.Find("l6").GetComponent<Animator>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("boff").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("boff").GetComponent<Animator>().enabled = true;
	}

	/// <summary>
	/// Started from boff. It shows handdd and, after half a second, enables gg2's button.
	/// </summary>
	private IEnumerator boff1()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("boff").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("boff").GetComponent<Animator>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("handdd").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("gg2").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// First drop-off: opens the door, shrinks gg2 to 0, and shows girl112. She walks down to y
	/// -1.09, then across to x 15.12. bb1 with handdd1 is enabled after the walk.
	/// </summary>
	private IEnumerator gg2fun()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		// stand33 left the door at 0, so this turn to 180 at 120 degrees per second lasts 1.5
		// seconds. bb1fun and bb2fun request the same 180, which then only holds the door where it
		// already is.
		iTween.RotateTo(GameObject.Find("dorr-2"), iTween.Hash("y", 180f, "easetype", iTween.EaseType.linear, "speed", 120f, "islocal", true));
		GameObject.Find("handdd").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("gg2").GetComponent<tk2dButton>().enabled = false;
		iTween.ScaleTo(GameObject.Find("gg2"), iTween.Hash("x", 0f, "y", 0f, "easetype", iTween.EaseType.linear, "speed", 2000f, "islocal", true));
		GameObject.Find("girl112").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("walking").GetComponent<AudioSource>().Play();
		// Only y is given here and only x in the next move, so the path is an L: down first, then
		// across, each as a separate tween.
		iTween.MoveTo(GameObject.Find("girl112"), iTween.Hash("y", -1.09f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("girl112"), iTween.Hash("x", 15.12f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		yield return new WaitForSeconds(2f);
		GameObject.Find("walking").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("handdd1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("bb1").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Same drop-off as gg2fun for bb1, using boy111. It hands over to bb2 with handdd2.
	/// </summary>
	private IEnumerator bb1fun()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		iTween.RotateTo(GameObject.Find("dorr-2"), iTween.Hash("y", 180f, "easetype", iTween.EaseType.linear, "speed", 120f, "islocal", true));
		GameObject.Find("handdd1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("bb1").GetComponent<tk2dButton>().enabled = false;
		iTween.ScaleTo(GameObject.Find("bb1"), iTween.Hash("x", 0f, "y", 0f, "easetype", iTween.EaseType.linear, "speed", 2000f, "islocal", true));
		GameObject.Find("boy111").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("walking").GetComponent<AudioSource>().Play();
		iTween.MoveTo(GameObject.Find("boy111"), iTween.Hash("y", -1.09f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("boy111"), iTween.Hash("x", 15.12f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		yield return new WaitForSeconds(2f);
		GameObject.Find("walking").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("handdd2").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("bb2").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Last drop-off, using bb2 and boy222. Instead of another button, it slides nextt down to y
	/// -2.28, so the exit control appears only after all three children are off.
	/// </summary>
	private IEnumerator bb2fun()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		iTween.RotateTo(GameObject.Find("dorr-2"), iTween.Hash("y", 180f, "easetype", iTween.EaseType.linear, "speed", 120f, "islocal", true));
		GameObject.Find("handdd2").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("bb2").GetComponent<tk2dButton>().enabled = false;
		iTween.ScaleTo(GameObject.Find("bb2"), iTween.Hash("x", 0f, "y", 0f, "easetype", iTween.EaseType.linear, "speed", 2000f, "islocal", true));
		GameObject.Find("boy222").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("walking").GetComponent<AudioSource>().Play();
		iTween.MoveTo(GameObject.Find("boy222"), iTween.Hash("y", -1.09f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("boy222"), iTween.Hash("x", 15.12f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true));
		yield return new WaitForSeconds(2f);
		GameObject.Find("walking").GetComponent<AudioSource>().Stop();
		GameObject.Find("com").GetComponent<AudioSource>().Play();
		GameObject.Find("gud1").GetComponent<ParticleSystem>().Play();
		iTween.MoveTo(GameObject.Find("nextt"), iTween.Hash("y", -2.28f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true));
	}

	/// <summary>
	/// Disables nextt and switches to the scene named LoadingScene, passing 8 through the static
	/// LoadingScene.SceneNumber.
	/// </summary>
	private void next2()
	{
		GameObject.Find("click1").GetComponent<AudioSource>().Play();
		GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("nextt").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("nextt").GetComponent<Animator>().enabled = false;
		Application.LoadLevel("LoadingScene");
		// Application.LoadLevel switches the scene after the current frame, so this static
		// assignment, made just after the call, is already in place when the loading scene's
		// scripts run.
		LoadingScene.SceneNumber = 8;
	}

	/// <summary>
	/// Checked every frame, independent of the step chain, so Escape works at any point, even
	/// mid-coroutine. It loads build index 1, and the running coroutines end with this scene.
	/// </summary>
	private void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel(1);
		}
	}
}
