using UnityEngine;

/// <summary>
/// Walks its object from one patrol point to the next, round and round, at speed units a second.
/// </summary>
public class iMove : MonoBehaviour {
	public Vector3[] points;
	public float speed;
	int next;

	void Update () {
		transform.position = Vector3.MoveTowards (transform.position, points [next], speed * Time.deltaTime);
		if (transform.position == points [next]) {
			next = (next + 1) % points.Length;
		}
	}
	// Halts the patrol where it stands.
	public void Stop () {
		speed = 0;
	}
}
