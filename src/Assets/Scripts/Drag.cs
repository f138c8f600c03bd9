/*
 * Makes a dragged object follow the mouse at its grab offset, and keeps the start position on the
 * shared GameManager so the object snaps back there on release.
 */
using UnityEngine;

public class Drag : MonoBehaviour
{
    Vector3 offset;

    void OnMouseDown()
    {
        GameManager.Instance.is_old_position = gameObject.transform.position;
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(Input.mousePosition);
    }

    void OnMouseDrag()
    {
        gameObject.transform.position = Camera.main.ScreenToWorldPoint(Input.mousePosition) + offset;
    }

    void OnMouseUp()
    {
        gameObject.transform.position = GameManager.Instance.is_old_position;
    }
}
