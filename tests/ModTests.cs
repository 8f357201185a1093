/*
 * Checks the mod by calling its private Unity messages through reflection. The plugin's Awake
 * registers the asset bundle beside the test binaries, and the configurator's Start sets
 * twin-stick movement at dash speed 1. The reloader's first Start reloads the scene, while a later
 * one clears post-processing and the console. After that, T clears the console and R reloads.
 */
using System.Reflection;
using FistVR;
using UnityEditorInternal;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.SceneManagement;
using Xunit;

public class ModTests
{
	static void Send(object target, string message)
	{
		target.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, null);
	}

	[Fact]
	public void PluginAwakeRegistersTheBundleFromItsFolder()
	{
		Send(new MeatBeat_ScannerPlugin(), "Awake");
		Assert.Contains("sellelia.MeatBeat_Scanner: " + Path.Combine(AppContext.BaseDirectory, "assetbundle_meatbeatscanner"), OtherLoader.OtherLoader.Registered);
	}

	[Fact]
	public void ConfiguratorSetsTwinStickAtDashSpeedOne()
	{
		var manager = new FVRMovementManager();
		Send(new MovementOptionsConfigurator { movementManager = manager }, "Start");
		Assert.Equal(FVRMovementManager.MovementMode.TwinStick, manager.Mode);
		Assert.Equal(1f, manager.DashSpeed);
	}

	[Fact]
	public void ReloaderReloadsOnceThenClearsPostProcessingAndConsole()
	{
		SceneManager.LoadScene("MeatBeat_Scanner");
		// Loads is static and shared across tests, so the test counts from the value it finds, not
		// from zero.
		int loads = SceneManager.Loads;
		Send(new SceneReloader(), "Start");
		Assert.Equal(loads + 1, SceneManager.Loads);
		new PostProcessLayer();
		new PostProcessVolume();
		LogEntries.Lines.Add("Loaded");
		var reloader = new SceneReloader();
		Send(reloader, "Start");
		Assert.Equal(new[] { reloader }, MonoBehaviour.FindObjectsOfType<MonoBehaviour>());
		Assert.Empty(LogEntries.Lines);
		LogEntries.Lines.Add("t");
		Input.Pressed = KeyCode.T;
		Send(reloader, "Update");
		Assert.Empty(LogEntries.Lines);
		Input.Pressed = KeyCode.R;
		Send(reloader, "Update");
		Assert.Equal(loads + 2, SceneManager.Loads);
	}
}
