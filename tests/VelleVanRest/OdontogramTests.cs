/*
 * Checks conversion between FDI tooth numbers, quadrant times ten plus tooth, and Universal
 * numbers 1 to 32 in both directions.
 */
using NUnit.Framework;
using VelleVan;

namespace Program.Tests.VelleVanRest
{
    [TestFixture]
    public class OdontogramTests
    {
        [Test]
        public void FdiAndUniversalNumbersConvertBothWays()
        {
            // 18 to 1, 11 to 8, 38 to 17 and 48 to 32 pin the ends of the quadrants, and the
            // out-of-range 19 and 33 both give 0.
            Assert.AreEqual(1, SiCAPIOdontogramm.InternationalToAmerican(18));
            Assert.AreEqual(8, SiCAPIOdontogramm.InternationalToAmerican(11));
            Assert.AreEqual(17, SiCAPIOdontogramm.InternationalToAmerican(38));
            Assert.AreEqual(32, SiCAPIOdontogramm.InternationalToAmerican(48));
            Assert.AreEqual(0, SiCAPIOdontogramm.InternationalToAmerican(19));
            Assert.AreEqual(0, SiCAPIOdontogramm.AmericanToInternational(33));
            for (int quadrant = 1; quadrant <= 4; ++quadrant)
                for (int tooth = 1; tooth <= 8; ++tooth)
                {
                    // Covers all 32 teeth, quadrants 1 to 4 and teeth 1 to 8, checking that each
                    // survives a round trip.
                    int fdi = quadrant * 10 + tooth;
                    Assert.AreEqual(fdi, SiCAPIOdontogramm.AmericanToInternational(SiCAPIOdontogramm.InternationalToAmerican(fdi)));
                }
        }
    }
}
