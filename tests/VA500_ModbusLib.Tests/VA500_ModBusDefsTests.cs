/*
 * Checks the VA500_ModBusDefs constants by reflection: each error flag must be its own bit of the
 * 16-bit error word, grouped register addresses must step by two, and write addresses must differ
 * from their read ones.
 */
using System.Linq;
using Xunit;
using static VA500_ModbusLib.VA500_ModBusDefs;

namespace VA500_ModbusLib.Tests
{
    public class VA500_ModBusDefsTests
    {
        [Fact]
        public void ErrorWordDecodesByBitwiseAnd()
        {
            var flags = typeof(VA500_ModBusDefs).GetFields()
                .Where(f => f.FieldType == typeof(int) && (f.Name.StartsWith("ERR_") || f.Name == "DIRECTION"))
                .ToDictionary(f => f.Name, f => (int)f.GetRawConstantValue());

            // Names are sorted so the check holds in any reflection order; 0x0082 has two bits
            // set, so exactly two flags must match.
            Assert.Equal(new[] { nameof(ERR_LOW_VOLTAGE), nameof(ERR_TEMP_OUT_OF_RANGE) },
                flags.Where(f => (0x0082 & f.Value) != 0).Select(f => f.Key).OrderBy(n => n));

            int seen = 0;
            // Zero-valued flags hold no bit and are skipped.
            foreach (var flag in flags.Where(f => f.Value != 0))
            {
                // x & (x - 1) clears the lowest set bit, so it is zero only for a single bit, e.g.
                // 0x0080 & 0x007F = 0.
                Assert.True(flag.Value <= 0xFFFF && (flag.Value & (flag.Value - 1)) == 0, flag.Key + " is not one bit of the u16 word");
                Assert.True((seen & flag.Value) == 0, flag.Key + " shares a bit with another flag");
                seen |= flag.Value;
            }
        }

        [Fact]
        public void AddressesReadTogetherSitTwoApartAndWriteAddressesDiffer()
        {
            Assert.Equal(MOD_ADR_ConsumptionUP + 2, MOD_ADR_ConsumptionLO);
            Assert.Equal(MOD_ADR_ConsumptionLUP + 2, MOD_ADR_ConsumptionLLO);
            foreach (var (min, max, av) in new[] {
                (MOD_ADR_FlowMin, MOD_ADR_FlowMax, MOD_ADR_FlowAV),
                (MOD_ADR_TEMPMin, MOD_ADR_TEMPMax, MOD_ADR_TEMPAV),
                (MOD_ADR_VELOCITYMin, MOD_ADR_VELOCITYMax, MOD_ADR_VELOCITYAV) })
            {
                Assert.Equal(min + 2, max);
                Assert.Equal(max + 2, av);
            }

            Assert.NotEqual(MOD_ADR_CAL_DATE, MOD_ADR_CAL_DATE_WR);
            Assert.NotEqual(MOD_ADR_BRANDNAME, MOD_ADR_BRANDNAME_WR);
            Assert.NotEqual(MOD_ADR_ETH_Mac_0, MOD_ADR_ETH_Mac_0_wr);
        }
    }
}
