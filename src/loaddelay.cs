/*
 * Five seconds after Start, this activates the instruction object.
 */
using UnityEngine;

public class loaddelay : MonoBehaviour {
	public GameObject instruction;

	void Start () {
		Invoke("delay",5f);
	}
	
	void Update () {


	}
	public void delay(){
		instruction.SetActive (true);
		CancelInvoke("delay");
	}
}
