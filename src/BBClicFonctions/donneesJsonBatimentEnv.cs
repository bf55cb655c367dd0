using System.Text.Json;
using System.Text.Json.Serialization;


namespace BBClicFonctions
{
    /// <summary>
    /// Definition des types utilise dans el JSON "batiment_donnees.json"
    /// </summary>
    public class donneesJsonBatimentEnv
    {
        public double ice_batiment { get; set; }
}

}
