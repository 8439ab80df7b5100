using UnityEngine;

/// <summary>
/// The sniper kit's gun; its shooting code is not part of these scripts. It raises these flags.
/// </summary>
public class Gun : MonoBehaviour {
	public static bool capsulecollider;
	public static bool hitenemy;
}
