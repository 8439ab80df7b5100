using UnityEngine;

public class Triggerlevelfail : MonoBehaviour {
	// Set when the blast goes off.
	public static bool blastactive;
}
