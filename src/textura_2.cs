/*
 * Each frame, sets this object's main texture to one, two or three when Variable.Two is 1, 2 or 3.
 */
using UnityEngine;

[System.Serializable]
public class textura_2 : MonoBehaviour {

public Texture one;
public Texture two;
public Texture three;

public virtual void Update () {
	// Other values keep the last texture assigned.
	if (Variable.Two == 1)
	{
		gameObject.renderer.material.mainTexture = one;
	}
	else if (Variable.Two == 2)
	{
		gameObject.renderer.material.mainTexture = two;
	}
	else if (Variable.Two == 3)
	{
		gameObject.renderer.material.mainTexture = three;
	}
}
}
