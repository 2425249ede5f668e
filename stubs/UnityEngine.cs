// A plain stand-in for the Unity engine, which does not run here.
using System.Reflection;
namespace UnityEngine
{
	public class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }
	public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
	public class ExecuteInEditMode : Attribute { }
	public class RectTransform { }
	public class MaterialPropertyBlock { }

	public class Material(params Material[] source) : Dictionary<string, float>(source.SelectMany(m => m))
	{
		public void SetFloat(string name, float value) => this[name] = value;
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;
		public T GetComponent<T>() => gameObject.OfType<T>().FirstOrDefault();
	}

	public class GameObject : List<MonoBehaviour>
	{
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			// Unity calls Awake and OnEnable inside AddComponent; this stub calls neither.
			var component = new T { gameObject = this };
			Add(component);
			return component;
		}

		/// <summary>
		/// Unlike Unity, no error is logged when no component has the method.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (var component in this)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public static class Mathf
	{
		public static float Clamp01(float value) => Math.Clamp(value, 0f, 1f);
	}

	public static class Debug
	{
		public static void LogError(object message) => Console.Error.WriteLine(message);
	}
}

namespace UnityEngine.UI
{
	public class MaskableGraphic : MonoBehaviour
	{
		public Material material = new Material();
	}
}
