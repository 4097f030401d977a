// Stand-in for BepInEx and the game: loads the plug-in, then opens the settings menu online.
using UnhollowerBaseLib;
using UnityEngine;

new GameSettingsUnlocker_BepInEx.Main().Load();
// Kept here: the plug-in replaces the menu's array.
var options = new Il2CppReferenceArray<Transform>(0);
foreach (var argument in args)
{
    options.Add(new Transform { name = argument });
}
new JCLABFFHPEO { HideForOnline = options }.OnEnable();
foreach (var option in options)
{
    System.Console.WriteLine(option.name + (option.active ? ": shown" : ": hidden"));
}

namespace BepInEx.IL2CPP
{
    public class BepInPlugin : System.Attribute
    {
        public BepInPlugin(string id, string name, string version) { }
    }

    public abstract class BasePlugin
    {
        public abstract void Load();
    }
}

namespace UnhollowerBaseLib
{
    public class Il2CppReferenceArray<T> : System.Collections.Generic.List<T>
    {
        public Il2CppReferenceArray(long size) : base(new T[size]) { }
    }
}

namespace UnityEngine
{
    public class Transform
    {
        public string name;
        public bool active = true;
    }
}

// The game's settings menu: opened online, it hides each option in HideForOnline.
public class JCLABFFHPEO
{
    public Il2CppReferenceArray<Transform> HideForOnline;

    public void OnEnable() { HideForOnline.ForEach(option => option.active = false); }
}
