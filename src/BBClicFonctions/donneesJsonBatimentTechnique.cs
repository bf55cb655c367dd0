/*
 * Plain record of a building's numeric technical values, reached from the donnees_technique
 * property; every member is a double, so both whole and decimal values fit.
 */
using System.Text.Json;
using System.Text.Json.Serialization;


namespace BBClicFonctions
{
    /// <summary>
    /// Definition des types utilise dans el JSON "batiment_donnees.json"
    /// </summary>
    public class donneesJsonBatimentTechnique
    {
        public double SHAB { get; set; }
        public double hauteur_plancher_exterieure { get; set; }
        public double hauteur_plancherVS_exterieure { get; set; }
        public double perimetreVS { get; set; }
        public double surfaceVS { get; set; }
        public double epaisseurVoile { get; set; }
        public double longueurRefendVS { get; set; }
        public double aireVentilationVS { get; set; }
        public double vitesseVentilationVs { get; set; }

}

}
