/*
 * Keeps a fixed in-memory table of twelve materials. Each entry is a name plus four numbers, which
 * the Material constructor wraps in their own Variable objects. The table is filled once in the
 * DBMaterial constructor and exposed as a public list field, so callers can read or change it
 * directly.
 */
using System.Collections.Generic;

namespace Solletia.SolletiaBase
{
    public class DBMaterial
    {
        public List<Material> Data = new List<Material>();

        public DBMaterial()
        {
            // Arguments follow the constructor order: name, density, specific heat, thickness,
            // absorbtion.
            Data.Add(new Material("SS400", 7860, 490, 0.012, 1));
            Data.Add(new Material("SUS304", 7920, 499, 0.012, 1));
            Data.Add(new Material("SUS304L", 7930, 500, 0.012, 1));
            Data.Add(new Material("SUS316", 7980, 500, 0.012, 1));
            Data.Add(new Material("SUS316L", 7980, 500, 0.012, 1));
            Data.Add(new Material("SUH660", 7940, 460, 0.012, 1));
            Data.Add(new Material("A5052P-H34", 2680, 900, 0.012, 1));
            Data.Add(new Material("A5083P-H32", 2660, 900, 0.012, 1));
            Data.Add(new Material("A5083P-O", 2660, 900, 0.012, 1));
            Data.Add(new Material("A5083P-H112", 2660, 900, 0.012, 1));
            Data.Add(new Material("A5052P-O", 2680, 880, 0.012, 1));
            Data.Add(new Material("A6063P-T6", 2690, 900, 0.012, 1));
        }
    }

    public class Material
    {
        public string JpName { get; set; }
        public Variable Density { get; set; }
        public Variable SpecificHeat { get; set; }
        public Variable Thickness { get; set; }
        public Variable Absorbtion { get; set; }

        /// <summary>
        /// Each number becomes a new Variable in the DefaultInput state, so changing one material's
        /// value does not touch another entry.
        /// </summary>
        public Material(string n, double dens, double sh, double th, double ab)
        {
            JpName = n;
            Density = new Variable(dens);
            SpecificHeat = new Variable(sh);
            Thickness = new Variable(th);
            Absorbtion = new Variable(ab);
        }
    }
}
