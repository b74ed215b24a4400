// Stand-in for the game's GameData and TaiwuModdingLib, over a world state the caller sets.
using System.Collections.Generic;

namespace TaiwuModdingLib.Core.Plugin
{
    public class PluginConfigAttribute : System.Attribute
    {
        public PluginConfigAttribute(string pluginName, string creatorId, string pluginVersion) { }
    }

    public abstract class TaiwuRemakeHarmonyPlugin
    {
        public string ModIdStr;

        // Called once by the game, after creating the plugin.
        public void Initialize()
        {
            new HarmonyLib.Harmony(ModIdStr).PatchAll(GetType().Assembly);
        }

        public virtual void OnModSettingUpdate() { }
    }
}

namespace GameData.Domains
{
    public static class DomainManager
    {
        public static ModDomain Mod = new();
        public static Taiwu.TaiwuDomain Taiwu = new();
        public static Character.CharacterDomain Character = new();
    }

    public class ModDomain
    {
        public Dictionary<(string, string), bool> Settings = new();

        public void GetSetting(string modIdStr, string key, ref bool value)
        {
            if (Settings.TryGetValue((modIdStr, key), out bool held)) value = held;
        }
    }
}

namespace GameData.Domains.Taiwu
{
    public class TaiwuDomain
    {
        public int TaiwuCharId, MaterialResourceMaxCount, WarehouseMaxLoad;
        public HashSet<int> GroupCharIds = new();

        public int GetTaiwuCharId() => TaiwuCharId;
        public HashSet<int> GetGroupCharIds() => GroupCharIds;
        public int CalcMaterialResourceMaxCount() => MaterialResourceMaxCount;
        public int CalcWarehouseMaxLoad() => WarehouseMaxLoad;
    }
}

namespace GameData.Domains.Character
{
    public class Character
    {
        public int Id, MaxInventoryLoad, KidnapMaxSlotCount;

        public int GetId() => Id;
        public int GetMaxInventoryLoad() => MaxInventoryLoad;
        public int GetKidnapMaxSlotCount() => KidnapMaxSlotCount;
    }

    public class KidnappedCharacterList : List<int>
    {
        public int GetCount() => Count;
    }

    public class CharacterDomain
    {
        public Dictionary<int, KidnappedCharacterList> Kidnapped = new();

        public KidnappedCharacterList GetSomeoneKidnapCharacters(int charId) => Kidnapped[charId];
    }
}
