using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Splash_script : MonoBehaviour {

    public float loadingTime;
    public int sceneNumber;

    public string message = "Loading...";

	// Use this for initialization
	void Start ()
    {
        StartCoroutine(Wait());
	}

    IEnumerator Wait()
    {
        // loadingTime is in seconds and is scaled by Time.timeScale.
        yield return new WaitForSeconds(loadingTime);
        Application.LoadLevelAsync(sceneNumber);
    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
