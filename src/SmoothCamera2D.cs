/*
 * Moves the camera smoothly toward its target's x and y each frame, keeping its own z, so the
 * garage camera pans to the bike that is shown. instance is set in Awake for the menu to reach.
 */
using UnityEngine;

public class SmoothCamera2D : MonoBehaviour {
	public static SmoothCamera2D instance;
	public Transform target;
	/// <summary>
	/// Share of the remaining distance covered per second.
	/// </summary>
	float speed = 5f;

	void Awake()
	{
		instance = this;
	}

	void Update()
	{
		if (target)
		{
			Vector3 p = transform.position;
			float k = Time.deltaTime * speed;
			transform.position = new Vector3(p.x + (target.position.x - p.x) * k, p.y + (target.position.y - p.y) * k, p.z);
		}
	}
}
