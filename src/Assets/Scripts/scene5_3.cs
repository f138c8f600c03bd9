/*
 * Plays a scripted train sequence that stops three times, waiting each time for a button press
 * before moving one character sprite off and sending the train on. Control passes along a chain:
 * Start's train tween calls tyres when it finishes, tyres ends with a girl1 tween whose completion
 * calls chr, and chr arms button "3". stand3, stand2 and stand1 are not called anywhere in this
 * class; each of the first two ends with a train tween whose completion (tyres1, then tyres11)
 * arms the next button, "2" and then "1". No fields are kept: every step looks scene objects up by
 * name, and the ten tyre rotation tweens started in Start are paused at each stop and resumed when
 * the train leaves. stand1 finally moves "next" into place, and next1 loads LoadingScene after
 * setting its scene number to 7.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Every GameObject.Find here returns null when no active object has that name, and the chained
/// GetComponent call then throws. So every named object must exist and stay active for the whole
/// sequence, which is why sprites are hidden through SpriteRenderer.enabled instead of by
/// deactivating them.
/// </summary>
public class scene5_3 : MonoBehaviour 

{

	// Use this for initialization
    void Start()
    {

        // Forces a 3:2 aspect on the main camera whatever the screen shape. This needs a camera
        // tagged MainCamera, or Camera.main is null.
        Camera.main.aspect = 1.5f;
        // With looptype loop the cloud moves linearly to x 14 at 1 unit per second, then jumps
        // back to its start and repeats for the life of the scene.
        iTween.MoveTo(GameObject.Find("cloudm"), iTween.Hash("x", 14.0f, "easetype", iTween.EaseType.linear, "speed", 1.0f, "looptype", iTween.LoopType.loop));
        GameObject.Find("Steam").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Steam1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("tsound").GetComponent<AudioSource>().Play();
        // Speed is in units per second, so the time to reach x 11.05 depends on where the train is
        // placed in the scene. iTween sends "tyres" as a message to this gameObject when the move
        // ends, and because tyres returns IEnumerator Unity runs it as a coroutine, so its waits
        // work.
        iTween.MoveTo(GameObject.Find("train"), iTween.Hash("x", 11.05f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "OnComplete", "tyres", "OnCompleteTarget", gameObject));
        // Each tyre spins endlessly toward z -45 at 300 degrees per second. These ten looping
        // tweens are the ones that later Pause and Resume calls stop and restart, so a tyre added
        // here must also be added to every Pause and Resume block.
        iTween.RotateTo(GameObject.Find("back-tyre"), iTween.Hash("z", -45.0f, "easetype", iTween.EaseType.linear, "speed", 300.0f, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("back-tyre1"), iTween.Hash("z", -45.0f, "easetype", iTween.EaseType.linear, "speed", 300.0f, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("front-tyre"), iTween.Hash("z", -45.0f, "easetype", iTween.EaseType.linear, "speed", 300.0f, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("front-tyre1"), iTween.Hash("z", -45.0f, "easetype", iTween.EaseType.linear, "speed", 300.0f, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("tyre1"), iTween.Hash("z", -45.0f, "easetype", iTween.EaseType.linear, "speed", 300.0f, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("tyre11"), iTween.Hash("z", -45.0f, "easetype", iTween.EaseType.linear, "speed", 300.0f, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("tyrered"), iTween.Hash("z", -45.0f, "easetype", iTween.EaseType.linear, "speed", 300.0f, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("tyrered1"), iTween.Hash("z", -45.0f, "easetype", iTween.EaseType.linear, "speed", 300.0f, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("tyreblue1"), iTween.Hash("z", -45.0f, "easetype", iTween.EaseType.linear, "speed", 300.0f, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("tyreblue"), iTween.Hash("z", -45.0f, "easetype", iTween.EaseType.linear, "speed", 300.0f, "looptype", iTween.LoopType.loop));
	}
    /// <summary>
    /// Runs at the first stop. It swaps the train sound for the other sounds, freezes the tyres and
    /// releases boy1, boy2 and girl1 half a second apart.
    /// </summary>
    IEnumerator tyres()
    {
        GameObject.Find("tsound").GetComponent<AudioSource>().Stop();
            GameObject.Find("com").GetComponent<AudioSource>().Play();
            GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
            GameObject.Find("walking").GetComponent<AudioSource>().Play();
            GameObject.Find("kids").GetComponent<AudioSource>().Play();
            // islocal makes x a local coordinate, measured against boy1's parent and not the
            // world.
            iTween.MoveTo(GameObject.Find("boy1"), iTween.Hash("x", 3.57f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "islocal", true));
            // Pause keeps the looping rotation's state on each tyre so the Resume calls in stand3
            // can carry it on.
            iTween.Pause(GameObject.Find("front-tyre"));
            iTween.Pause(GameObject.Find("front-tyre1"));
            iTween.Pause(GameObject.Find("back-tyre"));
            iTween.Pause(GameObject.Find("back-tyre1"));
            iTween.Pause(GameObject.Find("tyre1"));
            iTween.Pause(GameObject.Find("tyre11"));
            iTween.Pause(GameObject.Find("tyrered"));
            iTween.Pause(GameObject.Find("tyrered1"));
            iTween.Pause(GameObject.Find("tyreblue"));
            iTween.Pause(GameObject.Find("tyreblue1"));
            // The 0.5 s waits stagger the three characters so they do not start moving in the same
            // frame.
            yield return new WaitForSeconds(0.5f);
            iTween.MoveTo(GameObject.Find("boy2"), iTween.Hash("x", 2.62f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "islocal", true));
            yield return new WaitForSeconds(0.5f);
            // Only girl1's tween has a completion handler, so chr runs when girl1 arrives, whether
            // or not boy1 and boy2 have finished by then.
            iTween.MoveTo(GameObject.Find("girl1"), iTween.Hash("x", 1.33f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "islocal", true,"OnComplete","chr","OnCompleteTarget",gameObject));
    }
    /// <summary>
    /// Replaces the three moving characters with the sprites "1", "2" and "3" and then arms button
    /// "3".
    /// </summary>
    IEnumerator chr()
    {
        GameObject.Find("walking").GetComponent<AudioSource>().Stop();
                GameObject.Find("kids").GetComponent<AudioSource>().Stop();
                GameObject.Find("com").GetComponent<AudioSource>().Play();
                GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
                
                // All three numbered sprites appear at once, but only one button is enabled at a
                // time: "3" here, then "2" in tyres1 and "1" in tyres11.
                GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("boy1").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("boy2").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("girl1").GetComponent<SpriteRenderer>().enabled = false;
                // The half-second delay means the button and the hand hint become live only after
                // the swap has been shown.
                yield return new WaitForSeconds(0.5f);
                GameObject.Find("3").GetComponent<tk2dButton>().enabled = true;
                GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
    }

    /// <summary>
    /// Handles button "3": it disables the button so it cannot fire twice, moves girl11 out, shows
    /// blue2, then sends the train to its second stop.
    /// </summary>
    IEnumerator stand3()
    {
        GameObject.Find("walking").GetComponent<AudioSource>().Play();
                GameObject.Find("click1").GetComponent<AudioSource>().Play();
                GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
                GameObject.Find("3").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("girl11").GetComponent<SpriteRenderer>().enabled = true;
                // The 0.5 s wait comes before girl11 starts moving, so the click sound and the
                // particle effect play first.
                yield return new WaitForSeconds(0.5f);
                iTween.MoveTo(GameObject.Find("girl11"), iTween.Hash("x", -8.72f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "islocal", true));
                // The swap to blue2 is timed by this fixed 1.0 s wait, not by girl11 reaching x
                // -8.72, so changing the tween's distance or speed does not change when the swap
                // happens.
                yield return new WaitForSeconds(1.0f);
                GameObject.Find("walking").GetComponent<AudioSource>().Stop();
                GameObject.Find("com").GetComponent<AudioSource>().Play();
                GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("blue2").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("girl11").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1.5f);
                GameObject.Find("tsound").GetComponent<AudioSource>().Play();
                // Second leg: from x 11.05 to 17.5 is 6.45 units, which takes about 2.15 s at
                // speed 3, and tyres1 is then sent on completion. Resuming the tyres right after
                // starting the move keeps them spinning only while the train travels.
                iTween.MoveTo(GameObject.Find("train"), iTween.Hash("x", 17.5f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "OnComplete", "tyres1", "OnCompleteTarget", gameObject));
                iTween.Resume(GameObject.Find("front-tyre"));
                iTween.Resume(GameObject.Find("front-tyre1"));
                iTween.Resume(GameObject.Find("back-tyre"));
                iTween.Resume(GameObject.Find("back-tyre1"));
                iTween.Resume(GameObject.Find("tyre1"));
                iTween.Resume(GameObject.Find("tyre11"));
                iTween.Resume(GameObject.Find("tyrered"));
                iTween.Resume(GameObject.Find("tyrered1"));
                iTween.Resume(GameObject.Find("tyreblue"));
                iTween.Resume(GameObject.Find("tyreblue1"));
    }



    /// <summary>
    /// Handles the second stop in the same way as the first, but arms button "2" after 1.5 s
    /// instead of releasing characters.
    /// </summary>
    IEnumerator tyres1()
    {
        GameObject.Find("tsound").GetComponent<AudioSource>().Stop();
        GameObject.Find("com").GetComponent<AudioSource>().Play();
        GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
        // The same ten names as in Start; any tyre missing from this list would keep spinning
        // while the train is stopped.
        iTween.Pause(GameObject.Find("front-tyre"));
        iTween.Pause(GameObject.Find("front-tyre1"));
        iTween.Pause(GameObject.Find("back-tyre"));
        iTween.Pause(GameObject.Find("back-tyre1"));
        iTween.Pause(GameObject.Find("tyre1"));
        iTween.Pause(GameObject.Find("tyre11"));
        iTween.Pause(GameObject.Find("tyrered"));
        iTween.Pause(GameObject.Find("tyrered1"));
        iTween.Pause(GameObject.Find("tyreblue"));
        iTween.Pause(GameObject.Find("tyreblue1"));
        // The 1.5 s pause separates the arrival effects from the appearance of hand2 and the
        // enabling of button "2".
        yield return new WaitForSeconds(1.5f);
        GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("2").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Mirrors stand3 for button "2": boy22 moves to local x -13.7, red is shown, and the train
    /// heads to x 23.7 with tyres11 as its completion handler.
    /// </summary>
    IEnumerator stand2()
    {
        GameObject.Find("walking").GetComponent<AudioSource>().Play();
        GameObject.Find("click1").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
                GameObject.Find("2").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("boy22").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(0.5f);
                // As in stand3, the sprite swap below follows a fixed 1.0 s timer and not the end
                // of this tween.
                iTween.MoveTo(GameObject.Find("boy22"), iTween.Hash("x", -13.7f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "islocal", true));
                yield return new WaitForSeconds(1.0f);
                GameObject.Find("walking").GetComponent<AudioSource>().Stop();
                GameObject.Find("com").GetComponent<AudioSource>().Play();
                GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("red").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("boy22").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1.5f);
                GameObject.Find("tsound").GetComponent<AudioSource>().Play();
                // From 17.5 to 23.7 is 6.2 units, or about 2.07 s at speed 3.
                iTween.MoveTo(GameObject.Find("train"), iTween.Hash("x", 23.7f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "OnComplete", "tyres11", "OnCompleteTarget", gameObject));
                iTween.Resume(GameObject.Find("front-tyre"));
                iTween.Resume(GameObject.Find("front-tyre1"));
                iTween.Resume(GameObject.Find("back-tyre"));
                iTween.Resume(GameObject.Find("back-tyre1"));
                iTween.Resume(GameObject.Find("tyre1"));
                iTween.Resume(GameObject.Find("tyre11"));
                iTween.Resume(GameObject.Find("tyrered"));
                iTween.Resume(GameObject.Find("tyrered1"));
                iTween.Resume(GameObject.Find("tyreblue"));
                iTween.Resume(GameObject.Find("tyreblue1"));
    }

    /// <summary>
    /// Handles the third stop: it pauses the tyres again and, after 1.5 s, arms button "1" with
    /// hand3 as its hint.
    /// </summary>
    IEnumerator tyres11()
    {
        GameObject.Find("tsound").GetComponent<AudioSource>().Stop();
        GameObject.Find("com").GetComponent<AudioSource>().Play();
        GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
        iTween.Pause(GameObject.Find("front-tyre"));
        iTween.Pause(GameObject.Find("front-tyre1"));
        iTween.Pause(GameObject.Find("back-tyre"));
        iTween.Pause(GameObject.Find("back-tyre1"));
        iTween.Pause(GameObject.Find("tyre1"));
        iTween.Pause(GameObject.Find("tyre11"));
        iTween.Pause(GameObject.Find("tyrered"));
        iTween.Pause(GameObject.Find("tyrered1"));
        iTween.Pause(GameObject.Find("tyreblue"));
        iTween.Pause(GameObject.Find("tyreblue1"));
        yield return new WaitForSeconds(1.5f);
        GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("1").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Mirrors the other stand methods for button "1" (boy11 to local x -18.7, blue1 shown), then
    /// closes the sequence instead of arming another stop.
    /// </summary>
    IEnumerator stand1()
    {
        GameObject.Find("walking").GetComponent<AudioSource>().Play();
        GameObject.Find("click1").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
                GameObject.Find("1").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("boy11").GetComponent<SpriteRenderer>().enabled = true;
                yield return new WaitForSeconds(0.5f);
                // Like the earlier character moves, this uses islocal, so -18.7 is measured in
                // boy11's parent space.
                iTween.MoveTo(GameObject.Find("boy11"), iTween.Hash("x", -18.7f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "islocal", true));
                yield return new WaitForSeconds(1.0f);
                GameObject.Find("walking").GetComponent<AudioSource>().Stop();
                GameObject.Find("com").GetComponent<AudioSource>().Play();
                GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("blue1").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("boy11").GetComponent<SpriteRenderer>().enabled = false;
                yield return new WaitForSeconds(1.5f);
                GameObject.Find("tsound").GetComponent<AudioSource>().Play();
                // Unlike the earlier legs, this move sets no completion handler, and its x of 29.3
                // is local while the earlier train targets are world x. The tyres are not paused
                // again after this leg.
                iTween.MoveTo(GameObject.Find("train"), iTween.Hash("x", 29.3f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "islocal", true));
                iTween.Resume(GameObject.Find("front-tyre"));
                iTween.Resume(GameObject.Find("front-tyre1"));
                iTween.Resume(GameObject.Find("back-tyre"));
                iTween.Resume(GameObject.Find("back-tyre1"));
                iTween.Resume(GameObject.Find("tyre1"));
                iTween.Resume(GameObject.Find("tyre11"));
                iTween.Resume(GameObject.Find("tyrered"));
                iTween.Resume(GameObject.Find("tyrered1"));
                iTween.Resume(GameObject.Find("tyreblue"));
                iTween.Resume(GameObject.Find("tyreblue1"));
                // The end effects come after a fixed 1.0 s wait whether or not the train has
                // finished moving.
                yield return new WaitForSeconds(1.0f);
                GameObject.Find("com").GetComponent<AudioSource>().Play();
                GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
                GameObject.Find("tsound").GetComponent<AudioSource>().Stop();
                // Moves "next" vertically to local y -2.28, leaving its x unchanged.
                iTween.MoveTo(GameObject.Find("next"), iTween.Hash("y", -2.28f, "easetype", iTween.EaseType.linear, "speed", 3.0f, "islocal", true));

    }

    /// <summary>
    /// Not called in this class. It plays the click feedback, requests LoadingScene and stores 7 in
    /// the static LoadingScene.SceneNumber.
    /// </summary>
    void next1()
    {
        GameObject.Find("click1").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        Application.LoadLevel("LoadingScene");
        // This line runs in the same call as the LoadLevel request above, before this method
        // returns.
        LoadingScene.SceneNumber = 7;
    }
    void Update()
    {
        // GetKeyDown is true only in the frame the key goes down, so holding Escape issues just
        // one load.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Loads by build index (1 in the build settings), not by scene name, so reordering the
            // build list changes where Escape leads.
            Application.LoadLevel(1);
        }
    }
}
