/*
 * Stores one project parameter as a name and a text value, with an optional list index, index text
 * and unit index.
 */
namespace BBClicFonctions
{
    public class parametresProjet
    {
        public string nomParametre { get; set; }
        public string valeurParametre { get; set; }

        public int indexListe { get; set; }
        public string indexTexte { get; set; }
        public int indexUnite { get; set; }

        /// <summary>
        /// Defaults when omitted: indexListe -1, indexTexte null and indexUnite 0.
        /// </summary>
        public parametresProjet(string nomParametre, string valeurParametre, int indexListe = -1, string indexTexte = null, int indexUnite = 0)
        {
            this.nomParametre = nomParametre;
            this.valeurParametre = valeurParametre;
            this.indexListe = indexListe;
            this.indexTexte = indexTexte;
            this.indexUnite = indexUnite;
        }

    }
}
