/*
 * Groups one wall type's code, label, Uk value and its Sf_ek and Sf_ck factors.
 */
namespace BBClicFonctions
{
    public class proprietesParoi
    {
        public int typeParoi { get; set;}
        public string texteParoi { get; set; }
        public double valeurUk { get; set; }
        public double valeurSf_ek { get; set; }
        public double valeurSf_ck { get; set; }

        /// <summary>
        /// Takes Sf_ek before Sf_ck, the same order in which facteurSolaireParoi.resulats lists
        /// them.
        /// </summary>
        public proprietesParoi(int typeParoi, string texteParoi, double valeurUk, double valeurSf_ek, double valeurSf_ck)
        {
            this.typeParoi = typeParoi;
            this.texteParoi = texteParoi;
            this.valeurUk = valeurUk;
            this.valeurSf_ek = valeurSf_ek;
            this.valeurSf_ck = valeurSf_ck;
        }
    }
}
