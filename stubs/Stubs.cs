// Stand-ins for what can't be had here: the game's host (BepInEx's chainloader calling Awake),
// BepInEx, HarmonyX (handed on to Lib.Harmony), OtherLoader and Sodalite.
extern alias LibHarmony;
using System;
using System.IO;
using System.Reflection;

// Loads each assembly named in args, instantiates every BepInPlugin-marked type and invokes its
// non-public instance Awake.
foreach (var path in args)
	foreach (var type in Assembly.LoadFrom(path).GetTypes())
		if (type.IsDefined(typeof(BepInEx.BepInPlugin), false))
			type.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Activator.CreateInstance(type), null);

namespace BepInEx
{
	public class BaseUnityPlugin
	{
		protected Logging.ManualLogSource Logger { get; } = new();
	}

	public class BepInPlugin : Attribute
	{
		public BepInPlugin(string GUID, string Name, string Version) { }
	}
}

namespace BepInEx.Logging
{
	/// <summary>
	/// Empty, unlike BepInEx's, which has LogInfo.
	/// </summary>
	public class ManualLogSource { }
}

namespace HarmonyLib
{
	public class Harmony
	{
		public static void CreateAndPatchAll(Assembly assembly, string harmonyInstanceId) => new LibHarmony::HarmonyLib.Harmony(harmonyInstanceId).PatchAll(assembly);
	}
}

namespace OtherLoader
{
	public class OtherLoader
	{
		public static void RegisterDirectLoad(string folderPath, string guid, string dependencies, string loadFirst, string loadAny, string loadLast) => Console.WriteLine($"OtherLoader: {guid} loads {loadAny} from {folderPath}");
	}
}

namespace Sodalite.Api
{
	public class GameAPI
	{
		public static void PreloadAllAssets(string path) => Console.WriteLine($"Sodalite: preloads {path}, {File.ReadAllBytes(path).Length} bytes");
	}
}
