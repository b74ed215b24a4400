/*
 * Adds a fixed 5,900,000 to the computed warehouse load capacity while Warehouse is on.
 */
using HarmonyLib;

namespace BiggerBag
{
    [HarmonyPatch(typeof(GameData.Domains.Taiwu.TaiwuDomain), "CalcWarehouseMaxLoad")]
    internal class CalcWarehouseMaxLoad_Patch
    {
        public static void Postfix(ref int __result)
        {
            if (!BiggerBag.Warehouse) return;
            __result += 5900000;
        }
    }
}
