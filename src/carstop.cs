/*
 * Stops this object's iMove and disables it once ScoreManager.Targets exceeds zero.
 */
using UnityEngine;




public class carstop : MonoBehaviour {
	void Start () {
	
	}
	void Update () {
		if (ScoreManager.Targets > 0) {
			GetComponent<iMove>().Stop();
			GetComponent<iMove>().enabled = false;
			
			
		}
		
	}
	
}
