/*
 * Exercises the BiggerBag plugin's patches against the shared static DomainManager world state,
 * checking the raw getters before and after settings change. The static constructor patches the
 * process once under mod id "m". Each test then writes the world values it needs and calls Set
 * before asserting. Changes to the world persist between tests because the state is static.
 */
using GameData.Domains;
using GameData.Domains.Character;
using Xunit;

namespace Tests
{
    // One class: the patches are process-wide.
    public class BiggerBagTests
    {
        static readonly BiggerBag.BiggerBag Plugin = new() { ModIdStr = "m" };

        static BiggerBagTests()
        {
            Plugin.Initialize();
        }

        /// <summary>
        /// Writes all four keys on every call, so keys left out are turned off rather than kept
        /// from an earlier test; Set() turns everything off.
        /// </summary>
        static void Set(params string[] on)
        {
            foreach (var key in new[] { "TaiwuTeam", "Everyone", "Warehouse", "KidnapSlot" })
                DomainManager.Mod.Settings[("m", key)] = System.Array.IndexOf(on, key) >= 0;
            Plugin.OnModSettingUpdate();
        }

        [Fact]
        public void CarryLoad()
        {
            // Adding to the static group set persists after this test ends.
            DomainManager.Taiwu.GroupCharIds.Add(2);
            var member = new Character { Id = 2, MaxInventoryLoad = 10 };
            var other = new Character { Id = 3 };
            Set("TaiwuTeam");
            // 10 + 5,900,000: the raw load plus the bonus for a group member.
            Assert.Equal(5900010, member.GetMaxInventoryLoad());
            Assert.Equal(0, other.GetMaxInventoryLoad());
            Set("TaiwuTeam", "Everyone");
            Assert.Equal(5900010, member.GetMaxInventoryLoad());
            // With "Everyone" on, id 3 gets the bonus even though it is outside the group: 0 +
            // 5,900,000.
            Assert.Equal(5900000, other.GetMaxInventoryLoad());
            Set();
            Assert.Equal(10, member.GetMaxInventoryLoad());
        }

        [Fact]
        public void Warehouse()
        {
            var taiwu = DomainManager.Taiwu;
            taiwu.MaterialResourceMaxCount = 1;
            taiwu.WarehouseMaxLoad = 2;
            Set("Warehouse");
            // The material cap gains 59,000,000 (1 becomes 59,000,001), ten times the warehouse
            // bonus (2 becomes 5,900,002).
            Assert.Equal(59000001, taiwu.CalcMaterialResourceMaxCount());
            Assert.Equal(5900002, taiwu.CalcWarehouseMaxLoad());
        }

        [Fact]
        public void KidnapSlot()
        {
            DomainManager.Taiwu.TaiwuCharId = 1;
            DomainManager.Character.Kidnapped[1] = new() { 5, 6, 7, 8, 9 };
            var taiwu = new Character { Id = 1, KidnapMaxSlotCount = 3 };
            var other = new Character { Id = 4, KidnapMaxSlotCount = 3 };
            Set("KidnapSlot");
            // The Taiwu (id 1) holds 5 captives over a base of 3 and gets 5; id 4 keeps its own 3.
            Assert.Equal(5, taiwu.GetKidnapMaxSlotCount());
            Assert.Equal(3, other.GetKidnapMaxSlotCount());
            taiwu.KidnapMaxSlotCount = 9;
            // A base of 9 above the 5 captives comes back unchanged, so the larger value wins.
            Assert.Equal(9, taiwu.GetKidnapMaxSlotCount());
        }
    }
}
