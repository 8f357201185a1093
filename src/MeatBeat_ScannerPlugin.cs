/*
 * Registers this mod's asset bundle with OtherLoader when BepInEx loads the plugin in h3vr.exe,
 * after the listed dependency plugins. Awake logs around LoadAssets, which does the registration.
 */
using BepInEx;
using System.IO;
using System.Reflection;
using UnityEngine;
using OtherLoader;
using FistVR;

	[BepInPlugin("sellelia.MeatBeat_Scanner", "MeatBeat_Scanner", "1.0.0")]
	[BepInDependency("h3vr.otherloader", "1.1.5")]
	[BepInDependency("h3vr.sellelia.meat_beat_scanner", "1.0.0")]
	[BepInDependency("h3vr.sellelia.openscripts.mag_pose_cycler", "1.0.0")]
	[BepInDependency("h3vr.sellelia.movable_weapon_part", "1.0.0")]
	[BepInProcess("h3vr.exe")]
	public partial class MeatBeat_ScannerPlugin: BaseUnityPlugin
	{
		/// <summary>
		/// Evaluated once at type load, so the bundle is looked up beside this plugin's DLL.
		/// </summary>
		static readonly string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		private void Awake()
		{
			Logger.LogMessage("Loading asset bundles...");
			LoadAssets();
			Logger.LogMessage("Asset bundles Loaded!");
		}
		private void LoadAssets()
		{
			OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "sellelia.MeatBeat_Scanner", "", "", "assetbundle_meatbeatscanner", "");
		}
	}
