/*
 * Rotates the object about its z axis every frame in one of three modes chosen by shake and spin:
 * a small wobble, a steady spin, or one eased 90-degree turn. The turn restarts while the
 * LevelControllerScript on GameController reports spinStop, and once finished it stores its end
 * angle in spinAngle so a later spin carries on from there.
 */
using UnityEngine;

public class ShakeSpinScript : MonoBehaviour
{

    LevelControllerScript levContScript;


    float lerp;
    float currentZ;
    float t;
    public float tSpin;
    public float spinAngle;

    public bool spin;
    public bool shake = true;

    public float rotationNinty = 90f;
    public float shakeSpeed = 70f;
    public float shakeDistance = 6f;
    public float spinSpeed = 10f;



    // Use this for initialization
    void Start()
    {
        levContScript = GameObject.Find("GameController").GetComponent<LevelControllerScript>();
    }

    // Update is called once per frame
    void Update()
    {

        if (shake)
        {
            Shake();
        }
        else if (spin)
        {
            Spin();
        }
        else
        {
            NinetySpin();
        }
    }

    void Shake()
    {
        // PingPong swings between 0 and shakeDistance; at 0.1 s, 0.1 × 70 = 7 folds back to 5
        // degrees.
        lerp = Mathf.PingPong(Time.time * shakeSpeed, shakeDistance);
        transform.rotation = Quaternion.Euler(0, 0, lerp);
    }

    void Spin()
    {
        tSpin += Time.deltaTime * spinSpeed;
        transform.rotation = Quaternion.Euler(0, 0, spinAngle + tSpin);

    }

    void SpinRand()
    {
        transform.rotation = Quaternion.Euler(0, 0, Time.time * spinSpeed);
    }

    public void NinetySpin()
    {
        if (t == 0)
        {
            currentZ = transform.localEulerAngles.z;
        }

        if (t < 1)
        {
            t += Time.smoothDeltaTime;
            // Lerp clamps t, so a last step that overshoots 1 still lands exactly on currentZ +
            // 90.
            lerp = Mathf.Lerp(currentZ, currentZ + rotationNinty, t);
            transform.rotation = Quaternion.Euler(0, 0, lerp);
        }

        if (levContScript.spinStop)
        {
            t = 0;
        }

        if (t > 1)
        {
            tSpin = 0;
            spinAngle = transform.localEulerAngles.z;
        }
    }
}
