// Plain stand-in for the Unity engine, which is not rebuilt: only the members the scripts in src/ use,
// and what a host needs to make objects, attach scripts and deliver a click.
namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public Renderer renderer = new Renderer();

		public GameObject(string name) { this.name = name; }

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			return component;
		}
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;
	}

	public class Renderer
	{
		public bool enabled = true;
		public Material material = new Material();
	}

	public class Material
	{
		public Texture mainTexture;
	}

	// Blank placeholder art: a name, no pixels.
	public class Texture
	{
		public string name;
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x; this.y = y; this.width = width; this.height = height;
		}
	}

	public static class GUI
	{
		// The host's pending click point for this OnGUI pass, or null when there is none.
		public static (float x, float y)? click;

		public static bool Button(Rect position, string text)
		{
			return click is (float x, float y)
				&& x >= position.x && x < position.x + position.width
				&& y >= position.y && y < position.y + position.height;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}
	}
}
