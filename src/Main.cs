/*
 * Registers as a BepInEx plugin whose Load applies all Harmony patches in this assembly; the one
 * patch empties the settings menu's HideForOnline array each time the menu is enabled.
 */
using BepInEx.IL2CPP;
using BepInEx;
using HarmonyLib;
using UnhollowerBaseLib;
using UnityEngine;

namespace GameSettingsUnlocker_BepInEx
{
    [BepInPlugin(id, "Game settings unlocker", "1.0.0")]
    public class Main : BasePlugin
    {
        #region [ Fields ]

        public const string id = "ru.example.gamesettingsunlocker";

        #endregion

        public override void Load()
        {
            // With no argument, PatchAll scans the calling assembly for HarmonyPatch classes,
            // which picks up GameSettingsMenu_OnEnable.
            Harmony.PatchAll();
        }

        public Harmony Harmony { get; } = new Harmony(id);
    }

    [HarmonyPatch(typeof(JCLABFFHPEO), "OnEnable")]
    public static class GameSettingsMenu_OnEnable
    {
        public static void Prefix(ref JCLABFFHPEO __instance)
        {
            // As a prefix, this replacement is in place before the menu's own OnEnable body runs.
            __instance.HideForOnline = new Il2CppReferenceArray<Transform>(0);
        }
    }
}
