/*
 * Attaches a component whose Start and Update do nothing.
 */
using UnityEngine;

public class MyGamePoolObject : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
	}
}
