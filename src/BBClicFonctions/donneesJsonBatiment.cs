/*
 * Holds one building's record as plain settable properties: identifying and display fields, a flag
 * with its list of system entries, nested technical and environmental objects, and three lists of
 * index/value pairs.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;


namespace BBClicFonctions
{
    /// <summary>
    /// Definition des types utilise dans el JSON "batiment_donnees.json"
    /// </summary>
    public class donneesJsonBatiment
    {
        public int id { get; set; }
        public string texte { get; set; }
        public int value { get; set; }
        public int idHelp { get; set; }
        public string image { get; set; }

        public donneesJsonBatimentBbclic bbclic_interne { get; set; }
        public bool systeme { get; set; }
        public List<donneesJsonBatimentSysteme> systemFiles { get; set; }
        public donneesJsonBatimentTechnique donnees_technique { get; set; }
        public donneesJsonBatimentEnv donnees_env { get; set; }

        /// <summary>
        /// The wall, linear and glazing lists all use the same index/valeur pair type, so their
        /// entries are stored identically.
        /// </summary>
        public List<donneesJsonList> bbclic_paroi { get; set; }
        public List<donneesJsonList> bbclic_lineique { get; set; }
        public List<donneesJsonList> bbclic_baie { get; set; }
    }

}
