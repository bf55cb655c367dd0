/*
 * Carries one result line: a label, a text value, a numeric value and a coefficient string.
 */
namespace BBClicFonctions
{
    public class dataBBClic
    {
        public string texte { get; set; }
        public string valeur { get; set; }
        public double valeur_numeric { get; set; }
        public string coefficient { get; set; }
        /// <summary>
        /// Sets only the text value, so valeur_numeric stays 0; extraireDonneesEnv builds its
        /// entries this way.
        /// </summary>
        public dataBBClic(string texte, string valeur, string coefficient = null)
        {
            this.texte = texte;
            this.valeur = valeur;
            this.coefficient = coefficient;
        }

        /// <summary>
        /// Sets only the numeric value and leaves valeur null; coefficient is null unless it is
        /// given.
        /// </summary>
        public dataBBClic(string texte, double valeur, string coefficient = null)
        {
            this.texte = texte;
            this.valeur_numeric = valeur;
            this.coefficient = coefficient;
        }

        /// <summary>
        /// Sets both values; extraireDonneesRT passes the list id as the text value here.
        /// </summary>
        public dataBBClic(string texte, string valeurStr, double valeurNum, string coefficient = null)
        {
            this.texte = texte;
            this.valeur = valeurStr;
            this.valeur_numeric = valeurNum;
            this.coefficient = coefficient;
        }
    }
}
