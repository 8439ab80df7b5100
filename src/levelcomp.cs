/*
 * Two seconds after Targets reaches a nonzero multiple of TotalTargets, this sets
 * ScoreManager.isLevelComplete.
 */
using UnityEngine;

public class levelcomp : MonoBehaviour {



	

	
	// Use this for initialization
	void Start () {
	
	}
	
	void Update () {
		// With TotalTargets 3, Targets 3 or 6 pass, but 0 does not.
		if (ScoreManager.Targets % ScoreManager.TotalTargets == 0 && ScoreManager.Targets!=0) {
			Invoke("complete",2f);

		}
	
	}
	void complete(){
		ScoreManager.isLevelComplete = true;
		CancelInvoke ("complete");
	}


}
