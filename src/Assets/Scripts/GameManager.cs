/*
 * One shared instance holds the position that Drag restores on release.
 */
using UnityEngine;

public class GameManager
{
    public static GameManager Instance = new GameManager();

    public Vector3 is_old_position;
}
