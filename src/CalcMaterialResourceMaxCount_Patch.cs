/*
 * Adds a fixed 59,000,000 to the Taiwu domain's computed material resource cap while Warehouse is
 * on.
 */
using HarmonyLib;

namespace BiggerBag
{
    [HarmonyPatch(typeof(GameData.Domains.Taiwu.TaiwuDomain), "CalcMaterialResourceMaxCount")]
    internal class CalcMaterialResourceMaxCount_Patch
    {
        public static void Postfix(ref int __result)
        {
            if (!BiggerBag.Warehouse) return;
            __result += 59000000;
        }
    }
}
