using UnityEngine;

public class DontLock : MonoBehaviour {
	void Update () {
		// -1 equals SleepTimeout.NeverSleep; set every frame to keep the screen awake.
		Screen.sleepTimeout = -1;
	}
}
