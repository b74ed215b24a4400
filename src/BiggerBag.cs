/*
 * Holds four static switches that the Harmony postfix patches read on each call to decide whether
 * to raise a game limit. OnModSettingUpdate refreshes all four from the settings stored under this
 * mod's id, so the patches only see a changed setting after it runs.
 */
using GameData.Domains;
using HarmonyLib;
using TaiwuModdingLib.Core.Plugin;

namespace BiggerBag
{
    [PluginConfig("BiggerBag_Backend", "Taldanix", "0.0.1")]
    public class BiggerBag : TaiwuRemakeHarmonyPlugin
    {
        /// <summary>
        /// 为主团成员提供更大的负重
        /// </summary>
        static public bool TaiwuTeam;

        /// <summary>
        /// 为所有人提供更大的负重
        /// </summary>
        static public bool Everyone;

        /// <summary>
        /// 增加太吾村仓库上限
        /// </summary>
        static public bool Warehouse;

        /// <summary>
        /// 增加被绑架人的数量上限
        /// </summary>
        static public bool KidnapSlot;

        public override void OnModSettingUpdate()
        {
            // Each key comes from nameof, so renaming a field changes which setting it reads.
            DomainManager.Mod.GetSetting(ModIdStr, nameof(TaiwuTeam), ref TaiwuTeam);
            DomainManager.Mod.GetSetting(ModIdStr, nameof(Everyone), ref Everyone);
            DomainManager.Mod.GetSetting(ModIdStr, nameof(Warehouse), ref Warehouse);
            DomainManager.Mod.GetSetting(ModIdStr, nameof(KidnapSlot), ref KidnapSlot);
        }
    }
}
