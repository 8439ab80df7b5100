/*
 * After delayseconds, this faces player, cross-fades to clip, stops iMove and deducts first from
 * ScoreManager.PlayerHealth. Update then keeps scheduling delay, which deducts second.
 */
using UnityEngine;

public class killoverenemy1 : MonoBehaviour {


	public AnimationClip clip;
	public Transform player;
	public float first;
	public float second;
	public float delayseconds;
	public bool fireon;
	
	void Start () {
		
		Invoke ("playshootanimation",delayseconds);
	}
	
	void Update () {
	

		if (fireon) {
			// This queues delay on every frame. When delay runs, its CancelInvoke drops the
			// backlog, so second is deducted roughly every 0.9 seconds.
			Invoke ("delay", 0.9f);
		}
	}
	void playshootanimation() {

		
		transform.LookAt(player);
		
		GetComponent<Animation>().CrossFade(clip.name,0.5f,PlayMode.StopAll);

		GetComponent<iMove>().Stop();
		GetComponent<iMove>().enabled = false;

		ScoreManager.PlayerHealth -=first;
		
		fireon=true;

		
		
		
		
	}
	public void delay()
	{
		ScoreManager.PlayerHealth -=second;

		CancelInvoke("delay");
		
	}
}
