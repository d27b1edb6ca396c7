/*
 * Holds a shared static environment reference, the touch-position screen regions, and a hit record
 * of index, distance and name.
 */
using UnityEngine;

public static class AS_SniperKit {


	public static AS_Environment Environment;

}







// Touch Position screen specific types
public enum TouchPosition
{
Top,
Middle,
Bottom, 
TopLeft, 
TopRight, 
MiddleLeft, 
MiddleRight, 
BottomLeft,
BottomRight
}

internal struct casthit
{
	public int index;
	public float distance;
	public string name;
}
