/*
 * Loads the calculation results once per instance and keeps four lists of result entries,
 * extracted under the keys "bbio", "cep", "cep_nr" and "dh". Each getter returns its cached list
 * itself rather than a copy, so a caller that edits an entry changes what later calls to that
 * getter return. Building another instance loads the results again.
 */
using BBClicFonctions;
using System.Collections.Generic;

namespace BBClic_RE2020
{
    //Affichage des résultats
    public class BBClic_RT
    {
        private BBClic_IO.ResultatCalcul resultat_CalculRT = new BBClic_IO.ResultatCalcul();
        private List<dataBBClic> sortie_RT_bbio = new List<dataBBClic>();
        private List<dataBBClic> sortie_RT_cep = new List<dataBBClic>();
        private List<dataBBClic> sortie_RT_cepnr = new List<dataBBClic>();
        private List<dataBBClic> sortie_RT_dh = new List<dataBBClic>();
        /// <summary>
        /// The results must be loaded before the four extractions, since each one reads from that
        /// loaded data.
        /// </summary>
        public BBClic_RT()
        {
            resultat_CalculRT.chargerXML();
            sortie_RT_bbio = resultat_CalculRT.extraireDonneesRT("bbio");
            sortie_RT_cep = resultat_CalculRT.extraireDonneesRT("cep");
            sortie_RT_cepnr = resultat_CalculRT.extraireDonneesRT("cep_nr");
            sortie_RT_dh = resultat_CalculRT.extraireDonneesRT("dh");
        }

        /// <summary>
        /// Returns the same list instance on every call; the constructor filled it once.
        /// </summary>
        public List<dataBBClic> getBesoinsBBIO()
        {
            foreach (dataBBClic xml in sortie_RT_bbio)
            {
                if (xml.texte == "")
                {
                    xml.texte = "";
                }
            }

            return sortie_RT_bbio;
        }

        public List<dataBBClic> getBesoinsCep()
        {
            foreach (dataBBClic xml in sortie_RT_cep)
            {
                if (xml.texte == "")
                {
                    xml.texte = "";
                }
            }

            return sortie_RT_cep;
        }
        public List<dataBBClic> getBesoinsCepNr()
        {
            foreach (dataBBClic xml in sortie_RT_cepnr)
            {
                if (xml.texte == "")
                {
                    xml.texte = "";
                }
            }

            return sortie_RT_cepnr;
        }
        public List<dataBBClic> getBesoinsdh()
        {
            foreach (dataBBClic xml in sortie_RT_dh)
            {
                if (xml.texte == "")
                {
                    xml.texte = "";
                }
            }

            return sortie_RT_dh;
        }
    }
}
