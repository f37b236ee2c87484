// Stand-in for Unity and its Mad Level Manager asset, with only what this project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 one => new(1, 1, 1);
		public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => new(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
	}

	public static class Time { public static float timeSinceLevelLoad; }

	/// <summary>
	/// This stub only prints the name, while Unity loads the scene.
	/// </summary>
	public static class Application { public static void LoadLevel(string name) => Console.WriteLine("load " + name); }

	public class MonoBehaviour
	{
		public GameObject gameObject;
		public RectTransform transform => gameObject.GetComponent<RectTransform>();
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class RectTransform : MonoBehaviour
	{
		public Vector3 position;
		public List<RectTransform> children = new();
		public RectTransform GetChild(int index) => children[index];
	}

	public class GameObject
	{
		List<MonoBehaviour> components = new();
		public bool activeSelf = true;
		public GameObject() { AddComponent<RectTransform>(); }
		public T AddComponent<T>() where T : MonoBehaviour, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public void SetActive(bool value) => activeSelf = value;
		/// <summary>
		/// Only non-public instance methods are looked up here, so a public method of that name is
		/// skipped, unlike Unity, which calls it.
		/// </summary>
		public void SendMessage(string name)
		{
			foreach (var c in components)
				c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour { public string text; }
}

namespace MadLevelManager
{
	public class MadiTween { public enum EaseType { easeOutElastic } }

	public class MadSprite : UnityEngine.MonoBehaviour
	{
		public Action<MadSprite> onMouseEnter, onMouseExit, onMouseDown, onTap;
		public void AnimScaleTo(UnityEngine.Vector3 scale, float time, MadiTween.EaseType easing) => Console.WriteLine("scale " + scale.x);
	}
}
