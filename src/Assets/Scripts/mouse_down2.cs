/*
 * Runs the hold-to-drive sequence for truckb. While the object is held, the steam particles, the
 * layer, tyref and rotator animators and the truck tween all run, and the camera pans toward local
 * x 9.51. Release stops or pauses each of these and turns the Button1 animation back on. The press
 * writes the object's position to GameManager and the release moves it back there.
 */
using UnityEngine;
using UnityEngine.UI;

public class mouse_down2 : MonoBehaviour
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
        GameObject.Find("Steam").GetComponent<ParticleSystem>().Play();
        // The Button1 animator is off from press to release, so its animation plays only while the
        // player is not holding.
        GameObject.Find("Button1").GetComponent<Animator>().enabled = false;
        GameObject.Find("truckss").GetComponent<AudioSource>().Play();
        // Resume picks the truckb tween up at the point where the previous release paused it, so
        // repeated holds add up to one continuous drive.
        iTween.Resume(GameObject.Find("truckb"));
        GameObject.Find("layer").GetComponent<Animator>().enabled = true;
        GameObject.Find("tyref").GetComponent<Animator>().enabled = true;
        GameObject.Find("rotator").GetComponent<Animator>().enabled = true;

        iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash("x", 9.51f, "easetype", iTween.EaseType.linear,
            "speed", 1.2f, "islocal", true));
        GameManager.Instance.is_old_position = gameObject.transform.position;
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        Cursor.visible = true;
        if (ActionDownEvent != null)
            ActionDownEvent();
    }
    public void OnMouseUp()
    {
        GameObject.Find("layer").GetComponent<Animator>().enabled = false;
        GameObject.Find("Steam").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("Button1").GetComponent<Animator>().enabled = true;
        GameObject.Find("truckss").GetComponent<AudioSource>().Stop();
        iTween.Pause(GameObject.Find("truckb"));
        iTween.Stop(GameObject.Find("tk2dCamera"));
        GameObject.Find("tyref").GetComponent<Animator>().enabled = false;
        GameObject.Find("rotator").GetComponent<Animator>().enabled = false;

        Cursor.visible = true;
        if (ActionUpEvent != null)
            ActionUpEvent();
        // The position is read from the shared GameManager field, so another script that writes it
        // between this press and release changes where this object ends up.
        gameObject.transform.position = GameManager.Instance.is_old_position;


    }
}
