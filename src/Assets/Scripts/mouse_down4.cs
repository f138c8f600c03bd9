/*
 * Starts a one-way truck run on a press. It scales truck-m to full size, moves truck toward x
 * 11.84, spins the four tyre animators, and slides the camera and building to fixed local x
 * positions. When the truck arrives, iTween calls tyres. That method stops the tyres, plays
 * completion sound and particles, destroys truck-m and, after short waits, shows the pipe, raises
 * bmachine and enables bmon. Releasing early stops the truck tween and tyres and re-enables the
 * truck-m animator.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class mouse_down4 : MonoBehaviour
{
    Vector3 screenPoint;
    Vector3 offset;
    public event System.Action ActionDownEvent;
    public event System.Action ActionMoveEvent;
    public event System.Action ActionUpEvent;
    public void OnMouseDown()
    {
        Debug.Log("down");
        GameObject.Find("click1").GetComponent<AudioSource>().Play();
        GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("truck-m").GetComponent<Animator>().enabled = false;
        GameObject.Find("truckss").GetComponent<AudioSource>().Play();
        iTween.ScaleTo(GameObject.Find("truck-m"), iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "speed", 22f, "islocal", true));
        // The OnComplete pair makes iTween call tyres on this object once truck reaches x 11.84. A
        // release before then stops this tween, so tyres does not run. With no islocal flag, 11.84
        // is a world-space x.
        iTween.MoveTo(GameObject.Find("truck"), iTween.Hash("x", 11.84f, "easetype", iTween.EaseType.linear,
           "speed", 3f, "OnComplete", "tyres", "OnCompleteTarget", gameObject));
        GameObject.Find("front-tyre").GetComponent<Animator>().enabled = true;
        GameObject.Find("back-tyre").GetComponent<Animator>().enabled = true;
        GameObject.Find("back-tyre1").GetComponent<Animator>().enabled = true;
        GameObject.Find("back-tyre2").GetComponent<Animator>().enabled = true;
        // The camera and building tweens are not stopped on release, so they keep moving to local
        // x 4.11 and -3.02 after the player lets go.
        iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash("x", 4.11f, "easetype", iTween.EaseType.linear,
           "speed", 2f, "islocal", true));

        iTween.MoveTo(GameObject.Find("building"), iTween.Hash("x", -3.02f, "easetype", iTween.EaseType.linear,
           "speed", 2f, "islocal", true));

        GameManager.Instance.is_old_position = gameObject.transform.position;
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        Cursor.visible = true;
        if (ActionDownEvent != null)
            ActionDownEvent();
    }
    public void OnMouseUp()
    {
        Debug.Log("up");
        GameObject.Find("click1").GetComponent<AudioSource>().Play();
        GameObject.Find("hit1").GetComponent<ParticleSystem>().Play();
        GameObject truckm = GameObject.Find("truck-m");
        // truck-m no longer exists after tyres has destroyed it, so Find returns null on later
        // releases and this check avoids calling GetComponent on null.
        if (truckm != null)
            truckm.GetComponent<Animator>().enabled = true;
        GameObject.Find("truckss").GetComponent<AudioSource>().Stop();
        iTween.Stop(GameObject.Find("truck"));
        GameObject.Find("front-tyre").GetComponent<Animator>().enabled = false;
        GameObject.Find("back-tyre").GetComponent<Animator>().enabled = false;
        GameObject.Find("back-tyre1").GetComponent<Animator>().enabled = false;
        GameObject.Find("back-tyre2").GetComponent<Animator>().enabled = false;
        Cursor.visible = true;
        if (ActionUpEvent != null)
            ActionUpEvent();
        gameObject.transform.position = GameManager.Instance.is_old_position;
    }
    /// <summary>
    /// Written as a coroutine: the yields reveal the pipe one second after arrival and enable bmon
    /// 0.2 seconds after the bmachine move begins.
    /// </summary>
    IEnumerator tyres()
    {
        GameObject.Find("truckss").GetComponent<AudioSource>().Stop();
        GameObject.Find("front-tyre").GetComponent<Animator>().enabled = false;
        GameObject.Find("back-tyre").GetComponent<Animator>().enabled = false;
        GameObject.Find("back-tyre1").GetComponent<Animator>().enabled = false;
        GameObject.Find("back-tyre2").GetComponent<Animator>().enabled = false;
        GameObject.Find("com").GetComponent<AudioSource>().Play();
        GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
        Destroy(GameObject.Find("truck-m"));
        yield return new WaitForSeconds(1);
        GameObject.Find("truck-pipe").GetComponent<SpriteRenderer>().enabled = true;
        iTween.MoveTo(GameObject.Find("bmachine"), iTween.Hash("y", 3.6f, "easetype", iTween.EaseType.linear,
           "speed", 2f, "islocal", true));
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("bmon").GetComponent<Animator>().enabled = true;
        // bmon becomes clickable only here, once the full truck run has completed.
        GameObject.Find("bmon").GetComponent<tk2dButton>().enabled = true;


    }

}
