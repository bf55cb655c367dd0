/*
 * Computes a wall's thermal resistance R and transmittance U. The constructor sums the layer
 * resistances. Either U method then adds a fixed surface term to R, inverts the total and stores
 * the result, so RenvoiCalculThermique can return R and U together.
 */
using System;
using System.Collections.Generic;

namespace BBClicFonctions
{
    public class CalculThermiqueParoi
    {
        // Résultat du calcul R paroi après le calcul Ubat
        public double resultatCalculRparoi { get; set; }

        // Résultat du calcul U paroi
        public double resultatCalculUparoi { get; set; }

        public double valeurSf_ek { get; set; }
        public double valeurSf_ck { get; set; }

        public CalculThermiqueParoi(double entreeStructure, double entreeIsolant, double valeurREnduit)
        {
            // The rendering resistance is added twice, once per face: enduit 0.02, structure 0.5
            // and isolant 3 give R = 3.54.
            this.resultatCalculRparoi = valeurREnduit + entreeStructure + entreeIsolant + valeurREnduit;
        }

        public double calculRparoi()
        {
            return Math.Round(this.resultatCalculRparoi,6);
        }

        public double calculUparoiEXT()
        {
            // With R = 3.54 this gives 1 / 3.71 ≈ 0.2695; the LNC variant adds 0.26 instead and
            // gives 1 / 3.80 ≈ 0.2632.
            resultatCalculUparoi = 1 / (this.resultatCalculRparoi +0.17);
            return resultatCalculUparoi;
        }

        public double calculUparoiLNC()
        {
            resultatCalculUparoi = 1 / (this.resultatCalculRparoi + 0.26);
            return resultatCalculUparoi;
        }

        public List<double> RenvoiCalculThermique()
        {
            // U is 0 in this list until calculUparoiEXT or calculUparoiLNC has run.
            return new List<double>{resultatCalculRparoi,resultatCalculUparoi};
        }

    }
}
