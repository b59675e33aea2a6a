using UnityEngine;

public class DontLock : MonoBehaviour {
	void Update () {
		// Set every frame to keep the screen awake.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
}
