/*
 * When KidnapSlot is on, adjusts the kidnap slot limit for the Taiwu character only; other
 * characters keep the game's value.
 */
using GameData.Domains;
using GameData.Domains.Character;
using HarmonyLib;

namespace BiggerBag
{
    [HarmonyPatch(typeof(Character), "GetKidnapMaxSlotCount")]
    class GetKidnapMaxSlotCount_Patch
    {
        public static void Postfix(Character __instance, ref int __result)
        {
            if (!BiggerBag.KidnapSlot) return;

            int taiwuCharId = DomainManager.Taiwu.GetTaiwuCharId();
            if (taiwuCharId == __instance.GetId())
            {
                int count = DomainManager.Character.GetSomeoneKidnapCharacters(taiwuCharId).GetCount();
                // The limit only ever rises, to match the current count: a limit of 3 with 5 held
                // becomes 5.
                if (__result < count) __result = count;
            }
        }
    }
}
