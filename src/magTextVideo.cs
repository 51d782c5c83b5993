/*
 * Empty component: Start and Update do nothing.
 */
using UnityEngine;

public class magTextVideo : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}
}
