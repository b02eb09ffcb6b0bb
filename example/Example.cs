// Stands in for the Unity engine and a scene: it sets up the scripts from src/ as the scene would,
// then plays one frame per argument: "x,y" clicks there, "Name=n" sets Variable.Name, a number fires the animation event.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
GameObject[] models = new[] { "One", "Two", "Three", "Four", "Five" }.Select(name => new GameObject(name)).ToArray();
Skins skins = new GameObject("Skins").AddComponent<Skins>();
(skins.one, skins.two, skins.three, skins.four, skins.five) = (models[0], models[1], models[2], models[3], models[4]);
dynamic[] parts = { new GameObject("Part 1").AddComponent<textura_1>(), new GameObject("Part 2").AddComponent<textura_2>(),
	new GameObject("Part 3").AddComponent<textura_3>(), new GameObject("Part 4").AddComponent<textura_4>(),
	new GameObject("Part 5").AddComponent<textura_5>() };
foreach (dynamic part in parts)
{
	part.one = new Texture { name = "one" };
	part.two = new Texture { name = "two" };
	part.three = new Texture { name = "three" };
}
animation animated = new GameObject("Animated").AddComponent<animation>();

foreach (string arg in args)
{
	string[] point = arg.Split(',');
	string[] setting = arg.Split('=');
	if (point.Length == 2)
	{
		GUI.click = (float.Parse(point[0]), float.Parse(point[1]));
		skins.OnGUI();
		GUI.click = null;
	}
	else if (setting.Length == 2)
		typeof(Variable).GetField(setting[0]).SetValue(null, int.Parse(setting[1]));
	else
		animated.PrintFloat(float.Parse(arg));
	foreach (dynamic part in parts) part.Update();
	Console.WriteLine(arg + ": shown " + string.Join(" ", models.Where(m => m.renderer.enabled).Select(m => m.name))
		+ "; textures " + string.Join(" ", parts.Select(p => (string)p.gameObject.renderer.material.mainTexture.name)));
}
