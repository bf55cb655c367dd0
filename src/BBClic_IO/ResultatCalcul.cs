/*
 * Turns the calculation output file into lists of dataBBClic. chargerXML must run first: both
 * extract methods read nodes from XmlOutputData, and on an empty document SelectSingleNode returns
 * null and reading InnerText throws. Two XML files under .\data say which output elements to read,
 * each as a location, a slash and an element name. The fields xmlGroupeName, xmlLocalisation and
 * xmlvaleur are shared by both methods and keep their last values between calls.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Globalization;
using BBClicFonctions;

namespace BBClic_IO
{
    public class ResultatCalcul
    {
        //chargement du document XML
        XmlDocument xmlSourcePath = new XmlDocument();

        private XmlDocument xmlSourcePathCarbone = new XmlDocument();
        private XmlDocument XmlOutputData = new XmlDocument();

        /// <summary>
        /// Shared between calls: a group that does not set its own location reuses the one set by
        /// the previous group or call.
        /// </summary>
        private string xmlGroupeName = "";
        private string xmlLocalisation = "";
        private string xmlvaleur = "";

        public ResultatCalcul()
        {

        }

        //charger les donnees de calcul en memoire
        public void chargerXML()
        {
            // The relative path is looked up under the current working directory, and loading
            // again replaces the whole document.
            XmlOutputData.Load(@".\output\Sortie.xml");
        }


        public List<dataBBClic> extraireDonneesRT(string idXml)
        {
            List<dataBBClic> __dataExtrait=new List<dataBBClic>();

            //on extrait les donnees du fichier ".\\data\\bbclic_sortie_RT.xml"
            xmlSourcePath.Load(@".\data\bbclic_sortie_RT.xml");

            // idXml is placed inside the quoted XPath predicate; an id that matches no group gives
            // null, and the next line throws.
            XmlNode __nodeGroupe = xmlSourcePath.SelectSingleNode(@"/root/groupe[@id= '" + idXml + "']");

            if (__nodeGroupe.Attributes["path"]!=null)
            {
                xmlLocalisation = __nodeGroupe.Attributes["path"].Value;
            }
        

            //Recuperation des donnees pour les Caracteristiques et les Refs.
            foreach (XmlNode _element in __nodeGroupe.ChildNodes)
            {
                // Each valeur child names one output element, which is read as a number with
                // coefficient "1". With path /a/b and text c, the node read is /a/b/c.
                if (_element.Name == "valeur")
                {
                    xmlGroupeName = _element.InnerText;
                    xmlvaleur = "1";
                    
                    XmlNode _nodeGET = XmlOutputData.SelectSingleNode(xmlLocalisation + "/" + xmlGroupeName);
                    // InvariantCulture makes the output parse with a dot as decimal separator,
                    // whatever the machine's culture.
                    __dataExtrait.Add(new dataBBClic(xmlGroupeName, Convert.ToDouble(_nodeGET.InnerText, CultureInfo.InvariantCulture),xmlvaleur));
                }
            }

            //Extraction des noeuds de type "liste" du XML
            XmlNodeList nodesListe = __nodeGroupe.SelectNodes("./liste");

            //on boucle sur tout les noeuds "<liste>"
            for (int listeIndex = 0; listeIndex < nodesListe.Count; listeIndex++)
            {
                XmlNode nodesNameDeListe = nodesListe[listeIndex];
                // The list's id attribute becomes the text value of every entry built from that
                // list.
                string valeurDeListe = nodesNameDeListe.Attributes["id"].Value;

                //Recuperation des donnees pour les listes
                foreach (XmlNode _element in nodesNameDeListe.ChildNodes)
                {
                    if (_element.Name == "name")
                    {
                        xmlGroupeName = _element.InnerText;
                        if (_element.Attributes["facteur"] != null)
                        {
                            xmlvaleur = _element.Attributes["facteur"].Value;
                        }
                        else
                        {
                            xmlvaleur = "1";
                        }

                        XmlNode _nodeGET = XmlOutputData.SelectSingleNode(xmlLocalisation + "/" + xmlGroupeName);
                        __dataExtrait.Add(new dataBBClic(xmlGroupeName, valeurDeListe,Convert.ToDouble(_nodeGET.InnerText, CultureInfo.InvariantCulture), xmlvaleur));
                    }
                }
            }

            // The order is all valeur entries first, then each list's entries in document order.
            return __dataExtrait;
        }

        public List<dataBBClic> extraireDonneesEnv()
        {
            List<dataBBClic> __dataExtrait = new List<dataBBClic>();

            //on extrait les donnees du fichier ".\\data\\bbclic_sortie_carbone.xml"
            xmlSourcePathCarbone.Load(".\\data\\bbclic_sortie_carbone.xml");

            // GetElementsByTagName finds groupe elements at any depth, in document order.
            XmlNodeList groupes = xmlSourcePathCarbone.GetElementsByTagName("groupe");
            for (int i = 0; i < groupes.Count; i++)
            {
                //Recuperation des donnees pour les Caracteristiques et les Refs.
                foreach (XmlNode _element in groupes[i].ChildNodes)
                    {
                        if (_element.Name == "name")
                        {
                            xmlGroupeName = _element.InnerText;
                        }

                        if (_element.Name == "localisation")
                        {
                            xmlLocalisation = _element.InnerText;
                        }

                        if (_element.Name == "emission_co2")
                        {
                            xmlvaleur = _element.InnerText;
                        }
                    }

                    XmlNode _nodeGET = XmlOutputData.SelectSingleNode(xmlLocalisation + "/" + xmlGroupeName);
                    // Here the output text is kept as a string, not parsed, and emission_co2 goes
                    // into coefficient, so valeur_numeric stays 0.
                    __dataExtrait.Add(new dataBBClic(xmlGroupeName,_nodeGET.InnerText ,xmlvaleur));
                }

        return __dataExtrait;
        }
    }
}
