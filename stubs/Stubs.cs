// Stand-in for BepInEx and OtherLoader.
using System;
using System.IO;
using System.Reflection;

namespace BepInEx
{
    public class BaseUnityPlugin
    {
        /// <summary>
        /// Never assigned in this stub, so it stays null, unlike BepInEx, whose base constructor
        /// sets Logger.
        /// </summary>
        protected Logging.ManualLogSource Logger;

        static void Main(string[] args)
        {
            foreach (Type type in Assembly.LoadFrom(args[0]).GetTypes())
            {
                if (type.IsSubclassOf(typeof(BaseUnityPlugin)))
                    type.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Activator.CreateInstance(type), null);
            }
        }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
    }
}

namespace OtherLoader
{
    public class OtherLoader
    {
        public static void RegisterDirectLoad(string path, string guid, string dependencies, string loadFirst, string loadAny, string loadLast)
        {
            Console.WriteLine(guid + " loads " + File.OpenRead(Path.Combine(path, loadAny)).Name);
        }
    }
}
