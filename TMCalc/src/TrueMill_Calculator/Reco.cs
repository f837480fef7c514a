/*
 * Reco holds a diameter and three low, mid and high triples; the constructor fills fixed starting
 * values (100 for diam, 1, 2 and 3 for each triple).
 */
using System;

namespace TrueMill_Calculator
{
    public class Reco
    {
        public Double diam;
        public lmh SFM;
        public lmh Chip;
        public lmh TEA;

        public Reco()
        {
            diam = 100.0f;
            SFM.low = 1.0f;
            SFM.mid = 2.0f;
            SFM.high = 3.0f;
            Chip.low = 1.0f;
            Chip.mid = 2.0f;
            Chip.high = 3.0f;
            TEA.low = 1.0f;
            TEA.mid = 2.0f;
            TEA.high = 3.0f;
        }
        /// <summary>
        /// Starts from a default Reco and then overwrites all four fields, so none of the defaults
        /// survive.
        /// </summary>
        public Reco Copy()
        {
            Reco xx = new Reco();

            xx.diam = diam;
            xx.SFM = SFM;
            xx.Chip = Chip;
            xx.TEA = TEA;

            return xx;
        }
    }
}
