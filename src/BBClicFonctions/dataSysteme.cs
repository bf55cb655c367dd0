/*
 * Property bag pairing an id and a nom with a fichier string.
 */
namespace BBClicFonctions
{
    public class dataSysteme
    {
        public long id { get; set; }
        public string nom { get; set; }
        public string fichier { get; set; }
    }
}
