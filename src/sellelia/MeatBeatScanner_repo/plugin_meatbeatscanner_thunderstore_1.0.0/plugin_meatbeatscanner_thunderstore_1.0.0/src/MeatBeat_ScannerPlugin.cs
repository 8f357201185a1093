using System.IO;
using System.Reflection;
using BepInEx;
using OtherLoader;

/// <summary>
/// Minimal plugin that loads the MeatBeat_Scanner mod via OtherLoader.
/// </summary>
[BepInPlugin("sellelia.MeatBeat_Scanner", "MeatBeat Scanner Mod (Thunderstore)", "1.0.0")]
public partial class MeatBeat_ScannerPlugin : BaseUnityPlugin
{
    static MeatBeat_ScannerPlugin()
    {
        BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
    }

    private void Awake()
    {
        LoadAssets();
    }

    private void LoadAssets()
    {
        // Register the MeatBeat_Scanner asset bundle for direct loading
        OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "sellelia.MeatBeat_Scanner", "", "", "assetbundle_meatbeatscanner", "");
    }
}
