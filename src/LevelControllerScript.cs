/*
 * Holds one public flag, spinStop, which callers set between frames.
 */
using UnityEngine;

public class LevelControllerScript : MonoBehaviour
{
    public bool spinStop;
}
