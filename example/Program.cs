// Plays the game's part, with the named settings on.
using GameData.Domains;
using GameData.Domains.Character;

var taiwu = DomainManager.Taiwu;
taiwu.TaiwuCharId = 1;
taiwu.GroupCharIds.UnionWith(new[] { 1, 2 });
taiwu.MaterialResourceMaxCount = 1000;
taiwu.WarehouseMaxLoad = 500;
// The Taiwu (id 1) holds four captives, one more than the base of three kidnap slots given below.
DomainManager.Character.Kidnapped[1] = new() { 4, 5, 6, 7 };

var plugin = new BiggerBag.BiggerBag { ModIdStr = "BiggerBag" };
plugin.Initialize();
// Each command-line argument turns on the setting key of that name; keys not named stay absent.
foreach (var key in args) DomainManager.Mod.Settings[(plugin.ModIdStr, key)] = true;
plugin.OnModSettingUpdate();

// Ids 1 and 2 are group members and 3 is not, so the output shows which settings reach whom.
for (int id = 1; id <= 3; id++)
{
    var c = new Character { Id = id, MaxInventoryLoad = 100, KidnapMaxSlotCount = 3 };
    System.Console.WriteLine($"Character {id}: load {c.GetMaxInventoryLoad()}, kidnap slots {c.GetKidnapMaxSlotCount()}");
}
System.Console.WriteLine($"Materials {taiwu.CalcMaterialResourceMaxCount()}, warehouse {taiwu.CalcWarehouseMaxLoad()}");
