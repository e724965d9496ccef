/*
 * Starts the plugin under BepInEx: Awake publishes the logger statically, applies every Harmony
 * patch in this assembly, then registers the assembly's folder with OtherLoader for direct
 * loading.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using System.IO;
using System.Reflection;

namespace elvavel.RUST_Melees
{
    public partial class RUST_MeleesPlugin : BaseUnityPlugin
    {
        static readonly string BasePath;
        internal new static ManualLogSource Logger;

        static RUST_MeleesPlugin()
        {
            // Resolved once, before any Awake call, to the folder holding this DLL.
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        void Awake()
        {
            // Static so static code can log without a plugin instance.
            Logger = base.Logger;
            this.LoadAssets();
        }

        void LoadAssets()
        {
            new Harmony("elvavel.RUST_Melees").PatchAll(Assembly.GetExecutingAssembly());

            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "elvavel.RUST_Melees", "", "", "rustmelee", "");
        }
    }
}
