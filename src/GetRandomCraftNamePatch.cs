/*
 * Replaces the name returned by Crafting.GetRandomCraftName with one from NameGenerator, and keeps
 * the game's own name if generation throws.
 */
using System;
using HarmonyLib;
using TaleWorlds.Core;
using TaleWorlds.Localization;

namespace ItemNameGenerator
{

    [HarmonyPatch(typeof(Crafting),"GetRandomCraftName")]
    class GetRandomCraftNamePatch
    {
        static void Postfix(ref TextObject __result)
        {
            try
            {
                __result = new TextObject(NameGenerator.GenerateName());
            }
            catch (Exception)
            {
            }
        }
    }
}
