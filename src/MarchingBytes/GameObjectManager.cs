/*
 * Two identical pool markers, one global and one in MarchingBytes, each holding a pool name and a
 * pooled flag.
 */
using UnityEngine;

[AddComponentMenu("")]
[DisallowMultipleComponent]
public class PoolObject : MonoBehaviour
{
	public string poolName;
	public bool isPooled = false;
}

namespace MarchingBytes
{
	public class PoolObject : MonoBehaviour
	{
		public string poolName;
		public bool isPooled;
	}
}
