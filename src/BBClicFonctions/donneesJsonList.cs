using System.Text.Json;
using System.Text.Json.Serialization;


namespace BBClicFonctions
{
    /// <summary>
    /// Definition des types utilise dans el JSON "batiment_donnees.json"
    /// </summary>
    public class donneesJsonList
    {
        public int index { get; set; }
        public int valeur { get; set; }

}

}
