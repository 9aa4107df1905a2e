/*
 * A BepInEx plugin that, on Awake, exposes its logger statically, applies this assembly's Harmony
 * patches, registers its own folder with OtherLoader and preloads the mw_mk13_mod7 asset file
 * through Sodalite.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using Sodalite.Api;

namespace TalsaRa.MK13_MOD7;

[BepInPlugin("TalsaRa.MK13_MOD7", "MK13_MOD7", "1.0.0")]
public partial class MK13_MOD7Plugin : BaseUnityPlugin
{
    private static readonly string BasePath;
    internal new static ManualLogSource Logger;

    static MK13_MOD7Plugin()
    {
        // Resolved once, this is the folder holding the plugin DLL, which both loaders below read
        // from.
        BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
    }

    private void Awake()
    {
        Logger = base.Logger;
        LoadAssets();
    }

    private void LoadAssets()
    {
        Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "TalsaRa.MK13_MOD7");
        OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "TalsaRa.MK13_MOD7", "", "", "mk13mod7", "");
        GameAPI.PreloadAllAssets(Path.Combine(BasePath, "mw_mk13_mod7"));
    }
}
