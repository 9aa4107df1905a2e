/*
 * Once BepInEx creates the plugin, applies every Harmony patch in this assembly, then registers
 * and preloads asset bundles from the folder holding the plugin DLL.
 */
using BepInEx;
using HarmonyLib;
using System.Reflection;

namespace BRAMETIA.MK13_MOD7
{
	[BepInPlugin("BRAMETIA.MK13_MOD7", "MK13_MOD7", "1.0.0")]
	public partial class MK13_MOD7Plugin : BaseUnityPlugin
	{
		private static readonly string BasePath;
		internal new static BepInEx.Logging.ManualLogSource Logger;

		static MK13_MOD7Plugin()
		{
			// Set once before any instance exists, so LoadAssets can rely on it.
			BasePath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		}

		// Awake is called when your plugin is created. Use this to set up your mod.
		private void Awake()
		{
			// Assigned first, so any code using the static Logger during loading finds it set.
			Logger = base.Logger;
			LoadAssets();
		}

		private void LoadAssets()
		{
			Harmony.CreateAndPatchAll(System.Reflection.Assembly.GetExecutingAssembly(), "BRAMETIA.MK13_MOD7");
			OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "BRAMETIA.MK13_MOD7", "", "", "mk13mod7", "");
			Sodalite.Api.GameAPI.PreloadAllAssets(System.IO.Path.Combine(BasePath, "mw_mk13_mod7"));
		}
	}
}
