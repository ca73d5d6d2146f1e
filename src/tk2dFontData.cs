/*
 * Serializable data holders for font characters and kerning entries, with no behaviour of their
 * own.
 */
using UnityEngine;
using System;

[Serializable]
public class tk2dFontChar
{
    public Vector3
	    p0,
			p1,
			uv0,
			uv1;
    public bool flipped;
    public Vector2[] gradientUv;
    public float advance;
    public int channel;
}

[Serializable]
public class tk2dFontKerning
{
	public int c0;
	public int c1;
	public float amount;
}
