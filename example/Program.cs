// Plays the hosts' part: BepInEx's Awake, then Unity's scene, Start, and a frame a line of input.
using System.Reflection;
using FistVR;
using UnityEditorInternal;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.SceneManagement;

// Awake is private, so it is called by reflection; it registers the asset bundle with OtherLoader,
// and the next line prints what was registered.
Send(new MeatBeat_ScannerPlugin(), "Awake");
OtherLoader.OtherLoader.Registered.ForEach(Console.WriteLine);
int built = 0;
FVRMovementManager manager = null;
SceneReloader reloader = null;
SceneManager.LoadScene("MeatBeat_Scanner");
Build();
string line;
while ((line = Console.ReadLine()) != null)
{
	LogEntries.Lines.Add(line);
	// Case-insensitive: r or R holds R, t or T holds T, and any other line holds no key.
	Input.Pressed = line.ToUpper() switch { "R" => KeyCode.R, "T" => KeyCode.T, _ => null };
	Send(reloader, "Update");
	Build();
}

void Build()
{
	// Each LoadScene bumps Loads and wipes all live objects, so a new scene needs a fresh manager,
	// post-processing and reloader. If the reloader's Start loads again, Loads passes built and
	// the loop rebuilds: built 0 and Loads 1 give one pass, and a reload inside it makes Loads 2
	// and a second pass.
	while (built < SceneManager.Loads)
	{
		built = SceneManager.Loads;
		manager = new FVRMovementManager();
		new PostProcessLayer();
		new PostProcessVolume();
		reloader = new SceneReloader();
		LogEntries.Lines.Add("Loaded " + SceneManager.GetActiveScene().name);
		Send(new MovementOptionsConfigurator { movementManager = manager }, "Start");
		Send(reloader, "Start");
	}
	Console.WriteLine($"loads: {SceneManager.Loads}, {manager.Mode} at dash speed {manager.DashSpeed}, post-processing left: {MonoBehaviour.FindObjectsOfType<MonoBehaviour>().Count(o => o is PostProcessLayer or PostProcessVolume)}, console lines: {LogEntries.Lines.Count}");
}

static void Send(object target, string message)
{
	// Only non-public instance methods are found, and they are called without arguments.
	target.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, null);
}
