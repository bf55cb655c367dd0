/*
 * Groups one linear item's type code, label, Psil value and its two factors Sf_el and Sf_cl. All
 * five are set by the constructor and stay writable afterwards.
 */
namespace BBClicFonctions
{
    public class proprietePsil
    {
        public int typeLineique { get; set; }
        public string texteLineique { get; set; }
        public double valeurPsil { get; set; }
        public double valeurSf_el { get; set; }
        public double valeurSf_cl { get; set; }

        public proprietePsil(int typeLineique, string texteLineique, double valeurPsil, double valeurSf_el, double valeurSf_cl)
        {
            this.typeLineique = typeLineique;
            this.texteLineique = texteLineique;
            this.valeurPsil = valeurPsil;
            this.valeurSf_el = valeurSf_el;
            this.valeurSf_cl = valeurSf_cl;
        }
    }
}
