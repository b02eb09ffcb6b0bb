/*
 * Drives the scripts through the stub engine and checks what they leave behind. Clicks go in
 * through GUI.click, part settings through Variable's static fields, and log output is caught by
 * redirecting the console. Each test puts back the shared state it changed, so a later test starts
 * with no click and every Variable field at 1.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// One class: the scripts share Variable's static state, so these tests must not run side by side.
public class Tests
{
	[Fact]
	public void SkinPickerShowsOnlyTheClickedModel()
	{
		Skins skins = new GameObject("Skins").AddComponent<Skins>();
		GameObject[] models = Enumerable.Range(1, 5).Select(i => new GameObject("model" + i)).ToArray();
		(skins.one, skins.two, skins.three, skins.four, skins.five) = (models[0], models[1], models[2], models[3], models[4]);
		// Each x, with y alternating 61 and 77, is expected to hit only button n, so the picker
		// shows model n alone.
		float[] insideX = { 251, 349, 410, 469, 491 };
		try
		{
			for (int n = 0; n < 5; n++)
			{
				GUI.click = (insideX[n], n % 2 == 0 ? 61 : 77);
				skins.OnGUI();
				Assert.Equal(Enumerable.Range(0, 5).Select(i => i == n), models.Select(m => m.renderer.enabled));
			}
			// The test expects this point to show only the fifth model.
			GUI.click = (300, 70);
			skins.OnGUI();
			Assert.Equal(new[] { false, false, false, false, true }, models.Select(m => m.renderer.enabled));
		}
		finally { GUI.click = null; }
	}

	[Fact]
	public void EachPartFollowsItsOwnVariable()
	{
		dynamic[] parts = { new GameObject("1").AddComponent<textura_1>(), new GameObject("2").AddComponent<textura_2>(),
			new GameObject("3").AddComponent<textura_3>(), new GameObject("4").AddComponent<textura_4>(),
			new GameObject("5").AddComponent<textura_5>() };
		Action<int>[] set = { v => Variable.One = v, v => Variable.Two = v, v => Variable.Three = v,
			v => Variable.Four = v, v => Variable.Five = v };
		foreach (dynamic part in parts)
		{
			part.one = new Texture { name = "one" };
			part.two = new Texture { name = "two" };
			part.three = new Texture { name = "three" };
		}
		// One frame is an Update on every part, then the texture names in part order.
		string Frame()
		{
			foreach (dynamic part in parts) part.Update();
			return string.Join(" ", parts.Select(p => (string)p.gameObject.renderer.material.mainTexture.name));
		}
		try
		{
			for (int n = 0; n < 5; n++)
			{
				// For n = 1 this is "one two one one one".
				string expected = string.Join(" ", Enumerable.Range(0, 5).Select(i => i == n ? "two" : "one"));
				set[n](2);
				Assert.Equal(expected, Frame());
				set[n](4);
				Assert.Equal(expected, Frame());
				// Putting the value back to 1 means the next pass expects only its own part to
				// change.
				set[n](1);
			}
		}
		finally { foreach (Action<int> s in set) s(1); }
	}

	[Fact]
	public void AnimationEventLogsItsValue()
	{
		// Without the invariant culture, 2.5 could print with a comma.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try { new GameObject("Animated").AddComponent<animation>().PrintFloat(2.5f); }
		finally { Console.SetOut(console); }
		Assert.Equal("PrintFloat is called with a value of 2.5" + Environment.NewLine, output.ToString());
	}
}
