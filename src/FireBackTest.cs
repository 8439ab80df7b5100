/*
 * A script class that holds only one static flag, isHitBody.
 */
using UnityEngine;

public class FireBackTest : MonoBehaviour {
	public static bool isHitBody;
}
