/*
 * A serializable value holding a Rect, two alpha floats, a Show flag, a wait time and a speed.
 */
using System;
using UnityEngine;

[Serializable]
public struct SDWindowInfo
{
	public Rect rect;

	public float Alpha;

	public float UIAlpha;

	public bool Show;

	public float TimeToWait;

	public float Speed;
}
