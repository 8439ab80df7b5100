/*
 * Ten seconds after Start, this cross-fades the Animation to clip over 0.5 seconds and stops all
 * other clips.
 */
using UnityEngine;

public class killoverenemy : MonoBehaviour {
	public AnimationClip clip;
	void Start () {

		Invoke ("playshootanimation",10f);
	}
	
	void Update () {

	}
	void playshootanimation() {
		GetComponent<Animation>().CrossFade(clip.name,0.5f,PlayMode.StopAll);
		
		Invoke ("delay", 2f);
		
	}
	void delay()
	{
	}
}
