/*
 * Drives a scripted train scene as a chain of iTween completion callbacks and timed waits. Start
 * moves the train to its first stop while clouds drift and the tyres spin, and each arrival pauses
 * the tyres and enables one button with the hand hint. That button's handler hides the button,
 * walks a character to x = 10, and on arrival resumes the train toward the next stop. After three
 * such stops the train moves on toward x = 30, and a next control slides in whose handler loads
 * the loading scene. No fields are kept: every object is looked up by name through GameObject.Find
 * when needed, so each named object must exist and be active.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class scene9 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Forces a 3:2 aspect ratio on the main camera regardless of the screen shape.
        Camera.main.aspect = 1.5f;
        // Cloud drift: with loop, iTween jumps back to the start position after reaching x = 14
        // and repeats forever at 1 unit per second.
        iTween.MoveTo(GameObject.Find("cloudm"), iTween.Hash("x", 14.00f, "easetype", iTween.EaseType.linear, "speed", 1f,
 "looptype", iTween.LoopType.loop));

        GameObject.Find("tsound").GetComponent<AudioSource>().Play();
        // First leg of the train; "x" is an absolute world target, and at speed 3 units per second
        // the duration depends on where the train starts in the scene. On arrival iTween sends
        // "tyres" to this object.
        iTween.MoveTo(GameObject.Find("train"), iTween.Hash("x", 12.06f, "easetype", iTween.EaseType.linear, "speed", 3f,
 "OnComplete", "tyres", "OnCompleteTarget", gameObject)
     );

        // Each wheel turns toward z = -45 at 300 degrees per second and restarts from its original
        // angle on each loop, which reads as continuous spinning; the ten wheel tweens are later
        // paused and resumed together.
        iTween.RotateTo(GameObject.Find("back-tyre"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "speed", 300f,
 "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("back-tyre1"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "speed", 300f,
 "looptype", iTween.LoopType.loop));

        iTween.RotateTo(GameObject.Find("front-tyre"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "speed", 300f,
 "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("front-tyre1"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "speed", 300f,
"looptype", iTween.LoopType.loop));

        iTween.RotateTo(GameObject.Find("tyre1"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "speed", 300f,
 "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("tyre11"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "speed", 300f,
"looptype", iTween.LoopType.loop));

        iTween.RotateTo(GameObject.Find("tyrered"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "speed", 300f,
 "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("tyrered1"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "speed", 300f,
"looptype", iTween.LoopType.loop));

        iTween.RotateTo(GameObject.Find("tyreblue1"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "speed", 300f,
 "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("tyreblue"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "speed", 300f,
"looptype", iTween.LoopType.loop));
    }

    /// <summary>
    /// First stop: stops the train sound, plays the success sound and particles, and freezes all
    /// ten wheel tweens so they resume from the same angle later.
    /// </summary>
    IEnumerator tyres()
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

        // Half-second gap before showing the hint hand and enabling the blue2 button, so the stop
        // effects play before input is allowed.
        yield return new WaitForSeconds(0.5f);

        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("blue2").GetComponent<tk2dButton>().enabled = true;
    }

    /// <summary>
    /// Response to the blue2 step: hides the hand and turns off blue2's button and sprite so it
    /// cannot be used twice, then reveals girl2 in its place.
    /// </summary>
    IEnumerator g11()
    {
        GameObject.Find("click1").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();

        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("blue2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("blue2").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("girl2").GetComponent<SpriteRenderer>().enabled = true;

        yield return new WaitForSeconds(0.5f);

        GameObject.Find("walking").GetComponent<AudioSource>().Play();

        // Walks girl2 to world x = 10 at 2 units per second, then iTween sends "com1" to continue
        // the train.
        iTween.MoveTo(GameObject.Find("girl2"), iTween.Hash("x", 10.0f, "easetype", iTween.EaseType.linear, "speed", 2f,
 "OnComplete", "com1", "OnCompleteTarget", gameObject));

    }

    /// <summary>
    /// Restarts the ride after the first character has walked off: the walking sound stops, the
    /// success effects play and the train sound resumes.
    /// </summary>
    void com1()
    {
        GameObject.Find("walking").GetComponent<AudioSource>().Stop();
        GameObject.Find("com").GetComponent<AudioSource>().Play();
        GameObject.Find("gud").GetComponent<ParticleSystem>().Play();

        GameObject.Find("tsound").GetComponent<AudioSource>().Play();

        // Second leg from x = 12.06 to 17.22, a distance of 5.16 units at 3 units per second,
        // about 1.72 seconds, ending in "tyres1".
        iTween.MoveTo(GameObject.Find("train"), iTween.Hash("x", 17.22f, "easetype", iTween.EaseType.linear, "speed", 3f,
"OnComplete", "tyres1", "OnCompleteTarget", gameObject)
    );

        // Resume continues the paused wheel tweens rather than creating new ones, so the same ten
        // objects paused in tyres must be named here.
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
    /// Second stop; same as tyres except it waits 1.5 seconds and enables the red button instead of
    /// blue2.
    /// </summary>
    IEnumerator tyres1()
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

        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("red").GetComponent<tk2dButton>().enabled = true;
    }

    /// <summary>
    /// Response to the red step: hides the hand and the red button, shows boy2, and after 0.5
    /// seconds walks boy2 to x = 10 ending in "com2".
    /// </summary>
    IEnumerator b11()
    {
        GameObject.Find("click1").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();

        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("red").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("red").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("boy2").GetComponent<SpriteRenderer>().enabled = true;

        yield return new WaitForSeconds(0.5f);

        GameObject.Find("walking").GetComponent<AudioSource>().Play();

        iTween.MoveTo(GameObject.Find("boy2"), iTween.Hash("x", 10.0f, "easetype", iTween.EaseType.linear, "speed", 2f,
 "OnComplete", "com2", "OnCompleteTarget", gameObject));

    }

    /// <summary>
    /// Third leg: from 17.22 to 22.2 is 4.98 units at 3 units per second, about 1.66 seconds,
    /// ending in "tyres11".
    /// </summary>
    void com2()
    {
        GameObject.Find("walking").GetComponent<AudioSource>().Stop();
        GameObject.Find("com").GetComponent<AudioSource>().Play();
        GameObject.Find("gud").GetComponent<ParticleSystem>().Play();

        GameObject.Find("tsound").GetComponent<AudioSource>().Play();

        iTween.MoveTo(GameObject.Find("train"), iTween.Hash("x", 22.2f, "easetype", iTween.EaseType.linear, "speed", 3f,
"OnComplete", "tyres11", "OnCompleteTarget", gameObject)
    );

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
    /// Third stop; waits 1.5 seconds, then shows the hand and enables the blue1 button.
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

        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("blue1").GetComponent<tk2dButton>().enabled = true;
    }

    /// <summary>
    /// Response to the blue1 step: hides blue1, shows boy1 and walks boy1 to x = 10, ending in
    /// "com3".
    /// </summary>
    IEnumerator b22()
    {
        GameObject.Find("click1").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();

        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("blue1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("blue1").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("boy1").GetComponent<SpriteRenderer>().enabled = true;

        yield return new WaitForSeconds(0.5f);

        GameObject.Find("walking").GetComponent<AudioSource>().Play();

        iTween.MoveTo(GameObject.Find("boy1"), iTween.Hash("x", 10.0f, "easetype", iTween.EaseType.linear, "speed", 2f,
 "OnComplete", "com3", "OnCompleteTarget", gameObject));
    }

    /// <summary>
    /// Final leg: the train move has no completion callback, so the ending is timed by the
    /// two-second wait instead of by arrival.
    /// </summary>
    IEnumerator com3()
    {
        GameObject.Find("walking").GetComponent<AudioSource>().Stop();
        GameObject.Find("com").GetComponent<AudioSource>().Play();
        GameObject.Find("gud").GetComponent<ParticleSystem>().Play();

        GameObject.Find("tsound").GetComponent<AudioSource>().Play();

        // From 22.2 to 30.0 is 7.8 units, about 2.6 seconds at 3 units per second.
        iTween.MoveTo(GameObject.Find("train"), iTween.Hash("x", 30.0f, "easetype", iTween.EaseType.linear, "speed", 3f));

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

        // After 2 seconds the train has covered about 6 of the 7.8 units, so it is still moving
        // when its sound stops and the next control appears.
        yield return new WaitForSeconds(2.0f);

        GameObject.Find("tsound").GetComponent<AudioSource>().Stop();

        GameObject.Find("com").GetComponent<AudioSource>().Play();
        GameObject.Find("gud").GetComponent<ParticleSystem>().Play();

        // Slides the next object to local y = -2.28 relative to its parent ("islocal"), bringing
        // it into view.
        iTween.MoveTo(GameObject.Find("next"), iTween.Hash("y", -2.28f, "easetype", iTween.EaseType.linear, "speed", 3f, "islocal", true));
    }
    /// <summary>
    /// Leaves the scene: plays the click effects, calls DorbeVan.ShowUnityAd, then requests the
    /// loading scene.
    /// </summary>
    void next1()
    {
        GameObject.Find("click1").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        DorbeVan.ShowUnityAd();
        // The static SceneNumber is written right after LoadLevel; the level change is deferred to
        // the end of the frame, so the value is set before LoadingScene runs.
        Application.LoadLevel("LoadingScene"); LoadingScene.SceneNumber = 100;
    }
    // Update is called once per frame
    void Update()
    {
        // Escape (also the Android back button) returns to the scene at build index 1 at any point
        // in the sequence.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel(1);
        }
    }
}
