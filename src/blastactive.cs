/*
 * Activates blastobject and plays its particle system on every frame in which the static
 * Triggerlevelfail.blastactive flag is set.
 */
using UnityEngine;

public class blastactive : MonoBehaviour {
	public GameObject blastobject;
	public ParticleSystem objectfire;

	void Start () {
	
		// When no particle system is assigned, this takes it from blastobject.
		if (objectfire == null) {
			objectfire = blastobject.GetComponent<ParticleSystem>();
			
		}
	}
	
	void Update () {
		if (Triggerlevelfail.blastactive == true) {
			if (objectfire != null) {
				blastobject.SetActive(true);

				objectfire.Play();
			}
		}
	}
	

}
