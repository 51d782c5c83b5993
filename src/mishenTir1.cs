/*
 * Each frame places the target at x equal to -9 minus uprTir1.distance_Fire and publishes its
 * position in static fields, with y raised by 1.1.
 */
using UnityEngine;

public class mishenTir1 : MonoBehaviour
{
	public static float mish10X;

	public static float mish10Y;

	public static float mish10Z;
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Example: a distance_Fire of 5 gives an x of -14.
		int mish10_X = -9 - uprTir1.distance_Fire;
		Vector3 pozMishen = transform.position;
		pozMishen.x = mish10_X;
		transform.position = pozMishen;
		mish10X = transform.position.x;
		mish10Y = 1.1f + transform.position.y;
		mish10Z = transform.position.z;
	}
}
