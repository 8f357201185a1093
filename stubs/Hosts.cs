// Plain stand-ins for the mod's hosts: Unity (engine, editor, post-processing), H3VR's FistVR, BepInEx and OtherLoader.
using System.Collections;

namespace UnityEngine
{
	public class Object
	{
		internal static List<Object> live = new();
		public Object()
		{
			live.Add(this);
		}
		public static void Destroy(Object obj)
		{
			// Removes at once; Unity destroys at frame end.
			live.Remove(obj);
		}
		public static T[] FindObjectsOfType<T>()
		{
			return live.OfType<T>().ToArray();
		}
	}
	public class MonoBehaviour : Object
	{
		public void StartCoroutine(IEnumerator routine)
		{
			// Runs the routine through at once, ignoring its yields; Unity resumes it frame by
			// frame.
			while (routine.MoveNext())
			{
			}
		}
	}
	public class WaitForSeconds
	{
		public WaitForSeconds(float seconds)
		{
		}
	}
	public enum KeyCode
	{
		R,
		T
	}
	public static class Input
	{
		public static KeyCode? Pressed;
		public static bool GetKeyDown(KeyCode key)
		{
			return Pressed == key;
		}
	}
}
namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name;
	}
	public static class SceneManager
	{
		public static int Loads;
		static Scene active;
		public static Scene GetActiveScene()
		{
			return active;
		}
		public static void LoadScene(string sceneName)
		{
			// Loads at once, clearing all live objects; Unity finishes LoadScene on a later frame.
			Object.live.Clear();
			active.name = sceneName;
			Loads++;
		}
	}
}
namespace UnityEngine.Rendering.PostProcessing
{
	public class PostProcessLayer : MonoBehaviour
	{
	}
	public class PostProcessVolume : MonoBehaviour
	{
	}
}
namespace UnityEditor
{
	public class ActiveEditorTracker
	{
	}
}
namespace UnityEditorInternal
{
	public static class LogEntries
	{
		public static List<string> Lines = new();
		public static void Clear()
		{
			Lines.Clear();
		}
	}
}
namespace FistVR
{
	public class FVRMovementManager : UnityEngine.MonoBehaviour
	{
		public enum MovementMode
		{
			Teleport,
			TwinStick
		}
		public MovementMode Mode;
		public float DashSpeed;
	}
}
namespace BepInEx
{
	public class BepInPlugin : Attribute
	{
		public BepInPlugin(string guid, string name, string version)
		{
		}
	}
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class BepInDependency : Attribute
	{
		public BepInDependency(string guid, string version)
		{
		}
	}
	public class BepInProcess : Attribute
	{
		public BepInProcess(string name)
		{
		}
	}
	public class ManualLogSource
	{
		public void LogMessage(object data)
		{
			Console.WriteLine(data);
		}
	}
	public class BaseUnityPlugin : UnityEngine.MonoBehaviour
	{
		protected ManualLogSource Logger = new();
	}
}
namespace OtherLoader
{
	public class OtherLoader
	{
		public static List<string> Registered = new();
		public static void RegisterDirectLoad(string folderPath, string guid, string dependency, string loadFirst, string loadAny, string loadLast)
		{
			string path = Path.Combine(folderPath, loadAny);
			File.ReadAllBytes(path);
			Registered.Add(guid + ": " + path);
		}
	}
}
