/*
 * Adds 5,900,000 to a character's maximum inventory load, for everyone or only Taiwu group
 * members, depending on the switches.
 */
using GameData.Domains;
using GameData.Domains.Character;
using HarmonyLib;

namespace BiggerBag
{
    [HarmonyPatch(typeof(Character), "GetMaxInventoryLoad")]
    class GetMaxInventoryLoad_Patch
    {
        public static void Postfix(Character __instance, ref int __result)
        {
            // Everyone wins when both switches are on, so the bonus is added once.
            if (BiggerBag.Everyone)
            {
                __result += 5900000;
            }
            else if (BiggerBag.TaiwuTeam)
            {
                if (DomainManager.Taiwu.GetGroupCharIds().Contains(__instance.GetId()))
                {
                    __result += 5900000;
                }
            }
        }
    }
}
