/*
 * Derives the two factors Sf_ck and Sf_ek from a wall U value and a coefficient CAS, rounds each
 * to six decimals, and returns them as a list in ek, ck order.
 */
using System;
using System.Collections.Generic;

namespace BBClicFonctions
{
    public class facteurSolaireParoi
    {
        public double valeurSf_ek { get; set; }
        public double valeurSf_ck { get; set; }

        public facteurSolaireParoi(double valeurUparoi, double valeurCAS)
        {
            this.valeurSf_ck = Math.Round(valeurCAS * 0.04 * valeurUparoi, 6);
            // For U = 0.2695 and CAS = 0.6: 1/U ≈ 3.7106, plus 0.03 gives 3.7406, and its inverse
            // is 0.26734; times 0.042 this gives 0.011228, while Sf_ck is 0.006468. U = 0 yields 0
            // for both, through double infinities.
            this.valeurSf_ek = Math.Round(valeurCAS * 0.07 * (1 / (0.03 + 1 / valeurUparoi)), 6);
        }

        public List<double> resulats()
        {
            return new List<double> { valeurSf_ek, valeurSf_ck };
        }
    }
}
