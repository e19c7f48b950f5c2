/*
 * Holds a fixed in-memory table of fuels, each with a Japanese name, a combustion rate and an
 * emittance, built by the constructor of each DBFuel instance. Calc multiplies its phi values by
 * the selected fuel's Emittance, so the last number in each entry directly scales every computed
 * intensity.
 */
using System.Collections.Generic;
using Solletia.WrControl;

namespace Solletia.SolletiaBase
{
    public class DBFuel
    {
        /// <summary>
        /// Entries stay in the order added below. Nothing here sorts the list or removes duplicate
        /// names, so any index into it refers to that order.
        /// </summary>
        public List<Fuel> Data = new List<Fuel>();

        public DBFuel()
        {
            // Arguments are the name, the combustion rate, then the emittance, matching the Fuel
            // constructor.
            Data.Add(
                new Fuel(
                    "ガソリン・ナフサ",
                    8.0E-5,
                    58
                )
            );
            Data.Add(
                new Fuel(
                    "カフジ原油",
                    5.2E-5,
                    41
                )
            );
            Data.Add(
                new Fuel(
                    "灯油",
                    7.8E-5,
                    50
                )
            );
            Data.Add(
                new Fuel(
                    "軽油",
                    5.5E-05,
                    42
                )
            );
            Data.Add(
                new Fuel(
                    "重油",
                    2.8E-5,
                    23
                )
            );
            Data.Add(
                new Fuel(
                    "ベンゼン",
                    1.0E-4,
                    62
                )
            );
            Data.Add(
                new Fuel(
                    "n-ヘキサン",
                    1.2E-4,
                    85
                )
            );
            // Emittance 9.8 is the smallest in the table, so this entry gives the lowest intensity
            // for a given phi; 134 further down is the largest.
            Data.Add(
                new Fuel(
                    "メタノール",
                    2.8E-5,
                    9.8
                )
            );
            Data.Add(
                new Fuel(
                    "エタノール",
                    3.3E-5,
                    12
                )
            );
            Data.Add(
                new Fuel(
                    "LNG(メタン)",
                    1.7E-4,
                    76
                )
            );
            Data.Add(
                new Fuel(
                    "エチレン",
                    2.1E-4,
                    134
                )
            );
            Data.Add(
                new Fuel(
                    "プロパン",
                    1.4E-4,
                    74
                )
            );
            Data.Add(
                new Fuel(
                    "プロピレン",
                   1.3E-4,
                    73
                )
            );
            Data.Add(
                new Fuel(
                    "n-ブタン",
                    1.5E-4,
                    83
                )
            );
            Data.Add(
                new Fuel(
                    "トルエン",
                    1.6E-4,
                    83
                )
            );
            Data.Add(
                new Fuel(
                    "メチルシクロヘキサン",
                    1.2E-4,
                    83
                )
            );
        }

    }
    /// <summary>
    /// One fuel row, whose numbers are stored as Variable objects and read through .Value, as Calc
    /// does with Emittance.
    /// </summary>
    public class Fuel
    {
        public string JpName { get; set; }
        public Variable CombRate { get; set; }
        public Variable Emittance { get; set; }

        /// <summary>
        /// Each call creates new Variable instances, so changing one Fuel's values does not affect
        /// another Fuel.
        /// </summary>
        public Fuel(string n, double r, double e)
        {
            this.JpName = n;
            this.CombRate = new Variable(r);
            this.Emittance = new Variable(e);
        }
    }
}
