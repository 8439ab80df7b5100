/*
 * Three public methods each forward to a different show call on the AdsManager singleton.
 */
using UnityEngine;

public class adscaller : MonoBehaviour {

	void Start () {
	}
	

	void Update () {
	}
	public void showunity(){
		AdsManager.Instance.showUnity ();
	}
	public void showheyazap(){
		AdsManager.Instance.showHeyzap ();
	}
	public void showwapp(){
		AdsManager.Instance.ShowAppLovin ();
	}
}
