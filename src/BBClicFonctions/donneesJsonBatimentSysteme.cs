using System.Text.Json;
using System.Text.Json.Serialization;


namespace BBClicFonctions
{
    /// <summary>
    /// Definition des types utilise dans el JSON "batiment_donnees.json"
    /// </summary>
    public class donneesJsonBatimentSysteme
    {        
        public int id { get; set; }
        public string nom { get; set; }
        public string chauffage { get; set; }
        public string ECS { get; set; }
        public string ventilation { get; set; }
        public string fichier { get; set; }
}

}
