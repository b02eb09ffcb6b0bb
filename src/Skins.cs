/*
 * Draws a row of five immediate-mode buttons. Clicking one shows the renderer of the matching
 * GameObject and hides the other four, so after any click exactly one of the five is visible.
 */
using UnityEngine;

[System.Serializable]
public class Skins : MonoBehaviour {

public GameObject one;
public GameObject two;
public GameObject three;
public GameObject four;
public GameObject five;

	/// <summary>
	/// Unity calls OnGUI for each GUI event. GUI.Button draws the button and returns true only on
	/// the event where it is clicked, so each branch runs once per click.
	/// </summary>
	public virtual void OnGUI() {
			// All buttons sit at y 60 with height 18 and step 60 pixels to the right; Three is 5
			// pixels wider. Until the first click, the renderers keep the state the scene gave
			// them.
			if(GUI.Button(new Rect(250,60,40,18),"One")){
			 one.renderer.enabled = true;
			 two.renderer.enabled = false;
			 three.renderer.enabled = false;
			 four.renderer.enabled = false;
			 five.renderer.enabled = false;
			}
			if(GUI.Button(new Rect(310,60,40,18),"Two")){
			 one.renderer.enabled = false;
			 two.renderer.enabled = true;
			 three.renderer.enabled = false;
			 four.renderer.enabled = false;
			 five.renderer.enabled = false;
			}
			if(GUI.Button(new Rect(370,60,45,18),"Three")){
			 one.renderer.enabled = false;
			 two.renderer.enabled = false;
			 three.renderer.enabled = true;
			 four.renderer.enabled = false;
			 five.renderer.enabled = false;
			}
			if(GUI.Button(new Rect(430,60,40,18),"Four")){
			 one.renderer.enabled = false;
			 two.renderer.enabled = false;
			 three.renderer.enabled = false;
			 four.renderer.enabled = true;
			 five.renderer.enabled = false;
			}
			if(GUI.Button(new Rect(490,60,40,18),"Five")){
			 one.renderer.enabled = false;
			 two.renderer.enabled = false;
			 three.renderer.enabled = false;
			 four.renderer.enabled = false;
			 five.renderer.enabled = true;
			}
	}
}
