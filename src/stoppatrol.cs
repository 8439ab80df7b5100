/*
 * On each frame, copies the static Gun.capsulecollider flag onto this object's CapsuleCollider.
 * While Gun.hitenemy is true, it stops iMove and slows mp40WalkWithGun to animspeed. Otherwise it
 * sets that animation's speed to 1.12.
 */
using UnityEngine;

public class stoppatrol : MonoBehaviour {


	public float animspeed=0.2f;

	public iMove run;
	public Animation anim;
	public CapsuleCollider collider;


	// Use this for initialization
	void Start () {
		anim = GetComponent<Animation>();


	}



	void Update () {
		

		if (this!=null)
		{
			collider=GetComponent<CapsuleCollider>();

		}
		
		if(Gun.capsulecollider){
			
			collider.enabled = true;
			
		}else {
			
			collider.enabled = false;
		}

		if (Gun.hitenemy) {
			print ("hit="+ Gun.hitenemy);
			
			GetComponent<iMove>().Stop ();
			anim["mp40WalkWithGun"].speed = animspeed;
		} else {
			
			print ("hit="+ Gun.hitenemy);
			anim["mp40WalkWithGun"].speed = 1.12f;
		}
	}
}
