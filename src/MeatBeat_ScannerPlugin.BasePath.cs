using System.IO;
using System.Reflection;
using BepInEx;
using OtherLoader;

/// <summary>
/// Minimal plugin that loads the MeatBeat_Scanner mod via OtherLoader.
/// </summary>
public partial class MeatBeat_ScannerPlugin : BaseUnityPlugin
{
    static MeatBeat_ScannerPlugin()
    {
        // Set once, before any instance: BasePath is the folder that holds this built assembly.
        BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
    }
}
