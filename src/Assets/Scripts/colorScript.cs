/*
 * Each frame, paints this object's sprite with the shared selected colour.
 */
using UnityEngine;

public class colorScript : MonoBehaviour
{
    void Update()
    {
        gameObject.GetComponent<SpriteRenderer>().color = anim.scene1_main.instance.selectedColor;
    }
}
