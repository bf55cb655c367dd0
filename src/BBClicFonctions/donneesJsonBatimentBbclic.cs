/*
 * Five independent boolean flags, one per named building element, all false until set.
 */
namespace BBClicFonctions
{
    public class donneesJsonBatimentBbclic
    {
        public bool plancher_bas { get; set; }
        public bool plancher_intermediaire { get; set; }
        public bool plancher_haut { get; set; }
        public bool comble { get; set; }
        public bool toiture_terrasse { get; set; }
    }
}
