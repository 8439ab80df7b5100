/*
 * Shows the admobdemo native ad, then loads scene index 1 after three seconds.
 */
using UnityEngine;
public class loading : MonoBehaviour {

	void Start () {
		admobdemo.Instance.shownative ();
		Invoke("load",3f);
	}
	
	void Update () {

	}
	void load(){
		Application.LoadLevel (1);
	}
}
