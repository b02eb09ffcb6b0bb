/*
 * Holds shared static selectors. textura_1 to textura_5 read One to Five each frame to choose a
 * texture.
 */
using UnityEngine;

[System.Serializable]
public class Variable : MonoBehaviour {


[System.NonSerialized]
public static int animacion = 1;
/// <summary>
/// Each starts at 1, which selects the first texture.
/// </summary>
[System.NonSerialized]
public static int One = 1;
[System.NonSerialized]
public static int Two = 1;
[System.NonSerialized]
public static int Three = 1;
[System.NonSerialized]
public static int Four = 1;
[System.NonSerialized]
public static int Five = 1;

	public virtual void Update() {
	
	}
}
