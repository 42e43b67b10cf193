/*
 * Rotates its object about the z axis each frame: a ping-pong wobble while shake is set, otherwise
 * a steady spin while spin is set, and nothing when both are off.
 */
using UnityEngine;

public class SpinScript : MonoBehaviour
{
    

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
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        if(shake)
        {
            Shake();
        }
        else if(spin)
        {
            Spin();
        }
        else
        {
        }
    }

    void Shake()
    {
        lerp = Mathf.PingPong(Time.time * shakeSpeed, shakeDistance);
        transform.rotation = Quaternion.Euler(0, 0, lerp);
    }

    void Spin()
    {
        // tSpin gathers spinSpeed degrees per second on top of spinAngle, so the spin starts from
        // whatever angle spinAngle holds.
        tSpin += Time.deltaTime * spinSpeed;
        transform.rotation = Quaternion.Euler(0, 0, spinAngle + tSpin);
        
    }

    void SpinRand()
    {
        transform.rotation = Quaternion.Euler(0, 0,  Time.time * spinSpeed);
    }


}
