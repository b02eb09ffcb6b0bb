/*
 * Logs the given float to the Unity console after a fixed prefix.
 */
using UnityEngine;

[System.Serializable]
public class animation : MonoBehaviour {

    public virtual void PrintFloat ( float  theValue  ){
	Debug.Log("PrintFloat is called with a value of " + theValue);
}
}
