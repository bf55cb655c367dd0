using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json;

namespace BBClic_RE2020
{
    partial class FormBBClic
    {
        private void blocageDate()
        {
            // Blocage temporel de l'application

            DateTime dateDebut = DateTime.Today;
            DateTime dateFin = new DateTime(2022, 08, 30, 0, 00, 00, 000);
            // Difference de jours entre la date d'ajourd'hui et la date de fin
            TimeSpan joursRestant = dateFin.Subtract(dateDebut);
            nombreJoursRestant = Convert.ToInt32(joursRestant.TotalDays);
            textBoxDateBlocage.Text = nombreJoursRestant.ToString();
            if (nombreJoursRestant <= 0)
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.Message_expiree, "BBClic® 2020 - avertissement", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                System.Windows.Forms.Application.ExitThread();
            }
        }

        /// <summary>
        /// Nouvelle procédure d'adaptation de taille de la liste déroulante dans les comboBox en fonction
        /// du texte le plus long
        /// </summary>

        int GetDropDownWidth(ComboBox combo)
        {
            var strings = new object[combo.Items.Count];
            combo.Items.CopyTo(strings, 0);
            return strings.Select(obj => TextRenderer.MeasureText(combo.GetItemText(obj), combo.Font).Width).Max();
        }

        public void adapterDropDownWith(Control.ControlCollection ctls)
        {
            foreach (Control ctl in ctls)
            {
                if (ctl is ComboBox)
                {
                    ComboBox combo = (ctl as ComboBox);
                    if (combo.Items.Count > 0)
                    {
                        int width = GetDropDownWidth(combo);
                        combo.DropDownWidth = width;
                    }
                }

                if (ctl.HasChildren)
                {
                    adapterDropDownWith(ctl.Controls);
                }
            }
        }

        // Lecture du fichier setting xml
        private void lireSettingsXml()
        {
            XmlDocument settingsXml = new XmlDocument();
            string rootNode = "settings";
            settingsXml.Load(fichierSettingsXML);
            XmlNodeList nodeList = settingsXml.SelectSingleNode(rootNode).ChildNodes;
            foreach (XmlNode node in nodeList)
            {
                chargerTableauSettings(userSettings, node.Name, node.InnerText);
            }
        }

        private void calculModeMenuiseries(
            ComboBox listeVolet,
            ComboBox listeMode,
            CheckBox modeMotorisation,
            CheckBox modeHorloge
            )
        {
            int modeMenuiserie = 0;
            //Si fermeture volet roulant
            if (listeVolet.SelectedIndex != -1 && listeMode.SelectedIndex != -1 && liste_Mex_Volets[listeVolet.SelectedIndex].valeur != "5")
            {
                if (modeMotorisation.Checked == true && modeHorloge.Checked == true)
                {
                    modeMenuiserie = 1;
                }
                if (modeMotorisation.Checked == false && modeHorloge.Checked == false)
                {
                    modeMenuiserie = 2;
                }
                if (modeMotorisation.Checked == true && modeHorloge.Checked == false)
                {
                    modeMenuiserie = 3;
                }
            }
            // Choix volet battant
            if (listeVolet.SelectedIndex != -1 && listeMode.SelectedIndex != -1 && liste_Mex_Volets[listeVolet.SelectedIndex].valeur == "5")
            {
                //Choix volet battant
                if (modeMotorisation.Checked == true && modeHorloge.Checked == true)
                {
                    modeMenuiserie = 4;
                }
                if (modeMotorisation.Checked == false && modeHorloge.Checked == false)
                {
                    modeMenuiserie = 5;
                }
                if (modeMotorisation.Checked == true && modeHorloge.Checked == false)
                {
                    modeMenuiserie = 6;
                }
            }
            // Mise à jour des choix volet roulant

            if (listeVolet.SelectedIndex != -1)
            fonctionsBBClic.parametreUpdate(tableauValeurs, "Typo_Permea_PM", liste_Mex_Volets[listeVolet.SelectedIndex].valeur.ToString());
            fonctionsBBClic.parametreUpdate(tableauValeurs, "Choix_PM_GPM", modeMenuiserie.ToString());
            fonctionsBBClic.parametreUpdate(tableauValeurs, "Type_Horl", Convert.ToByte(modeHorloge.Checked).ToString());
        }

        private int modificationAngleParoi(string angleOrigine, int angleOrientation)
        {
            int calculAngleParoi = Convert.ToInt32(angleOrigine) + angleOrientation;
            // rectification de l'angle si supérieur à 360
            if (calculAngleParoi > 360)
            {
                calculAngleParoi = calculAngleParoi - 360;
            }
            return calculAngleParoi;
        }

        //Calcul du Rsi de la paroi
        private double calculRparoiIsolant(double lambda, double epaisseur)
        {
            try
            {
                return Math.Round(epaisseur / lambda, digitArrondi);
            }
            catch
            {
                return 0;
            }
        }

        //Calcul du Rsi r
        private void calculRisolantParoi()
        {
            if (listeTypeIsolant.SelectedIndex >= 0 && listeEpaisseurIsolant.SelectedIndex >= 0)
            {
                valeurRIsolant = calculRparoiIsolant(
                    listeLambdaIsolant[listeTypeIsolant.SelectedIndex],
                    listeEpaisseurIso[listeEpaisseurIsolant.SelectedIndex]
                    );
                calculThermiqueParoi(modeParoi.Checked);
            }

        }

        //Gestion choix Zone Climatique selon Classe Altitude
        private void donneesDepartement(int idDepartement)
        {
            DataRow drRowDepartement = dataDepartement.Rows[idDepartement];
            string classeDepartement = drRowDepartement["classe"].ToString();
            int altMini = Convert.ToInt32(drRowDepartement["altmini"]);
            int altMaxi = Convert.ToInt32(drRowDepartement["altmaxi"]);
            List<int> listeClimatique = new List<int>();
            fonctionsBBClic.parametreUpdate(tableauValeurs, "ClasseDepartement", classeDepartement);
            if (altMini > 8)
            {
                listeClimatique.Add(2);
            }

            if (altMini > 4)
            {
                listeClimatique.Add(1);
            }

            if (altMini >= 0)
            {
                listeClimatique.Add(0);
            }

            if (altMaxi > 8)
            {
                listeClimatique.Add(2);
            }

            if (altMaxi > 4)
            {
                listeClimatique.Add(1);
            }

            listeClimatique = listeClimatique.Distinct().ToList();

            listeClimatique.OrderBy(num => num).ToList();
        }

        //Définition Catégorie CE
        private int definitionCategorieCE()
        {
            int categorieCE = 1;
            string classeCS = fonctionsBBClic.parametreValeur(tableauValeurs, "ClasseDepartement");
            int valeurAltitude = Convert.ToInt32(fonctionsBBClic.parametreValeur(tableauValeurs, "valeurAltitude"));
            int valeurBR = Convert.ToInt32(fonctionsBBClic.parametreValeur(tableauValeurs, "valeurBR"));
            int typesystem = Convert.ToInt32(fonctionsBBClic.parametreValeur(tableauValeurs, "typeSysteme"));
            if ((classeCS == "H2d" || classeCS == "H3") && valeurAltitude == 0 && typesystem == 2 && valeurBR >= 2)
            {
                categorieCE = 2;
            }
            else
            {
                categorieCE = 1;
            }
            return categorieCE;
        }

        //L'affichage des bâtiments
        private List<BBClicFonctions.donneesJsonBatiment> lireJsonBatiments()
        {
            return JsonConvert.DeserializeObject<List<BBClicFonctions.donneesJsonBatiment>>(File.ReadAllText(Properties.Resources.Choix_Maisons));
        }

        private BBClicFonctions.donneesJsonBatimentSysteme choixSystemeJson(BBClicFonctions.donneesJsonBatiment utilisateurChoixMaison, int choixSystem)
        {
            return utilisateurChoixMaison.systemFiles[choixSystem];
        }

        //Conversion des fichiers RSET vers input
        private void convertirRSET()
        {
            XmlDocument rsetXml = new XmlDocument();
            XmlDocument projetXml = new XmlDocument();

            string fichierEntreeMoteurCompletBBClic = Properties.Resources.BBClic_input_path + fichierEntreeMoteur;
            //Template du moteur
            rsetXml.Load(fichierEntreeMoteurCompletBBClic);
            projetXml.Load(".\\input\\sources\\template_projet.xml");

            var importRSET = rsetXml.SelectSingleNode("/projet/RSET/Entree_Projet").ChildNodes;

            foreach (XmlNode importNode in importRSET)
            {
                XmlNode nodeRSET = projetXml.ImportNode(importNode, true);
                projetXml.DocumentElement.AppendChild(nodeRSET);
            }
            projetXml.Save(".\\input\\sources\\base_projet.xml");
        }
        // Modification de chaque noeud du xml
        private async void UpdateXmlProjet()
        {
            convertirRSET();
            calculInertie();
            // Enregistrement de la catégorie CE
            fonctionsBBClic.parametreUpdate(tableauValeurs, "categorieCE", definitionCategorieCE().ToString());

            XmlDocument dataConversionXml = new XmlDocument();
            XmlDocument projetXml = new XmlDocument();

            dataConversionXml.Load(".\\data\\conversion.xml");
            projetXml.Load(".\\input\\sources\\base_projet.xml");
            string modificationLog = "";
            // Lecture fichier de conversion xml vers Projet.xml
            string nodeName = "";
            string urlNode = "";
            string nodeConvertionTo = "";
            string nodeValeur = null;
            string nodevaleurToConvert = null;
            XmlNodeList nodeGroupList = dataConversionXml.GetElementsByTagName("groupe");
            for (int i = 0; i < nodeGroupList.Count; i++)
            {
                XmlNode noeud = nodeGroupList[i];
                List<string> listeRegroupementProjetArray = new List<string>();
                List<string> listeRegroupementParametresArray = new List<string>();

                foreach (XmlNode noeudData in noeud.ChildNodes)
                {
                    if (noeudData.Name == "name")
                    {
                        nodeName = noeudData.InnerText;
                    }
                    if (noeudData.Name == "localisation")
                    {
                        urlNode = noeudData.InnerText;
                    }

                    if (noeudData.Name == "noeuds")
                    {
                        modificationLog = modificationLog + nodeName + '\n';
                        foreach (XmlNode noeudValues in noeudData.ChildNodes)
                        {
                            nodeConvertionTo = noeudValues.InnerText;

                            // Si attribut value, noeud sera une valeur de parametresProjet
                            string attributTag = null;
                            if (noeudValues.Attributes.Count > 0)
                            {
                                attributTag = noeudValues.Attributes[0].InnerText;
                            }

                            listeRegroupementParametresArray.Add(attributTag);
                            listeRegroupementProjetArray.Add(nodeConvertionTo);
                            modificationLog = modificationLog + nodeConvertionTo + " | ";

                        }
                        modificationLog = modificationLog + "\n";
                    }

                }

                //Recherche de tous les legroupes de noeud
                foreach (XmlNode noeudGroup in projetXml.SelectNodes(urlNode))
                {
                    for (int j = 0; j < listeRegroupementProjetArray.Count; j++)
                    {

                        string textContentFromNode = noeudGroup[listeRegroupementProjetArray[j]].InnerText;
                        nodevaleurToConvert = null;
                        try
                        {
                            // Verifier si le paramètre existe bien
                            fonctionsBBClic.parametreValeur(tableauValeurs, listeRegroupementParametresArray[j]);

                        }
                        finally
                        {
                            //Ajouter a la variable temporaire les valeurs du menu choisi utilisateur
                            nodevaleurToConvert = fonctionsBBClic.parametreValeur(tableauValeurs, listeRegroupementParametresArray[j]);
                            //Récupération des données du fichier json pour update les noeud du projet.xml
                            if (nodeName == "paroi_opaque" && listeRegroupementProjetArray[j] == "Alpha")
                            {
                                List<int> listeParoi = new List<int>();
                                listeParoi.Add(0);
                                listeParoi.Add(2);
                                int index = Convert.ToInt32(noeudGroup["Index"].InnerText);
                                BBClicFonctions.donneesJsonList data = choixMaisonData.bbclic_paroi[index - 1];
                                if (listeParoi.Contains(data.valeur))
                                {
                                    if (tableauValeurs.Exists(x => x.nomParametre == "valeurAngleOrientation"))
                                    {
                                        nodevaleurToConvert = modificationAngleParoi(textContentFromNode, Convert.ToInt32(fonctionsBBClic.parametreValeur(tableauValeurs, "valeurAngleOrientation"))).ToString();
                                    }
                                }
                            }

                            // Traitement cas particulier de deperdition en fonction de l'orientation
                            if (nodeName == "Baie" && listeRegroupementProjetArray[j] == "Alpha")
                            {
                                if (tableauValeurs.Exists(x => x.nomParametre == "valeurAngleOrientation"))
                                {
                                    nodevaleurToConvert = modificationAngleParoi(textContentFromNode, Convert.ToInt32(fonctionsBBClic.parametreValeur(tableauValeurs, "valeurAngleOrientation"))).ToString();
                                }
                            }

                            if (proprietesParoiProjet.Count > 0)
                            {
                                int nodeBBCLIC = 0;
                                // Recupération des propriétés des parois
                                if (nodeName == "paroi_opaque")
                                {
                                    int index = Convert.ToInt32(noeudGroup["Index"].InnerText);
                                    BBClicFonctions.donneesJsonList data = choixMaisonData.bbclic_paroi[index - 1];
                                    nodeValeur = data.valeur.ToString(); // Recupere données du fichier json
                                    if (nodeValeur == "")
                                    {
                                        nodeBBCLIC = 0;
                                    }
                                    else
                                    {
                                        nodeBBCLIC = data.valeur;
                                        if (proprietesParoiProjet.Exists(x => x.typeParoi == nodeBBCLIC))
                                        {
                                            int indexParoi = proprietesParoiProjet.FindIndex(x => x.typeParoi == nodeBBCLIC);
                                            if (nodeName == "paroi_opaque" && listeRegroupementProjetArray[j] == "Uk")
                                            {
                                                nodevaleurToConvert = Convert.ToString(proprietesParoiProjet[indexParoi].valeurUk, CultureInfo.InvariantCulture);
                                            }
                                            if (nodeName == "paroi_opaque" && listeRegroupementProjetArray[j] == "Sf_ek")
                                            {
                                                nodevaleurToConvert = Convert.ToString(proprietesParoiProjet[indexParoi].valeurSf_ek, CultureInfo.InvariantCulture);
                                            }
                                            if (nodeName == "paroi_opaque" && listeRegroupementProjetArray[j] == "Sf_ck")
                                            {
                                                nodevaleurToConvert = Convert.ToString(proprietesParoiProjet[indexParoi].valeurSf_ck, CultureInfo.InvariantCulture);
                                            }
                                        }
                                    }
                                }
                            }

                            if (proprietePsilProjet.Count > 0)
                            {
                                int nodeBBCLIC = 0;
                                // Recupération des propriétés des parois
                                if (nodeName == "lineaire")
                                {
                                    int index = Convert.ToInt32(noeudGroup["Index"].InnerText);
                                    BBClicFonctions.donneesJsonList data = choixMaisonData.bbclic_lineique[index - 1];
                                    nodeValeur = data.valeur.ToString(); // Recupere données du fichier json
                                    if (nodeValeur == "")
                                    {
                                        nodeBBCLIC = 0;
                                    }
                                    else
                                    {
                                        nodeBBCLIC = data.valeur;
                                        if (proprietePsilProjet.Exists(x => x.typeLineique == nodeBBCLIC))
                                        {
                                            int indexLineique = proprietePsilProjet.FindIndex(x => x.typeLineique == nodeBBCLIC);
                                            if (listeRegroupementProjetArray[j] == "Psil")
                                            {
                                                nodevaleurToConvert = Convert.ToString(proprietePsilProjet[indexLineique].valeurPsil, CultureInfo.InvariantCulture);
                                            }
                                            if (listeRegroupementProjetArray[j] == "Sf_el")
                                            {
                                                nodevaleurToConvert = Convert.ToString(proprietePsilProjet[indexLineique].valeurSf_el, CultureInfo.InvariantCulture);
                                            }
                                            if (listeRegroupementProjetArray[j] == "Sf_cl")
                                            {
                                                nodevaleurToConvert = Convert.ToString(proprietePsilProjet[indexLineique].valeurSf_cl, CultureInfo.InvariantCulture);
                                            }
                                        }
                                    }
                                }
                            }





                            if (nodeName == "Baie")
                            {
                                int index = Convert.ToInt32(noeudGroup["Index"].InnerText);
                                BBClicFonctions.donneesJsonList data = choixMaisonData.bbclic_baie[index - 1];
                                nodeValeur = data.valeur.ToString();
                                string texteMenuiserie = null;

                                switch (nodeValeur)
                                {
                                    case "2":
                                        texteMenuiserie = "performanceMenuiserieFE";
                                        break;
                                    case "3":
                                        texteMenuiserie = "performanceMenuiseriePFE";
                                        break;

                                    default:
                                        break;
                                }
                                if (texteMenuiserie != null && tableauValeurs.Exists(x => x.nomParametre == texteMenuiserie))
                                {
                                    // Chargement Classe
                                    int nodeBBCLIC = listMex.FindIndex(x => x.id == Convert.ToInt32(fonctionsBBClic.parametreValeur(tableauValeurs, texteMenuiserie), CultureInfo.InvariantCulture));

                                    if (listeRegroupementProjetArray[j] == "Uap_Vert")
                                    {
                                        nodevaleurToConvert = Convert.ToString(listMex[nodeBBCLIC].Uap_vert, CultureInfo.InvariantCulture);
                                    }
                                    if (listeRegroupementProjetArray[j] == "Usp_Vert")
                                    {
                                        nodevaleurToConvert = Convert.ToString(listMex[nodeBBCLIC].Usp_vert, CultureInfo.InvariantCulture);
                                    }
                                    if (listeRegroupementProjetArray[j] == "Uap_Horiz")
                                    {
                                        nodevaleurToConvert = Convert.ToString(listMex[nodeBBCLIC].Uap_horiz, CultureInfo.InvariantCulture);
                                    }
                                    if (listeRegroupementProjetArray[j] == "Usp_Horiz")
                                    {
                                        nodevaleurToConvert = Convert.ToString(listMex[nodeBBCLIC].Usp_horiz, CultureInfo.InvariantCulture);
                                    }
                                    // Vert
                                    if (listeRegroupementProjetArray[j] == "Sw1_sp_c")
                                    {
                                        nodevaleurToConvert = Convert.ToString(listMex[nodeBBCLIC].Sw1_sp_c, CultureInfo.InvariantCulture);
                                    }
                                    if (listeRegroupementProjetArray[j] == "Sw2_sp_c")
                                    {
                                        nodevaleurToConvert = Convert.ToString(listMex[nodeBBCLIC].Sw2_sp_c, CultureInfo.InvariantCulture);
                                    }
                                    if (listeRegroupementProjetArray[j] == "Sw3_sp_c")
                                    {
                                        nodevaleurToConvert = Convert.ToString(listMex[nodeBBCLIC].Sw3_sp_c, CultureInfo.InvariantCulture);
                                    }
                                    // Horiz
                                    if (listeRegroupementProjetArray[j] == "Sw1_sp_e")
                                    {
                                        nodevaleurToConvert = Convert.ToString(listMex[nodeBBCLIC].Sw1_sp_e, CultureInfo.InvariantCulture);
                                    }
                                    if (listeRegroupementProjetArray[j] == "Sw2_sp_e")
                                    {
                                        nodevaleurToConvert = Convert.ToString(listMex[nodeBBCLIC].Sw2_sp_e, CultureInfo.InvariantCulture);
                                    }
                                    if (listeRegroupementProjetArray[j] == "Sw3_sp_e")
                                    {
                                        nodevaleurToConvert = Convert.ToString(listMex[nodeBBCLIC].Sw3_sp_e, CultureInfo.InvariantCulture);
                                    }

                                    // Tli
                                    if (listeRegroupementProjetArray[j] == "Tli_sp")
                                    {
                                        nodevaleurToConvert = Convert.ToString(listMex[nodeBBCLIC].Tli_sp, CultureInfo.InvariantCulture);
                                    }
                                    if (listeRegroupementProjetArray[j] == "Tlid_sp")
                                    {
                                        nodevaleurToConvert = Convert.ToString(listMex[nodeBBCLIC].Tlid_sp, CultureInfo.InvariantCulture);
                                    }
                                    if (listeRegroupementProjetArray[j] == "Sw1_ap")
                                    {
                                        nodevaleurToConvert = Convert.ToString(listMex[nodeBBCLIC].Sw1_ap, CultureInfo.InvariantCulture);
                                    }
                                    if (listeRegroupementProjetArray[j] == "Sw2_ap")
                                    {
                                        nodevaleurToConvert = Convert.ToString(listMex[nodeBBCLIC].Sw2_ap, CultureInfo.InvariantCulture);
                                    }
                                    if (listeRegroupementProjetArray[j] == "Sw3_ap")
                                    {
                                        nodevaleurToConvert = Convert.ToString(listMex[nodeBBCLIC].Sw3_ap, CultureInfo.InvariantCulture);
                                    }
                                    if (listeRegroupementProjetArray[j] == "Tli_ap")
                                    {
                                        nodevaleurToConvert = Convert.ToString(listMex[nodeBBCLIC].Tli_ap, CultureInfo.InvariantCulture);
                                    }
                                    if (listeRegroupementProjetArray[j] == "Tlid_ap")
                                    {
                                        nodevaleurToConvert = Convert.ToString(listMex[nodeBBCLIC].Tlid_ap, CultureInfo.InvariantCulture);
                                    }
                                }
                                List<int> listeIdDroulTilt = new List<int>();
                                listeIdDroulTilt.Add(2);
                                listeIdDroulTilt.Add(3);
                                listeIdDroulTilt.Add(4);

                                if (listeIdDroulTilt.Contains(data.valeur))
                                {
                                    if (listeRegroupementProjetArray[j] == "Choix_PM_GPM")
                                    {
                                        if (tableauValeurs.Exists(x => x.nomParametre == "Choix_PM_GPM"))
                                        {
                                            nodevaleurToConvert = fonctionsBBClic.parametreValeur(tableauValeurs, "Choix_PM_GPM");
                                        }
                                    }
                                    if (listeRegroupementProjetArray[j] == "Typo_Permea_PM")
                                    {
                                        if (tableauValeurs.Exists(x => x.nomParametre == "Typo_Permea_PM"))
                                        {
                                            nodevaleurToConvert = fonctionsBBClic.parametreValeur(tableauValeurs, "Typo_Permea_PM");
                                        }

                                    }
                                    if (listeRegroupementProjetArray[j] == "Type_Horl")
                                    {
                                        if (tableauValeurs.Exists(x => x.nomParametre == "Type_Horl"))
                                        {
                                            nodevaleurToConvert = fonctionsBBClic.parametreValeur(tableauValeurs, "Type_Horl");
                                        }
                                    }
                                }

                                if (listeRegroupementProjetArray[j] == "Exp_BR")
                                {
                                    if (tableauValeurs.Exists(x => x.nomParametre == "valeurBR"))
                                    {
                                        nodevaleurToConvert = fonctionsBBClic.parametreValeur(tableauValeurs, "valeurBR");
                                    }
                                }


                            }

                            if (nodevaleurToConvert != null)
                            {
                                textContentFromNode +=
                                    " -> " +
                                    nodevaleurToConvert;
                            }

                        }

                        modificationLog = modificationLog + textContentFromNode + " | ";

                        if (nodevaleurToConvert != null)
                        {
                            noeudGroup[listeRegroupementProjetArray[j]].InnerText = nodevaleurToConvert;
                        }

                    }

                    modificationLog += "\n\n";
                }
            }

            projetXml.Save(projectPath);

            File.WriteAllText(".\\output\\modiflog.txt", modificationLog);

            button_CalculCSTB.Enabled = true;
        }

        // Lecture des résultats du calcul dans le fichier sortie.xml

        private void lectureResultatCalcul()
        {
            XmlDocument sortieConversionXml = new XmlDocument();
            XmlDocument sortieXml = new XmlDocument();

            sortieConversionXml.Load(".\\data\\bbclic_sortie.xml");
            sortieXml.Load(".\\output\\sortie.xml");
            string resultatLog = "";

            // Lecture fichier de conversion xml vers Projet.xml
            string nodeName = "";
            string urlNode = "";
            XmlNodeList nodeGroupList = sortieConversionXml.GetElementsByTagName("groupe");
            for (int i = 0; i < nodeGroupList.Count; i++)
            {
                foreach (XmlNode noeud in nodeGroupList[i].ChildNodes)
                {
                    if (noeud.Name == "name")
                    {
                        nodeName = noeud.InnerText;
                    }
                    if (noeud.Name == "localisation")
                    {
                        urlNode = noeud.InnerText;
                    }
                }
                foreach (XmlNode noeudValues in sortieXml.SelectNodes(urlNode))
                {
                    string nodeValuesContent = noeudValues[nodeName].InnerText;
                    fonctionsBBClic.parametreUpdate(resultatCalcul, nodeName, noeudValues[nodeName].InnerText);
                    resultatLog = resultatLog + nodeName + " = " + nodeValuesContent + "\n";

                }

            }

           

            var cellConform = new DataGridViewCellStyle();
            cellConform.BackColor = Color.Green;
            cellConform.ForeColor = Color.White;
            cellConform.Font = new Font(dataGridView1.Font, FontStyle.Bold);
            var cellMoreThan = new DataGridViewCellStyle();

            cellMoreThan.BackColor = Color.Red;
            cellMoreThan.ForeColor = Color.White;
            cellMoreThan.Font = new Font(dataGridView1.Font, FontStyle.Bold);

            dataGridView1.Rows[0].Cells[1].Value = fonctionsBBClic.parametreValeur(resultatCalcul, "O_Bbio_pts_annuel");
            dataGridView1.Rows[0].Cells[2].Value = fonctionsBBClic.parametreValeur(resultatCalcul, "O_Bbio_Max");
            if (Convert.ToDouble(fonctionsBBClic.parametreValeur(resultatCalcul, "O_Bbio_pts_annuel"), CultureInfo.InvariantCulture) >= Convert.ToDouble(fonctionsBBClic.parametreValeur(resultatCalcul, "O_Bbio_Max"), CultureInfo.InvariantCulture))
            {
                dataGridView1.Rows[0].Cells[3].Value = "Non conforme";
                dataGridView1.Rows[0].Cells[3].Style = cellMoreThan;
            }

            else
            {
                dataGridView1.Rows[0].Cells[3].Value = "Conforme";
                dataGridView1.Rows[0].Cells[3].Style = cellConform;

            }

            dataGridView1.Rows[1].Cells[1].Value = fonctionsBBClic.parametreValeur(resultatCalcul, "O_Cep_annuel");
            dataGridView1.Rows[1].Cells[2].Value = fonctionsBBClic.parametreValeur(resultatCalcul, "O_Cep_Max");
            if (Convert.ToDouble(fonctionsBBClic.parametreValeur(resultatCalcul, "O_Cep_annuel"), CultureInfo.InvariantCulture) >= Convert.ToDouble(fonctionsBBClic.parametreValeur(resultatCalcul, "O_Cep_Max"), CultureInfo.InvariantCulture))
            {
                dataGridView1.Rows[1].Cells[3].Value = "Non conforme";
                dataGridView1.Rows[1].Cells[3].Style = cellMoreThan;

            }

            else
            {
                dataGridView1.Rows[1].Cells[3].Value = "Conforme";
                dataGridView1.Rows[1].Cells[3].Style = cellConform;

            }

            dataGridView1.Rows[2].Cells[1].Value = fonctionsBBClic.parametreValeur(resultatCalcul, "O_Cep_nr_annuel");
            dataGridView1.Rows[2].Cells[2].Value = fonctionsBBClic.parametreValeur(resultatCalcul, "O_Cep_nr_Max");
            if (Convert.ToDouble(fonctionsBBClic.parametreValeur(resultatCalcul, "O_Cep_nr_annuel"), CultureInfo.InvariantCulture) >= Convert.ToDouble(fonctionsBBClic.parametreValeur(resultatCalcul, "O_Cep_nr_Max"), CultureInfo.InvariantCulture))
            {
                dataGridView1.Rows[2].Cells[3].Value = "Non conforme";
                dataGridView1.Rows[2].Cells[3].Style = cellMoreThan;

            }

            else
            {
                dataGridView1.Rows[2].Cells[3].Value = "Conforme";
                dataGridView1.Rows[2].Cells[3].Style = cellConform;

            }

            dataGridView1.Rows[3].Cells[1].Value = fonctionsBBClic.parametreValeur(resultatCalcul, "O_NbDegresHeures");
            dataGridView1.Rows[3].Cells[2].Value = fonctionsBBClic.parametreValeur(resultatCalcul, "O_NbDegresHeures_max");
            if (Convert.ToDouble(fonctionsBBClic.parametreValeur(resultatCalcul, "O_NbDegresHeures"), CultureInfo.InvariantCulture) >= Convert.ToDouble(fonctionsBBClic.parametreValeur(resultatCalcul, "O_NbDegresHeures_max"), CultureInfo.InvariantCulture))
            {
                dataGridView1.Rows[3].Cells[3].Value = "Non conforme";
                dataGridView1.Rows[3].Cells[3].Style = cellMoreThan;
            }

            else
            {
                dataGridView1.Rows[3].Cells[3].Value = "Conforme";
                dataGridView1.Rows[3].Cells[3].Style = cellConform;

            }

            calculRatioPsiMoyen();

            dataGridView1.Rows[4].Cells[1].Value = fonctionsBBClic.parametreValeur(resultatCalcul, "Ratio_Psi_Projet");
            dataGridView1.Rows[4].Cells[2].Value = "0.33";
            if (Convert.ToDouble(fonctionsBBClic.parametreValeur(resultatCalcul, "Ratio_Psi_Projet"), CultureInfo.InvariantCulture) >= 0.33)
            {
                dataGridView1.Rows[4].Cells[3].Value = "Non conforme";
                dataGridView1.Rows[4].Cells[3].Style = cellMoreThan;
            }

            else
            {
                dataGridView1.Rows[4].Cells[3].Value = "Conforme";
                dataGridView1.Rows[4].Cells[3].Style = cellConform;

            }

            //Calcul Inertie
            BBClic_Env enveloppe = new BBClic_Env();
            dataGridView1.Rows[5].Cells[1].Value = enveloppe.calcul_Ice().ToString(CultureInfo.InvariantCulture);
            dataGridView1.Rows[5].Cells[2].Value = enveloppe.calcul_Icemax(IcenergieMoyen).ToString(CultureInfo.InvariantCulture);

            if (enveloppe.calcul_Ice() > enveloppe.calcul_Icemax(IcenergieMoyen))
            {
                dataGridView1.Rows[5].Cells[3].Value = "Non conforme";
                dataGridView1.Rows[5].Cells[3].Style = cellMoreThan;
            }

            else
            {
                dataGridView1.Rows[5].Cells[3].Value = "Conforme";
                dataGridView1.Rows[5].Cells[3].Style = cellConform;

            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Méthode requise pour la prise en charge du concepteur
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageA = new System.Windows.Forms.TabPage();
            this.tabPageC = new System.Windows.Forms.TabPage();
            this.tabPageD = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.listeZoneClimatique = new System.Windows.Forms.ComboBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.listeAltitude = new System.Windows.Forms.ComboBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.listeZoneDeBruit = new System.Windows.Forms.ComboBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.listeboxSysteme = new System.Windows.Forms.ComboBox();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.pictureBox_planMI = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxSaisieAngle = new System.Windows.Forms.TextBox();
            this.pictureBox35 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBoussole = new System.Windows.Forms.PictureBox();
            this.modeParoi = new System.Windows.Forms.CheckBox();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.groupeParoiSimple = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.listeStructure = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.listeTypeIsolant = new System.Windows.Forms.ComboBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.listeEpaisseurIsolant = new System.Windows.Forms.ComboBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.listeCouleurFacade = new System.Windows.Forms.ComboBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.groupeParoiAvance = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.valeurRStructure_avance = new System.Windows.Forms.TextBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.valeurRIsolant_avance = new System.Windows.Forms.TextBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.valeurCas_avance = new System.Windows.Forms.TextBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.modeSoubassement = new System.Windows.Forms.CheckBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.groupeSoubassementSimple = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.listeSoubassementStructure = new System.Windows.Forms.ComboBox();
            this.pictureBox41 = new System.Windows.Forms.PictureBox();
            this.checkBoxIsolationRefend = new System.Windows.Forms.CheckBox();
            this.pictureBox31 = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.groupeSoubassementAvance = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textBoxRSoubassement = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxPsiPlancherBasRefend = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.pictureBox42 = new System.Windows.Forms.PictureBox();
            this.label25 = new System.Windows.Forms.Label();
            this.modePlancherBas = new System.Windows.Forms.CheckBox();
            this.pictureBox30 = new System.Windows.Forms.PictureBox();
            this.groupePlancherBasSimple = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.listePbTypePlancher = new System.Windows.Forms.ComboBox();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.label27 = new System.Windows.Forms.Label();
            this.listePbComplementSur = new System.Windows.Forms.ComboBox();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.label38 = new System.Windows.Forms.Label();
            this.listePbRevetementSol = new System.Windows.Forms.ComboBox();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.label26 = new System.Windows.Forms.Label();
            this.listePbJonctionFacade = new System.Windows.Forms.ComboBox();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.groupePlancherBasAvance = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textbox_UplancherBas_avance = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textbox_Psil_PB_Facade = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.modeToiture = new System.Windows.Forms.CheckBox();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.groupToitureSimple = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.listePhTypeIsolant = new System.Windows.Forms.ComboBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.label35 = new System.Windows.Forms.Label();
            this.listePhRIsolant = new System.Windows.Forms.ComboBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupToitureAvance = new System.Windows.Forms.GroupBox();
            this.label51 = new System.Windows.Forms.Label();
            this.textbox_RToiture_avance = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textbox_PsiPlancherHautFacade_avance = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.modePlancherInter = new System.Windows.Forms.CheckBox();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.groupePlancherInterSimple = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.listePiTypePlancher = new System.Windows.Forms.ComboBox();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.label31 = new System.Windows.Forms.Label();
            this.listePiComplementSur = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.listePiComplementSous = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.listePiJonctionFacade = new System.Windows.Forms.ComboBox();
            this.groupePlancherInterAvance = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.listeMenuiseriesPerformance = new System.Windows.Forms.ComboBox();
            this.pictureBox32 = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBoxChoixProtectionSolaire = new System.Windows.Forms.ComboBox();
            this.pictureBox33 = new System.Windows.Forms.PictureBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBoxModeGestion = new System.Windows.Forms.ComboBox();
            this.pictureBox36 = new System.Windows.Forms.PictureBox();
            this.checkBoxMotorisation = new System.Windows.Forms.CheckBox();
            this.checkBoxHorloge = new System.Windows.Forms.CheckBox();
            this.pictureBox37 = new System.Windows.Forms.PictureBox();
            this.label37 = new System.Windows.Forms.Label();
            this.listeUCoffretVR = new System.Windows.Forms.ComboBox();
            this.pictureBox38 = new System.Windows.Forms.PictureBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.listeParametresPermeabilitéAir = new System.Windows.Forms.ComboBox();
            this.pictureBox39 = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.listeParametresTypeCloisonsInterieures = new System.Windows.Forms.ComboBox();
            this.pictureBox43 = new System.Windows.Forms.PictureBox();
            this.settings_mode_saisie = new System.Windows.Forms.CheckBox();
            this.pictureBox44 = new System.Windows.Forms.PictureBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBoxDateBlocage = new System.Windows.Forms.TextBox();
            this.pictureBox45 = new System.Windows.Forms.PictureBox();
            this.labelVersion = new System.Windows.Forms.Label();
            this.button_CalculCSTB = new System.Windows.Forms.Button();
            this.messageCalcul = new System.Windows.Forms.TextBox();
            this.buttonAnalyses = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.buttonNewFile = new System.Windows.Forms.Button();
            this.buttonChargerFichier = new System.Windows.Forms.Button();
            this.buttonSauverFichier = new System.Windows.Forms.Button();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.buttonQuitter = new System.Windows.Forms.Button();
            this.Parametre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Projet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Seuil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Conforme = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabPageA.SuspendLayout();
            this.tabPageC.SuspendLayout();
            this.tabPageD.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_planMI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBoussole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            this.groupeParoiSimple.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.groupeParoiAvance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.groupeSoubassementSimple.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
            this.groupeSoubassementAvance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).BeginInit();
            this.groupePlancherBasSimple.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            this.groupePlancherBasAvance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            this.groupToitureSimple.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupToitureAvance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            this.groupePlancherInterSimple.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            this.groupePlancherInterAvance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageA);
            this.tabControl1.Controls.Add(this.tabPageC);
            this.tabControl1.Controls.Add(this.tabPageD);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Location = new System.Drawing.Point(10, 60);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1000, 610);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabPageA
            // 
            this.tabPageA.Controls.Add(this.groupBox3);
            this.tabPageA.Location = new System.Drawing.Point(4, 24);
            this.tabPageA.Name = "tabPageA";
            this.tabPageA.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageA.Size = new System.Drawing.Size(992, 582);
            this.tabPageA.TabIndex = 0;
            this.tabPageA.Text = "Localisation";
            this.tabPageA.UseVisualStyleBackColor = true;
            // 
            // tabPageC
            // 
            this.tabPageC.Controls.Add(this.groupBox4);
            this.tabPageC.Controls.Add(this.label16);
            this.tabPageC.Controls.Add(this.listeboxSysteme);
            this.tabPageC.Controls.Add(this.pictureBox34);
            this.tabPageC.Controls.Add(this.pictureBox_planMI);
            this.tabPageC.Controls.Add(this.label8);
            this.tabPageC.Controls.Add(this.textBoxSaisieAngle);
            this.tabPageC.Controls.Add(this.pictureBox35);
            this.tabPageC.Controls.Add(this.pictureBoxBoussole);
            this.tabPageC.Location = new System.Drawing.Point(4, 24);
            this.tabPageC.Name = "tabPageC";
            this.tabPageC.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageC.Size = new System.Drawing.Size(992, 582);
            this.tabPageC.TabIndex = 1;
            this.tabPageC.Text = "Maison et système";
            this.tabPageC.UseVisualStyleBackColor = true;
            // 
            // tabPageD
            // 
            this.tabPageD.Controls.Add(this.modeParoi);
            this.tabPageD.Controls.Add(this.pictureBox16);
            this.tabPageD.Controls.Add(this.groupeParoiSimple);
            this.tabPageD.Controls.Add(this.groupeParoiAvance);
            this.tabPageD.Location = new System.Drawing.Point(4, 24);
            this.tabPageD.Name = "tabPageD";
            this.tabPageD.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageD.Size = new System.Drawing.Size(992, 582);
            this.tabPageD.TabIndex = 2;
            this.tabPageD.Text = "Parois";
            this.tabPageD.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.modeSoubassement);
            this.tabPage1.Controls.Add(this.pictureBox9);
            this.tabPage1.Controls.Add(this.groupeSoubassementSimple);
            this.tabPage1.Controls.Add(this.groupeSoubassementAvance);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(992, 582);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "Soubassement et refend";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.modePlancherBas);
            this.tabPage3.Controls.Add(this.pictureBox30);
            this.tabPage3.Controls.Add(this.groupePlancherBasSimple);
            this.tabPage3.Controls.Add(this.groupePlancherBasAvance);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(992, 582);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Text = "Plancher bas";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.modeToiture);
            this.tabPage4.Controls.Add(this.pictureBox27);
            this.tabPage4.Controls.Add(this.groupToitureSimple);
            this.tabPage4.Controls.Add(this.groupToitureAvance);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(992, 582);
            this.tabPage4.TabIndex = 5;
            this.tabPage4.Text = "Toiture";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.modePlancherInter);
            this.tabPage6.Controls.Add(this.pictureBox28);
            this.tabPage6.Controls.Add(this.groupePlancherInterSimple);
            this.tabPage6.Controls.Add(this.groupePlancherInterAvance);
            this.tabPage6.Location = new System.Drawing.Point(4, 24);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(992, 582);
            this.tabPage6.TabIndex = 6;
            this.tabPage6.Text = "Plancher intermédiaire";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label52);
            this.tabPage2.Controls.Add(this.listeMenuiseriesPerformance);
            this.tabPage2.Controls.Add(this.pictureBox32);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.comboBoxChoixProtectionSolaire);
            this.tabPage2.Controls.Add(this.pictureBox33);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.comboBoxModeGestion);
            this.tabPage2.Controls.Add(this.pictureBox36);
            this.tabPage2.Controls.Add(this.checkBoxMotorisation);
            this.tabPage2.Controls.Add(this.checkBoxHorloge);
            this.tabPage2.Controls.Add(this.pictureBox37);
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Controls.Add(this.listeUCoffretVR);
            this.tabPage2.Controls.Add(this.pictureBox38);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(992, 582);
            this.tabPage2.TabIndex = 7;
            this.tabPage2.Text = "Menuiseries";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label24);
            this.tabPage5.Controls.Add(this.listeParametresPermeabilitéAir);
            this.tabPage5.Controls.Add(this.pictureBox39);
            this.tabPage5.Controls.Add(this.label20);
            this.tabPage5.Controls.Add(this.listeParametresTypeCloisonsInterieures);
            this.tabPage5.Controls.Add(this.pictureBox43);
            this.tabPage5.Controls.Add(this.settings_mode_saisie);
            this.tabPage5.Controls.Add(this.pictureBox44);
            this.tabPage5.Controls.Add(this.label33);
            this.tabPage5.Controls.Add(this.textBoxDateBlocage);
            this.tabPage5.Controls.Add(this.pictureBox45);
            this.tabPage5.Controls.Add(this.labelVersion);
            this.tabPage5.Location = new System.Drawing.Point(4, 24);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(992, 582);
            this.tabPage5.TabIndex = 8;
            this.tabPage5.Text = "Paramètres";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.button_CalculCSTB);
            this.tabPage7.Controls.Add(this.messageCalcul);
            this.tabPage7.Controls.Add(this.buttonAnalyses);
            this.tabPage7.Controls.Add(this.button4);
            this.tabPage7.Controls.Add(this.dataGridView1);
            this.tabPage7.Location = new System.Drawing.Point(4, 24);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(992, 582);
            this.tabPage7.TabIndex = 9;
            this.tabPage7.Text = "Calcul";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.listeZoneClimatique);
            this.groupBox3.Controls.Add(this.pictureBox3);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.listeAltitude);
            this.groupBox3.Controls.Add(this.pictureBox4);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.listeZoneDeBruit);
            this.groupBox3.Controls.Add(this.pictureBox5);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.pictureBox6);
            this.groupBox3.Location = new System.Drawing.Point(20, 20);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(620, 200);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Localisation du projet";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(15, 38);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(220, 20);
            this.label10.TabIndex = 0;
            this.label10.Text = "Département - zone climatique";
            // 
            // listeZoneClimatique
            // 
            this.listeZoneClimatique.Location = new System.Drawing.Point(240, 35);
            this.listeZoneClimatique.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listeZoneClimatique.FormattingEnabled = true;
            this.listeZoneClimatique.Name = "listeZoneClimatique";
            this.listeZoneClimatique.Size = new System.Drawing.Size(300, 23);
            this.listeZoneClimatique.TabIndex = 1;
            this.listeZoneClimatique.SelectedIndexChanged += new System.EventHandler(this.listeZoneClimatique_SelectedIndexChanged);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(550, 34);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(25, 25);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 2;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Tag = "help";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(15, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(220, 20);
            this.label11.TabIndex = 3;
            this.label11.Text = "Altitude";
            // 
            // listeAltitude
            // 
            this.listeAltitude.Location = new System.Drawing.Point(240, 75);
            this.listeAltitude.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listeAltitude.FormattingEnabled = true;
            this.listeAltitude.Name = "listeAltitude";
            this.listeAltitude.Size = new System.Drawing.Size(300, 23);
            this.listeAltitude.TabIndex = 4;
            this.listeAltitude.SelectedIndexChanged += new System.EventHandler(this.listeAltitude_SelectedIndexChanged);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(550, 74);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(25, 25);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 5;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Tag = "help";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(15, 118);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(220, 20);
            this.label12.TabIndex = 6;
            this.label12.Text = "Zone de bruit";
            // 
            // listeZoneDeBruit
            // 
            this.listeZoneDeBruit.Location = new System.Drawing.Point(240, 115);
            this.listeZoneDeBruit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listeZoneDeBruit.FormattingEnabled = true;
            this.listeZoneDeBruit.Name = "listeZoneDeBruit";
            this.listeZoneDeBruit.Size = new System.Drawing.Size(300, 23);
            this.listeZoneDeBruit.TabIndex = 7;
            this.listeZoneDeBruit.SelectedIndexChanged += new System.EventHandler(this.listeZoneDeBruit_SelectedIndexChanged);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(550, 114);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(25, 25);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 8;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Tag = "help";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(15, 160);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(520, 20);
            this.label13.TabIndex = 9;
            this.label13.Text = "Département, altitude et zone de bruit fixent la catégorie CE.";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(550, 156);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(25, 25);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 10;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Tag = "help";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(20, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(480, 240);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Choix de la maison";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(20, 283);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 20);
            this.label16.TabIndex = 1;
            this.label16.Text = "Système";
            // 
            // listeboxSysteme
            // 
            this.listeboxSysteme.Location = new System.Drawing.Point(100, 280);
            this.listeboxSysteme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listeboxSysteme.FormattingEnabled = true;
            this.listeboxSysteme.Name = "listeboxSysteme";
            this.listeboxSysteme.Size = new System.Drawing.Size(360, 23);
            this.listeboxSysteme.TabIndex = 2;
            this.listeboxSysteme.SelectedIndexChanged += new System.EventHandler(this.listeboxSysteme_SelectedIndexChanged);
            // 
            // pictureBox34
            // 
            this.pictureBox34.Location = new System.Drawing.Point(470, 279);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new System.Drawing.Size(25, 25);
            this.pictureBox34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox34.TabIndex = 3;
            this.pictureBox34.TabStop = false;
            this.pictureBox34.Tag = "help";
            // 
            // pictureBox_planMI
            // 
            this.pictureBox_planMI.Location = new System.Drawing.Point(520, 20);
            this.pictureBox_planMI.Name = "pictureBox_planMI";
            this.pictureBox_planMI.Size = new System.Drawing.Size(440, 300);
            this.pictureBox_planMI.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pictureBox_planMI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_planMI.TabIndex = 4;
            this.pictureBox_planMI.TabStop = false;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(20, 343);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(260, 20);
            this.label8.TabIndex = 5;
            this.label8.Text = "Orientation de la façade principale (°)";
            // 
            // textBoxSaisieAngle
            // 
            this.textBoxSaisieAngle.Location = new System.Drawing.Point(280, 340);
            this.textBoxSaisieAngle.Name = "textBoxSaisieAngle";
            this.textBoxSaisieAngle.Size = new System.Drawing.Size(60, 23);
            this.textBoxSaisieAngle.TabIndex = 6;
            this.textBoxSaisieAngle.TextChanged += new System.EventHandler(this.textBoxSaisieAngle_TextChanged);
            this.textBoxSaisieAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texboxNumeric_checkPress);
            // 
            // pictureBox35
            // 
            this.pictureBox35.Location = new System.Drawing.Point(350, 339);
            this.pictureBox35.Name = "pictureBox35";
            this.pictureBox35.Size = new System.Drawing.Size(25, 25);
            this.pictureBox35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox35.TabIndex = 7;
            this.pictureBox35.TabStop = false;
            this.pictureBox35.Tag = "help";
            // 
            // pictureBoxBoussole
            // 
            this.pictureBoxBoussole.Location = new System.Drawing.Point(520, 340);
            this.pictureBoxBoussole.Name = "pictureBoxBoussole";
            this.pictureBoxBoussole.Size = new System.Drawing.Size(200, 200);
            this.pictureBoxBoussole.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pictureBoxBoussole.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxBoussole.TabIndex = 8;
            this.pictureBoxBoussole.TabStop = false;
            this.pictureBoxBoussole.Click += new System.EventHandler(this.pictureBoxBoussole_Click);
            // 
            // modeParoi
            // 
            this.modeParoi.Location = new System.Drawing.Point(20, 15);
            this.modeParoi.Name = "modeParoi";
            this.modeParoi.Size = new System.Drawing.Size(200, 24);
            this.modeParoi.TabIndex = 0;
            this.modeParoi.Text = "Saisie avancée";
            this.modeParoi.UseVisualStyleBackColor = true;
            this.modeParoi.CheckedChanged += new System.EventHandler(this.modeParoi_CheckedChanged);
            // 
            // pictureBox16
            // 
            this.pictureBox16.Location = new System.Drawing.Point(230, 14);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(25, 25);
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox16.TabIndex = 1;
            this.pictureBox16.TabStop = false;
            this.pictureBox16.Tag = "help";
            // 
            // groupeParoiSimple
            // 
            this.groupeParoiSimple.Controls.Add(this.label1);
            this.groupeParoiSimple.Controls.Add(this.listeStructure);
            this.groupeParoiSimple.Controls.Add(this.pictureBox1);
            this.groupeParoiSimple.Controls.Add(this.label2);
            this.groupeParoiSimple.Controls.Add(this.listeTypeIsolant);
            this.groupeParoiSimple.Controls.Add(this.pictureBox10);
            this.groupeParoiSimple.Controls.Add(this.label3);
            this.groupeParoiSimple.Controls.Add(this.listeEpaisseurIsolant);
            this.groupeParoiSimple.Controls.Add(this.pictureBox11);
            this.groupeParoiSimple.Controls.Add(this.label4);
            this.groupeParoiSimple.Controls.Add(this.listeCouleurFacade);
            this.groupeParoiSimple.Controls.Add(this.pictureBox12);
            this.groupeParoiSimple.Location = new System.Drawing.Point(20, 50);
            this.groupeParoiSimple.Name = "groupeParoiSimple";
            this.groupeParoiSimple.Size = new System.Drawing.Size(620, 210);
            this.groupeParoiSimple.TabIndex = 2;
            this.groupeParoiSimple.TabStop = false;
            this.groupeParoiSimple.Text = "Paroi - saisie simple";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Structure";
            // 
            // listeStructure
            // 
            this.listeStructure.Location = new System.Drawing.Point(240, 35);
            this.listeStructure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listeStructure.FormattingEnabled = true;
            this.listeStructure.Name = "listeStructure";
            this.listeStructure.Size = new System.Drawing.Size(300, 23);
            this.listeStructure.TabIndex = 1;
            this.listeStructure.SelectedIndexChanged += new System.EventHandler(this.listeStructure_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(550, 34);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 25);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "help";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(15, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(220, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "Type d\'isolant";
            // 
            // listeTypeIsolant
            // 
            this.listeTypeIsolant.Location = new System.Drawing.Point(240, 75);
            this.listeTypeIsolant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listeTypeIsolant.FormattingEnabled = true;
            this.listeTypeIsolant.Name = "listeTypeIsolant";
            this.listeTypeIsolant.Size = new System.Drawing.Size(300, 23);
            this.listeTypeIsolant.TabIndex = 4;
            this.listeTypeIsolant.SelectedIndexChanged += new System.EventHandler(this.listeTypeIsolant_SelectedIndexChanged);
            // 
            // pictureBox10
            // 
            this.pictureBox10.Location = new System.Drawing.Point(550, 74);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(25, 25);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox10.TabIndex = 5;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Tag = "help";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(220, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "Epaisseur d\'isolant";
            // 
            // listeEpaisseurIsolant
            // 
            this.listeEpaisseurIsolant.Location = new System.Drawing.Point(240, 115);
            this.listeEpaisseurIsolant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listeEpaisseurIsolant.FormattingEnabled = true;
            this.listeEpaisseurIsolant.Name = "listeEpaisseurIsolant";
            this.listeEpaisseurIsolant.Size = new System.Drawing.Size(300, 23);
            this.listeEpaisseurIsolant.TabIndex = 7;
            this.listeEpaisseurIsolant.SelectedIndexChanged += new System.EventHandler(this.listeEpaisseurIsolant_SelectedIndexChanged);
            // 
            // pictureBox11
            // 
            this.pictureBox11.Location = new System.Drawing.Point(550, 114);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(25, 25);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox11.TabIndex = 8;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Tag = "help";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(15, 158);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(220, 20);
            this.label4.TabIndex = 9;
            this.label4.Text = "Couleur de façade";
            // 
            // listeCouleurFacade
            // 
            this.listeCouleurFacade.Location = new System.Drawing.Point(240, 155);
            this.listeCouleurFacade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listeCouleurFacade.FormattingEnabled = true;
            this.listeCouleurFacade.Name = "listeCouleurFacade";
            this.listeCouleurFacade.Size = new System.Drawing.Size(300, 23);
            this.listeCouleurFacade.TabIndex = 10;
            this.listeCouleurFacade.SelectedIndexChanged += new System.EventHandler(this.listeCouleurFacade_SelectedIndexChanged);
            // 
            // pictureBox12
            // 
            this.pictureBox12.Location = new System.Drawing.Point(550, 154);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(25, 25);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox12.TabIndex = 11;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Tag = "help";
            // 
            // groupeParoiAvance
            // 
            this.groupeParoiAvance.Controls.Add(this.label5);
            this.groupeParoiAvance.Controls.Add(this.valeurRStructure_avance);
            this.groupeParoiAvance.Controls.Add(this.pictureBox13);
            this.groupeParoiAvance.Controls.Add(this.label6);
            this.groupeParoiAvance.Controls.Add(this.valeurRIsolant_avance);
            this.groupeParoiAvance.Controls.Add(this.pictureBox14);
            this.groupeParoiAvance.Controls.Add(this.label7);
            this.groupeParoiAvance.Controls.Add(this.valeurCas_avance);
            this.groupeParoiAvance.Controls.Add(this.pictureBox15);
            this.groupeParoiAvance.Location = new System.Drawing.Point(20, 280);
            this.groupeParoiAvance.Name = "groupeParoiAvance";
            this.groupeParoiAvance.Size = new System.Drawing.Size(620, 170);
            this.groupeParoiAvance.TabIndex = 3;
            this.groupeParoiAvance.TabStop = false;
            this.groupeParoiAvance.Visible = false;
            this.groupeParoiAvance.Text = "Paroi - saisie avancée";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(15, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(220, 20);
            this.label5.TabIndex = 0;
            this.label5.Text = "R structure (m².K)/W";
            // 
            // valeurRStructure_avance
            // 
            this.valeurRStructure_avance.Location = new System.Drawing.Point(240, 35);
            this.valeurRStructure_avance.Name = "valeurRStructure_avance";
            this.valeurRStructure_avance.Size = new System.Drawing.Size(120, 23);
            this.valeurRStructure_avance.TabIndex = 1;
            this.valeurRStructure_avance.TextChanged += new System.EventHandler(this.valeurRStructure_avance_TextChanged);
            this.valeurRStructure_avance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texboxNumeric_checkPress);
            // 
            // pictureBox13
            // 
            this.pictureBox13.Location = new System.Drawing.Point(550, 34);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(25, 25);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox13.TabIndex = 2;
            this.pictureBox13.TabStop = false;
            this.pictureBox13.Tag = "help";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(15, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(220, 20);
            this.label6.TabIndex = 3;
            this.label6.Text = "R isolant (m².K)/W";
            // 
            // valeurRIsolant_avance
            // 
            this.valeurRIsolant_avance.Location = new System.Drawing.Point(240, 75);
            this.valeurRIsolant_avance.Name = "valeurRIsolant_avance";
            this.valeurRIsolant_avance.Size = new System.Drawing.Size(120, 23);
            this.valeurRIsolant_avance.TabIndex = 4;
            this.valeurRIsolant_avance.TextChanged += new System.EventHandler(this.valeurRIsolant_avance_TextChanged);
            this.valeurRIsolant_avance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texboxNumeric_checkPress);
            // 
            // pictureBox14
            // 
            this.pictureBox14.Location = new System.Drawing.Point(550, 74);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(25, 25);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox14.TabIndex = 5;
            this.pictureBox14.TabStop = false;
            this.pictureBox14.Tag = "help";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(15, 118);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(220, 20);
            this.label7.TabIndex = 6;
            this.label7.Text = "Coefficient d\'absorption CAS";
            // 
            // valeurCas_avance
            // 
            this.valeurCas_avance.Location = new System.Drawing.Point(240, 115);
            this.valeurCas_avance.Name = "valeurCas_avance";
            this.valeurCas_avance.Size = new System.Drawing.Size(120, 23);
            this.valeurCas_avance.TabIndex = 7;
            this.valeurCas_avance.TextChanged += new System.EventHandler(this.valeurCas_avance_TextChanged);
            this.valeurCas_avance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texboxNumeric_checkPress);
            // 
            // pictureBox15
            // 
            this.pictureBox15.Location = new System.Drawing.Point(550, 114);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(25, 25);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox15.TabIndex = 8;
            this.pictureBox15.TabStop = false;
            this.pictureBox15.Tag = "help";
            // 
            // modeSoubassement
            // 
            this.modeSoubassement.Location = new System.Drawing.Point(20, 15);
            this.modeSoubassement.Name = "modeSoubassement";
            this.modeSoubassement.Size = new System.Drawing.Size(200, 24);
            this.modeSoubassement.TabIndex = 0;
            this.modeSoubassement.Text = "Saisie avancée";
            this.modeSoubassement.UseVisualStyleBackColor = true;
            this.modeSoubassement.CheckedChanged += new System.EventHandler(this.modeSoubassement_CheckedChanged);
            // 
            // pictureBox9
            // 
            this.pictureBox9.Location = new System.Drawing.Point(230, 14);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(25, 25);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabIndex = 1;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Tag = "help";
            // 
            // groupeSoubassementSimple
            // 
            this.groupeSoubassementSimple.Controls.Add(this.label17);
            this.groupeSoubassementSimple.Controls.Add(this.listeSoubassementStructure);
            this.groupeSoubassementSimple.Controls.Add(this.pictureBox41);
            this.groupeSoubassementSimple.Controls.Add(this.checkBoxIsolationRefend);
            this.groupeSoubassementSimple.Controls.Add(this.pictureBox31);
            this.groupeSoubassementSimple.Controls.Add(this.label15);
            this.groupeSoubassementSimple.Location = new System.Drawing.Point(20, 50);
            this.groupeSoubassementSimple.Name = "groupeSoubassementSimple";
            this.groupeSoubassementSimple.Size = new System.Drawing.Size(620, 170);
            this.groupeSoubassementSimple.TabIndex = 2;
            this.groupeSoubassementSimple.TabStop = false;
            this.groupeSoubassementSimple.Text = "Soubassement - saisie simple";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(15, 38);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(220, 20);
            this.label17.TabIndex = 0;
            this.label17.Text = "Structure du soubassement";
            // 
            // listeSoubassementStructure
            // 
            this.listeSoubassementStructure.Location = new System.Drawing.Point(240, 35);
            this.listeSoubassementStructure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listeSoubassementStructure.FormattingEnabled = true;
            this.listeSoubassementStructure.Name = "listeSoubassementStructure";
            this.listeSoubassementStructure.Size = new System.Drawing.Size(300, 23);
            this.listeSoubassementStructure.TabIndex = 1;
            this.listeSoubassementStructure.SelectedIndexChanged += new System.EventHandler(this.listeSoubassementStructure_SelectedIndexChanged);
            // 
            // pictureBox41
            // 
            this.pictureBox41.Location = new System.Drawing.Point(550, 34);
            this.pictureBox41.Name = "pictureBox41";
            this.pictureBox41.Size = new System.Drawing.Size(25, 25);
            this.pictureBox41.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox41.TabIndex = 2;
            this.pictureBox41.TabStop = false;
            this.pictureBox41.Tag = "help";
            // 
            // checkBoxIsolationRefend
            // 
            this.checkBoxIsolationRefend.Location = new System.Drawing.Point(240, 75);
            this.checkBoxIsolationRefend.Name = "checkBoxIsolationRefend";
            this.checkBoxIsolationRefend.Size = new System.Drawing.Size(200, 24);
            this.checkBoxIsolationRefend.TabIndex = 3;
            this.checkBoxIsolationRefend.Text = "Refend isolé";
            this.checkBoxIsolationRefend.UseVisualStyleBackColor = true;
            this.checkBoxIsolationRefend.CheckedChanged += new System.EventHandler(this.checkBoxIsolationRefend_CheckedChanged);
            // 
            // pictureBox31
            // 
            this.pictureBox31.Location = new System.Drawing.Point(550, 74);
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.Size = new System.Drawing.Size(25, 25);
            this.pictureBox31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox31.TabIndex = 4;
            this.pictureBox31.TabStop = false;
            this.pictureBox31.Tag = "help";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(15, 120);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(520, 20);
            this.label15.TabIndex = 5;
            this.label15.Text = "Le Psi plancher / refend est lu dans le tableau des refends.";
            // 
            // groupeSoubassementAvance
            // 
            this.groupeSoubassementAvance.Controls.Add(this.label41);
            this.groupeSoubassementAvance.Controls.Add(this.textBoxRSoubassement);
            this.groupeSoubassementAvance.Controls.Add(this.label23);
            this.groupeSoubassementAvance.Controls.Add(this.pictureBox24);
            this.groupeSoubassementAvance.Controls.Add(this.label21);
            this.groupeSoubassementAvance.Controls.Add(this.textBoxPsiPlancherBasRefend);
            this.groupeSoubassementAvance.Controls.Add(this.label22);
            this.groupeSoubassementAvance.Controls.Add(this.pictureBox42);
            this.groupeSoubassementAvance.Controls.Add(this.label25);
            this.groupeSoubassementAvance.Location = new System.Drawing.Point(20, 240);
            this.groupeSoubassementAvance.Name = "groupeSoubassementAvance";
            this.groupeSoubassementAvance.Size = new System.Drawing.Size(620, 170);
            this.groupeSoubassementAvance.TabIndex = 3;
            this.groupeSoubassementAvance.TabStop = false;
            this.groupeSoubassementAvance.Visible = false;
            this.groupeSoubassementAvance.Text = "Soubassement - saisie avancée";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(15, 38);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(220, 20);
            this.label41.TabIndex = 0;
            this.label41.Text = "R soubassement";
            // 
            // textBoxRSoubassement
            // 
            this.textBoxRSoubassement.Location = new System.Drawing.Point(240, 35);
            this.textBoxRSoubassement.Name = "textBoxRSoubassement";
            this.textBoxRSoubassement.Size = new System.Drawing.Size(120, 23);
            this.textBoxRSoubassement.TabIndex = 1;
            this.textBoxRSoubassement.TextChanged += new System.EventHandler(this.textBoxRSoubassement_TextChanged);
            this.textBoxRSoubassement.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texboxNumeric_checkPress);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(370, 38);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 20);
            this.label23.TabIndex = 2;
            this.label23.Text = "(m².K)/W";
            // 
            // pictureBox24
            // 
            this.pictureBox24.Location = new System.Drawing.Point(550, 34);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(25, 25);
            this.pictureBox24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox24.TabIndex = 3;
            this.pictureBox24.TabStop = false;
            this.pictureBox24.Tag = "help";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(15, 78);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(220, 20);
            this.label21.TabIndex = 4;
            this.label21.Text = "Psi plancher / refend";
            // 
            // textBoxPsiPlancherBasRefend
            // 
            this.textBoxPsiPlancherBasRefend.Location = new System.Drawing.Point(240, 75);
            this.textBoxPsiPlancherBasRefend.Name = "textBoxPsiPlancherBasRefend";
            this.textBoxPsiPlancherBasRefend.Size = new System.Drawing.Size(120, 23);
            this.textBoxPsiPlancherBasRefend.TabIndex = 5;
            this.textBoxPsiPlancherBasRefend.TextChanged += new System.EventHandler(this.textBoxPsiPlancherBasRefend_TextChanged);
            this.textBoxPsiPlancherBasRefend.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texboxNumeric_checkPress);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(370, 78);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 20);
            this.label22.TabIndex = 6;
            this.label22.Text = "W/(m.K)";
            // 
            // pictureBox42
            // 
            this.pictureBox42.Location = new System.Drawing.Point(550, 74);
            this.pictureBox42.Name = "pictureBox42";
            this.pictureBox42.Size = new System.Drawing.Size(25, 25);
            this.pictureBox42.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox42.TabIndex = 7;
            this.pictureBox42.TabStop = false;
            this.pictureBox42.Tag = "help";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(15, 120);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(520, 20);
            this.label25.TabIndex = 8;
            this.label25.Text = "Valeurs issues d\'un calcul ou d\'un avis technique.";
            // 
            // modePlancherBas
            // 
            this.modePlancherBas.Location = new System.Drawing.Point(20, 15);
            this.modePlancherBas.Name = "modePlancherBas";
            this.modePlancherBas.Size = new System.Drawing.Size(200, 24);
            this.modePlancherBas.TabIndex = 0;
            this.modePlancherBas.Text = "Saisie avancée";
            this.modePlancherBas.UseVisualStyleBackColor = true;
            this.modePlancherBas.CheckedChanged += new System.EventHandler(this.modePlancherBas_CheckedChanged);
            // 
            // pictureBox30
            // 
            this.pictureBox30.Location = new System.Drawing.Point(230, 14);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new System.Drawing.Size(25, 25);
            this.pictureBox30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox30.TabIndex = 1;
            this.pictureBox30.TabStop = false;
            this.pictureBox30.Tag = "help";
            // 
            // groupePlancherBasSimple
            // 
            this.groupePlancherBasSimple.Controls.Add(this.label28);
            this.groupePlancherBasSimple.Controls.Add(this.listePbTypePlancher);
            this.groupePlancherBasSimple.Controls.Add(this.pictureBox20);
            this.groupePlancherBasSimple.Controls.Add(this.label27);
            this.groupePlancherBasSimple.Controls.Add(this.listePbComplementSur);
            this.groupePlancherBasSimple.Controls.Add(this.pictureBox21);
            this.groupePlancherBasSimple.Controls.Add(this.label38);
            this.groupePlancherBasSimple.Controls.Add(this.listePbRevetementSol);
            this.groupePlancherBasSimple.Controls.Add(this.pictureBox22);
            this.groupePlancherBasSimple.Controls.Add(this.label26);
            this.groupePlancherBasSimple.Controls.Add(this.listePbJonctionFacade);
            this.groupePlancherBasSimple.Controls.Add(this.pictureBox23);
            this.groupePlancherBasSimple.Location = new System.Drawing.Point(20, 50);
            this.groupePlancherBasSimple.Name = "groupePlancherBasSimple";
            this.groupePlancherBasSimple.Size = new System.Drawing.Size(620, 210);
            this.groupePlancherBasSimple.TabIndex = 2;
            this.groupePlancherBasSimple.TabStop = false;
            this.groupePlancherBasSimple.Text = "Plancher bas - saisie simple";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(15, 38);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(220, 20);
            this.label28.TabIndex = 0;
            this.label28.Text = "Type de plancher";
            // 
            // listePbTypePlancher
            // 
            this.listePbTypePlancher.Location = new System.Drawing.Point(240, 35);
            this.listePbTypePlancher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listePbTypePlancher.FormattingEnabled = true;
            this.listePbTypePlancher.Name = "listePbTypePlancher";
            this.listePbTypePlancher.Size = new System.Drawing.Size(300, 23);
            this.listePbTypePlancher.TabIndex = 1;
            this.listePbTypePlancher.SelectedIndexChanged += new System.EventHandler(this.listePbTypePlancher_SelectedIndexChanged);
            // 
            // pictureBox20
            // 
            this.pictureBox20.Location = new System.Drawing.Point(550, 34);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(25, 25);
            this.pictureBox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox20.TabIndex = 2;
            this.pictureBox20.TabStop = false;
            this.pictureBox20.Tag = "help";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(15, 78);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(220, 20);
            this.label27.TabIndex = 3;
            this.label27.Text = "Complément sur plancher";
            // 
            // listePbComplementSur
            // 
            this.listePbComplementSur.Location = new System.Drawing.Point(240, 75);
            this.listePbComplementSur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listePbComplementSur.FormattingEnabled = true;
            this.listePbComplementSur.Name = "listePbComplementSur";
            this.listePbComplementSur.Size = new System.Drawing.Size(300, 23);
            this.listePbComplementSur.TabIndex = 4;
            this.listePbComplementSur.SelectedIndexChanged += new System.EventHandler(this.listePbComplementSur_SelectedIndexChanged);
            // 
            // pictureBox21
            // 
            this.pictureBox21.Location = new System.Drawing.Point(550, 74);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(25, 25);
            this.pictureBox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox21.TabIndex = 5;
            this.pictureBox21.TabStop = false;
            this.pictureBox21.Tag = "help";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(15, 118);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(220, 20);
            this.label38.TabIndex = 6;
            this.label38.Text = "Revêtement de sol";
            // 
            // listePbRevetementSol
            // 
            this.listePbRevetementSol.Location = new System.Drawing.Point(240, 115);
            this.listePbRevetementSol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listePbRevetementSol.FormattingEnabled = true;
            this.listePbRevetementSol.Name = "listePbRevetementSol";
            this.listePbRevetementSol.Size = new System.Drawing.Size(300, 23);
            this.listePbRevetementSol.TabIndex = 7;
            this.listePbRevetementSol.SelectedIndexChanged += new System.EventHandler(this.listePbRevetementSol_SelectedIndexChanged);
            // 
            // pictureBox22
            // 
            this.pictureBox22.Location = new System.Drawing.Point(550, 114);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(25, 25);
            this.pictureBox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox22.TabIndex = 8;
            this.pictureBox22.TabStop = false;
            this.pictureBox22.Tag = "help";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(15, 158);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(220, 20);
            this.label26.TabIndex = 9;
            this.label26.Text = "Jonction avec la façade";
            // 
            // listePbJonctionFacade
            // 
            this.listePbJonctionFacade.Location = new System.Drawing.Point(240, 155);
            this.listePbJonctionFacade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listePbJonctionFacade.FormattingEnabled = true;
            this.listePbJonctionFacade.Name = "listePbJonctionFacade";
            this.listePbJonctionFacade.Size = new System.Drawing.Size(300, 23);
            this.listePbJonctionFacade.TabIndex = 10;
            this.listePbJonctionFacade.SelectedIndexChanged += new System.EventHandler(this.listePbJonctionFacade_SelectedIndexChanged);
            // 
            // pictureBox23
            // 
            this.pictureBox23.Location = new System.Drawing.Point(550, 154);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(25, 25);
            this.pictureBox23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox23.TabIndex = 11;
            this.pictureBox23.TabStop = false;
            this.pictureBox23.Tag = "help";
            // 
            // groupePlancherBasAvance
            // 
            this.groupePlancherBasAvance.Controls.Add(this.label9);
            this.groupePlancherBasAvance.Controls.Add(this.textbox_UplancherBas_avance);
            this.groupePlancherBasAvance.Controls.Add(this.label40);
            this.groupePlancherBasAvance.Controls.Add(this.pictureBox25);
            this.groupePlancherBasAvance.Controls.Add(this.label14);
            this.groupePlancherBasAvance.Controls.Add(this.textbox_Psil_PB_Facade);
            this.groupePlancherBasAvance.Controls.Add(this.label39);
            this.groupePlancherBasAvance.Controls.Add(this.pictureBox26);
            this.groupePlancherBasAvance.Controls.Add(this.label45);
            this.groupePlancherBasAvance.Controls.Add(this.label42);
            this.groupePlancherBasAvance.Location = new System.Drawing.Point(20, 280);
            this.groupePlancherBasAvance.Name = "groupePlancherBasAvance";
            this.groupePlancherBasAvance.Size = new System.Drawing.Size(620, 200);
            this.groupePlancherBasAvance.TabIndex = 3;
            this.groupePlancherBasAvance.TabStop = false;
            this.groupePlancherBasAvance.Visible = false;
            this.groupePlancherBasAvance.Text = "Plancher bas - saisie avancée";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(15, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(220, 20);
            this.label9.TabIndex = 0;
            this.label9.Text = "U plancher bas";
            // 
            // textbox_UplancherBas_avance
            // 
            this.textbox_UplancherBas_avance.Location = new System.Drawing.Point(240, 35);
            this.textbox_UplancherBas_avance.Name = "textbox_UplancherBas_avance";
            this.textbox_UplancherBas_avance.Size = new System.Drawing.Size(120, 23);
            this.textbox_UplancherBas_avance.TabIndex = 1;
            this.textbox_UplancherBas_avance.TextChanged += new System.EventHandler(this.textbox_UplancherBas_avance_TextChanged);
            this.textbox_UplancherBas_avance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texboxNumeric_checkPress);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(370, 38);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(100, 20);
            this.label40.TabIndex = 2;
            this.label40.Text = "W/(m².K)";
            // 
            // pictureBox25
            // 
            this.pictureBox25.Location = new System.Drawing.Point(550, 34);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new System.Drawing.Size(25, 25);
            this.pictureBox25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox25.TabIndex = 3;
            this.pictureBox25.TabStop = false;
            this.pictureBox25.Tag = "help";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(15, 78);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(220, 20);
            this.label14.TabIndex = 4;
            this.label14.Text = "Psi plancher bas / façade";
            // 
            // textbox_Psil_PB_Facade
            // 
            this.textbox_Psil_PB_Facade.Location = new System.Drawing.Point(240, 75);
            this.textbox_Psil_PB_Facade.Name = "textbox_Psil_PB_Facade";
            this.textbox_Psil_PB_Facade.Size = new System.Drawing.Size(120, 23);
            this.textbox_Psil_PB_Facade.TabIndex = 5;
            this.textbox_Psil_PB_Facade.TextChanged += new System.EventHandler(this.textbox_Psil_PB_Facade_TextChanged);
            this.textbox_Psil_PB_Facade.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texboxNumeric_checkPress);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(370, 78);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(100, 20);
            this.label39.TabIndex = 6;
            this.label39.Text = "W/(m.K)";
            // 
            // pictureBox26
            // 
            this.pictureBox26.Location = new System.Drawing.Point(550, 74);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(25, 25);
            this.pictureBox26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox26.TabIndex = 7;
            this.pictureBox26.TabStop = false;
            this.pictureBox26.Tag = "help";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(15, 120);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(520, 20);
            this.label45.TabIndex = 8;
            this.label45.Text = "Valeurs issues d\'un calcul ou d\'un avis technique.";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(15, 150);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(520, 20);
            this.label42.TabIndex = 9;
            this.label42.Text = "Le Ue sur vide sanitaire est calculé à partir du U plancher bas.";
            // 
            // modeToiture
            // 
            this.modeToiture.Location = new System.Drawing.Point(20, 15);
            this.modeToiture.Name = "modeToiture";
            this.modeToiture.Size = new System.Drawing.Size(200, 24);
            this.modeToiture.TabIndex = 0;
            this.modeToiture.Text = "Saisie avancée";
            this.modeToiture.UseVisualStyleBackColor = true;
            this.modeToiture.CheckedChanged += new System.EventHandler(this.modeToiture_CheckedChanged);
            // 
            // pictureBox27
            // 
            this.pictureBox27.Location = new System.Drawing.Point(230, 14);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(25, 25);
            this.pictureBox27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox27.TabIndex = 1;
            this.pictureBox27.TabStop = false;
            this.pictureBox27.Tag = "help";
            // 
            // groupToitureSimple
            // 
            this.groupToitureSimple.Controls.Add(this.label36);
            this.groupToitureSimple.Controls.Add(this.listePhTypeIsolant);
            this.groupToitureSimple.Controls.Add(this.pictureBox17);
            this.groupToitureSimple.Controls.Add(this.label35);
            this.groupToitureSimple.Controls.Add(this.listePhRIsolant);
            this.groupToitureSimple.Controls.Add(this.pictureBox2);
            this.groupToitureSimple.Location = new System.Drawing.Point(20, 50);
            this.groupToitureSimple.Name = "groupToitureSimple";
            this.groupToitureSimple.Size = new System.Drawing.Size(620, 130);
            this.groupToitureSimple.TabIndex = 2;
            this.groupToitureSimple.TabStop = false;
            this.groupToitureSimple.Text = "Toiture - saisie simple";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(15, 38);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(220, 20);
            this.label36.TabIndex = 0;
            this.label36.Text = "Type d\'isolant";
            // 
            // listePhTypeIsolant
            // 
            this.listePhTypeIsolant.Location = new System.Drawing.Point(240, 35);
            this.listePhTypeIsolant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listePhTypeIsolant.FormattingEnabled = true;
            this.listePhTypeIsolant.Name = "listePhTypeIsolant";
            this.listePhTypeIsolant.Size = new System.Drawing.Size(300, 23);
            this.listePhTypeIsolant.TabIndex = 1;
            this.listePhTypeIsolant.SelectedIndexChanged += new System.EventHandler(this.listePhTypeIsolant_SelectedIndexChanged);
            // 
            // pictureBox17
            // 
            this.pictureBox17.Location = new System.Drawing.Point(550, 34);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(25, 25);
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox17.TabIndex = 2;
            this.pictureBox17.TabStop = false;
            this.pictureBox17.Tag = "help";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(15, 78);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(220, 20);
            this.label35.TabIndex = 3;
            this.label35.Text = "R isolant";
            // 
            // listePhRIsolant
            // 
            this.listePhRIsolant.Location = new System.Drawing.Point(240, 75);
            this.listePhRIsolant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listePhRIsolant.FormattingEnabled = true;
            this.listePhRIsolant.Name = "listePhRIsolant";
            this.listePhRIsolant.Size = new System.Drawing.Size(300, 23);
            this.listePhRIsolant.TabIndex = 4;
            this.listePhRIsolant.SelectedIndexChanged += new System.EventHandler(this.listePhRIsolant_SelectedIndexChanged);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(550, 74);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(25, 25);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Tag = "help";
            // 
            // groupToitureAvance
            // 
            this.groupToitureAvance.Controls.Add(this.label51);
            this.groupToitureAvance.Controls.Add(this.textbox_RToiture_avance);
            this.groupToitureAvance.Controls.Add(this.label48);
            this.groupToitureAvance.Controls.Add(this.pictureBox18);
            this.groupToitureAvance.Controls.Add(this.label50);
            this.groupToitureAvance.Controls.Add(this.textbox_PsiPlancherHautFacade_avance);
            this.groupToitureAvance.Controls.Add(this.label49);
            this.groupToitureAvance.Controls.Add(this.pictureBox19);
            this.groupToitureAvance.Location = new System.Drawing.Point(20, 200);
            this.groupToitureAvance.Name = "groupToitureAvance";
            this.groupToitureAvance.Size = new System.Drawing.Size(620, 130);
            this.groupToitureAvance.TabIndex = 3;
            this.groupToitureAvance.TabStop = false;
            this.groupToitureAvance.Visible = false;
            this.groupToitureAvance.Text = "Toiture - saisie avancée";
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(15, 38);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(220, 20);
            this.label51.TabIndex = 0;
            this.label51.Text = "R isolant toiture";
            // 
            // textbox_RToiture_avance
            // 
            this.textbox_RToiture_avance.Location = new System.Drawing.Point(240, 35);
            this.textbox_RToiture_avance.Name = "textbox_RToiture_avance";
            this.textbox_RToiture_avance.Size = new System.Drawing.Size(120, 23);
            this.textbox_RToiture_avance.TabIndex = 1;
            this.textbox_RToiture_avance.TextChanged += new System.EventHandler(this.textbox_RToiture_avance_TextChanged);
            this.textbox_RToiture_avance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texboxNumeric_checkPress);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(370, 38);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(100, 20);
            this.label48.TabIndex = 2;
            this.label48.Text = "(m².K)/W";
            // 
            // pictureBox18
            // 
            this.pictureBox18.Location = new System.Drawing.Point(550, 34);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(25, 25);
            this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox18.TabIndex = 3;
            this.pictureBox18.TabStop = false;
            this.pictureBox18.Tag = "help";
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(15, 78);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(220, 20);
            this.label50.TabIndex = 4;
            this.label50.Text = "Psi plancher haut / façade";
            // 
            // textbox_PsiPlancherHautFacade_avance
            // 
            this.textbox_PsiPlancherHautFacade_avance.Location = new System.Drawing.Point(240, 75);
            this.textbox_PsiPlancherHautFacade_avance.Name = "textbox_PsiPlancherHautFacade_avance";
            this.textbox_PsiPlancherHautFacade_avance.Size = new System.Drawing.Size(120, 23);
            this.textbox_PsiPlancherHautFacade_avance.TabIndex = 5;
            this.textbox_PsiPlancherHautFacade_avance.TextChanged += new System.EventHandler(this.textbox_PsiPlancherHautFacade_avance_TextChanged);
            this.textbox_PsiPlancherHautFacade_avance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texboxNumeric_checkPress);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(370, 78);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(100, 20);
            this.label49.TabIndex = 6;
            this.label49.Text = "W/(m.K)";
            // 
            // pictureBox19
            // 
            this.pictureBox19.Location = new System.Drawing.Point(550, 74);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(25, 25);
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox19.TabIndex = 7;
            this.pictureBox19.TabStop = false;
            this.pictureBox19.Tag = "help";
            // 
            // modePlancherInter
            // 
            this.modePlancherInter.Location = new System.Drawing.Point(20, 15);
            this.modePlancherInter.Name = "modePlancherInter";
            this.modePlancherInter.Size = new System.Drawing.Size(200, 24);
            this.modePlancherInter.TabIndex = 0;
            this.modePlancherInter.Text = "Saisie avancée";
            this.modePlancherInter.UseVisualStyleBackColor = true;
            this.modePlancherInter.CheckedChanged += new System.EventHandler(this.modePlancherInter_CheckedChanged);
            // 
            // pictureBox28
            // 
            this.pictureBox28.Location = new System.Drawing.Point(230, 14);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(25, 25);
            this.pictureBox28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox28.TabIndex = 1;
            this.pictureBox28.TabStop = false;
            this.pictureBox28.Tag = "help";
            // 
            // groupePlancherInterSimple
            // 
            this.groupePlancherInterSimple.Controls.Add(this.label32);
            this.groupePlancherInterSimple.Controls.Add(this.listePiTypePlancher);
            this.groupePlancherInterSimple.Controls.Add(this.pictureBox29);
            this.groupePlancherInterSimple.Controls.Add(this.label31);
            this.groupePlancherInterSimple.Controls.Add(this.listePiComplementSur);
            this.groupePlancherInterSimple.Controls.Add(this.label30);
            this.groupePlancherInterSimple.Controls.Add(this.listePiComplementSous);
            this.groupePlancherInterSimple.Controls.Add(this.label29);
            this.groupePlancherInterSimple.Controls.Add(this.listePiJonctionFacade);
            this.groupePlancherInterSimple.Location = new System.Drawing.Point(20, 50);
            this.groupePlancherInterSimple.Name = "groupePlancherInterSimple";
            this.groupePlancherInterSimple.Size = new System.Drawing.Size(620, 210);
            this.groupePlancherInterSimple.TabIndex = 2;
            this.groupePlancherInterSimple.TabStop = false;
            this.groupePlancherInterSimple.Text = "Plancher intermédiaire - saisie simple";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(15, 38);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(220, 20);
            this.label32.TabIndex = 0;
            this.label32.Text = "Type de plancher";
            // 
            // listePiTypePlancher
            // 
            this.listePiTypePlancher.Location = new System.Drawing.Point(240, 35);
            this.listePiTypePlancher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listePiTypePlancher.FormattingEnabled = true;
            this.listePiTypePlancher.Name = "listePiTypePlancher";
            this.listePiTypePlancher.Size = new System.Drawing.Size(300, 23);
            this.listePiTypePlancher.TabIndex = 1;
            // 
            // pictureBox29
            // 
            this.pictureBox29.Location = new System.Drawing.Point(550, 34);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(25, 25);
            this.pictureBox29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox29.TabIndex = 2;
            this.pictureBox29.TabStop = false;
            this.pictureBox29.Tag = "help";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(15, 78);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(220, 20);
            this.label31.TabIndex = 3;
            this.label31.Text = "Complément sur plancher";
            // 
            // listePiComplementSur
            // 
            this.listePiComplementSur.Location = new System.Drawing.Point(240, 75);
            this.listePiComplementSur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listePiComplementSur.FormattingEnabled = true;
            this.listePiComplementSur.Name = "listePiComplementSur";
            this.listePiComplementSur.Size = new System.Drawing.Size(300, 23);
            this.listePiComplementSur.TabIndex = 4;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(15, 118);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(220, 20);
            this.label30.TabIndex = 5;
            this.label30.Text = "Complément sous plancher";
            // 
            // listePiComplementSous
            // 
            this.listePiComplementSous.Location = new System.Drawing.Point(240, 115);
            this.listePiComplementSous.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listePiComplementSous.FormattingEnabled = true;
            this.listePiComplementSous.Name = "listePiComplementSous";
            this.listePiComplementSous.Size = new System.Drawing.Size(300, 23);
            this.listePiComplementSous.TabIndex = 6;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(15, 158);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(220, 20);
            this.label29.TabIndex = 7;
            this.label29.Text = "Jonction avec la façade";
            // 
            // listePiJonctionFacade
            // 
            this.listePiJonctionFacade.Location = new System.Drawing.Point(240, 155);
            this.listePiJonctionFacade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listePiJonctionFacade.FormattingEnabled = true;
            this.listePiJonctionFacade.Name = "listePiJonctionFacade";
            this.listePiJonctionFacade.Size = new System.Drawing.Size(300, 23);
            this.listePiJonctionFacade.TabIndex = 8;
            // 
            // groupePlancherInterAvance
            // 
            this.groupePlancherInterAvance.Controls.Add(this.label47);
            this.groupePlancherInterAvance.Controls.Add(this.textBox6);
            this.groupePlancherInterAvance.Controls.Add(this.label43);
            this.groupePlancherInterAvance.Controls.Add(this.label46);
            this.groupePlancherInterAvance.Controls.Add(this.textBox5);
            this.groupePlancherInterAvance.Controls.Add(this.label44);
            this.groupePlancherInterAvance.Location = new System.Drawing.Point(20, 280);
            this.groupePlancherInterAvance.Name = "groupePlancherInterAvance";
            this.groupePlancherInterAvance.Size = new System.Drawing.Size(620, 130);
            this.groupePlancherInterAvance.TabIndex = 3;
            this.groupePlancherInterAvance.TabStop = false;
            this.groupePlancherInterAvance.Visible = false;
            this.groupePlancherInterAvance.Text = "Plancher intermédiaire - saisie avancée";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(15, 38);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(220, 20);
            this.label47.TabIndex = 0;
            this.label47.Text = "U plancher intermédiaire";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(240, 35);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(120, 23);
            this.textBox6.TabIndex = 1;
            this.textBox6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texboxNumeric_checkPress);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(370, 38);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(100, 20);
            this.label43.TabIndex = 2;
            this.label43.Text = "W/(m².K)";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(15, 78);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(220, 20);
            this.label46.TabIndex = 3;
            this.label46.Text = "Psi plancher intermédiaire / façade";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(240, 75);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(120, 23);
            this.textBox5.TabIndex = 4;
            this.textBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.texboxNumeric_checkPress);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(370, 78);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(100, 20);
            this.label44.TabIndex = 5;
            this.label44.Text = "W/(m.K)";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(15, 23);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(220, 20);
            this.label52.TabIndex = 0;
            this.label52.Text = "Performance des menuiseries";
            // 
            // listeMenuiseriesPerformance
            // 
            this.listeMenuiseriesPerformance.Location = new System.Drawing.Point(240, 20);
            this.listeMenuiseriesPerformance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listeMenuiseriesPerformance.FormattingEnabled = true;
            this.listeMenuiseriesPerformance.Name = "listeMenuiseriesPerformance";
            this.listeMenuiseriesPerformance.Size = new System.Drawing.Size(300, 23);
            this.listeMenuiseriesPerformance.TabIndex = 1;
            this.listeMenuiseriesPerformance.SelectedIndexChanged += new System.EventHandler(this.listeMenuiseriesPerformance_SelectedIndexChanged);
            // 
            // pictureBox32
            // 
            this.pictureBox32.Location = new System.Drawing.Point(550, 19);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Size = new System.Drawing.Size(25, 25);
            this.pictureBox32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox32.TabIndex = 2;
            this.pictureBox32.TabStop = false;
            this.pictureBox32.Tag = "help";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(15, 63);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(220, 20);
            this.label18.TabIndex = 3;
            this.label18.Text = "Protection solaire";
            // 
            // comboBoxChoixProtectionSolaire
            // 
            this.comboBoxChoixProtectionSolaire.Location = new System.Drawing.Point(240, 60);
            this.comboBoxChoixProtectionSolaire.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChoixProtectionSolaire.FormattingEnabled = true;
            this.comboBoxChoixProtectionSolaire.Name = "comboBoxChoixProtectionSolaire";
            this.comboBoxChoixProtectionSolaire.Size = new System.Drawing.Size(300, 23);
            this.comboBoxChoixProtectionSolaire.TabIndex = 4;
            this.comboBoxChoixProtectionSolaire.SelectedIndexChanged += new System.EventHandler(this.comboBoxChoixProtectionSolaire_SelectedIndexChanged);
            // 
            // pictureBox33
            // 
            this.pictureBox33.Location = new System.Drawing.Point(550, 59);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new System.Drawing.Size(25, 25);
            this.pictureBox33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox33.TabIndex = 5;
            this.pictureBox33.TabStop = false;
            this.pictureBox33.Tag = "help";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(15, 103);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(220, 20);
            this.label19.TabIndex = 6;
            this.label19.Text = "Mode de gestion";
            // 
            // comboBoxModeGestion
            // 
            this.comboBoxModeGestion.Location = new System.Drawing.Point(240, 100);
            this.comboBoxModeGestion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModeGestion.FormattingEnabled = true;
            this.comboBoxModeGestion.Name = "comboBoxModeGestion";
            this.comboBoxModeGestion.Size = new System.Drawing.Size(300, 23);
            this.comboBoxModeGestion.TabIndex = 7;
            this.comboBoxModeGestion.SelectedIndexChanged += new System.EventHandler(this.comboBoxModeGestion_SelectedIndexChanged);
            // 
            // pictureBox36
            // 
            this.pictureBox36.Location = new System.Drawing.Point(550, 99);
            this.pictureBox36.Name = "pictureBox36";
            this.pictureBox36.Size = new System.Drawing.Size(25, 25);
            this.pictureBox36.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox36.TabIndex = 8;
            this.pictureBox36.TabStop = false;
            this.pictureBox36.Tag = "help";
            // 
            // checkBoxMotorisation
            // 
            this.checkBoxMotorisation.Location = new System.Drawing.Point(240, 140);
            this.checkBoxMotorisation.Name = "checkBoxMotorisation";
            this.checkBoxMotorisation.Size = new System.Drawing.Size(200, 24);
            this.checkBoxMotorisation.TabIndex = 9;
            this.checkBoxMotorisation.Text = "Motorisation";
            this.checkBoxMotorisation.UseVisualStyleBackColor = true;
            this.checkBoxMotorisation.CheckedChanged += new System.EventHandler(this.checkBoxMotorisation_CheckedChanged);
            // 
            // checkBoxHorloge
            // 
            this.checkBoxHorloge.Location = new System.Drawing.Point(240, 170);
            this.checkBoxHorloge.Name = "checkBoxHorloge";
            this.checkBoxHorloge.Size = new System.Drawing.Size(200, 24);
            this.checkBoxHorloge.TabIndex = 10;
            this.checkBoxHorloge.Text = "Horloge";
            this.checkBoxHorloge.UseVisualStyleBackColor = true;
            this.checkBoxHorloge.CheckedChanged += new System.EventHandler(this.checkBoxHorloge_CheckedChanged);
            // 
            // pictureBox37
            // 
            this.pictureBox37.Location = new System.Drawing.Point(550, 169);
            this.pictureBox37.Name = "pictureBox37";
            this.pictureBox37.Size = new System.Drawing.Size(25, 25);
            this.pictureBox37.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox37.TabIndex = 11;
            this.pictureBox37.TabStop = false;
            this.pictureBox37.Tag = "help";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(15, 213);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(220, 20);
            this.label37.TabIndex = 12;
            this.label37.Text = "U coffret de volet roulant";
            // 
            // listeUCoffretVR
            // 
            this.listeUCoffretVR.Location = new System.Drawing.Point(240, 210);
            this.listeUCoffretVR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listeUCoffretVR.FormattingEnabled = true;
            this.listeUCoffretVR.Name = "listeUCoffretVR";
            this.listeUCoffretVR.Size = new System.Drawing.Size(300, 23);
            this.listeUCoffretVR.TabIndex = 13;
            this.listeUCoffretVR.SelectedIndexChanged += new System.EventHandler(this.listeUCoffretVR_SelectedIndexChanged);
            // 
            // pictureBox38
            // 
            this.pictureBox38.Location = new System.Drawing.Point(550, 209);
            this.pictureBox38.Name = "pictureBox38";
            this.pictureBox38.Size = new System.Drawing.Size(25, 25);
            this.pictureBox38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox38.TabIndex = 14;
            this.pictureBox38.TabStop = false;
            this.pictureBox38.Tag = "help";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(15, 250);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(520, 20);
            this.label34.TabIndex = 15;
            this.label34.Text = "Le coffret ne se choisit qu\'avec des volets roulants.";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(15, 23);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(220, 20);
            this.label24.TabIndex = 0;
            this.label24.Text = "Perméabilité à l\'air";
            // 
            // listeParametresPermeabilitéAir
            // 
            this.listeParametresPermeabilitéAir.Location = new System.Drawing.Point(240, 20);
            this.listeParametresPermeabilitéAir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listeParametresPermeabilitéAir.FormattingEnabled = true;
            this.listeParametresPermeabilitéAir.Name = "listeParametresPermeabilitéAir";
            this.listeParametresPermeabilitéAir.Size = new System.Drawing.Size(300, 23);
            this.listeParametresPermeabilitéAir.TabIndex = 1;
            this.listeParametresPermeabilitéAir.SelectedIndexChanged += new System.EventHandler(this.listeParametresPermeabilitéAir_SelectedIndexChanged);
            // 
            // pictureBox39
            // 
            this.pictureBox39.Location = new System.Drawing.Point(550, 19);
            this.pictureBox39.Name = "pictureBox39";
            this.pictureBox39.Size = new System.Drawing.Size(25, 25);
            this.pictureBox39.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox39.TabIndex = 2;
            this.pictureBox39.TabStop = false;
            this.pictureBox39.Tag = "help";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(15, 63);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(220, 20);
            this.label20.TabIndex = 3;
            this.label20.Text = "Cloisons intérieures";
            // 
            // listeParametresTypeCloisonsInterieures
            // 
            this.listeParametresTypeCloisonsInterieures.Location = new System.Drawing.Point(240, 60);
            this.listeParametresTypeCloisonsInterieures.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listeParametresTypeCloisonsInterieures.FormattingEnabled = true;
            this.listeParametresTypeCloisonsInterieures.Name = "listeParametresTypeCloisonsInterieures";
            this.listeParametresTypeCloisonsInterieures.Size = new System.Drawing.Size(300, 23);
            this.listeParametresTypeCloisonsInterieures.TabIndex = 4;
            this.listeParametresTypeCloisonsInterieures.SelectedIndexChanged += new System.EventHandler(this.listeParametresTypeCloisonsInterieures_SelectedIndexChanged);
            // 
            // pictureBox43
            // 
            this.pictureBox43.Location = new System.Drawing.Point(550, 59);
            this.pictureBox43.Name = "pictureBox43";
            this.pictureBox43.Size = new System.Drawing.Size(25, 25);
            this.pictureBox43.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox43.TabIndex = 5;
            this.pictureBox43.TabStop = false;
            this.pictureBox43.Tag = "help";
            // 
            // settings_mode_saisie
            // 
            this.settings_mode_saisie.Location = new System.Drawing.Point(240, 100);
            this.settings_mode_saisie.Name = "settings_mode_saisie";
            this.settings_mode_saisie.Size = new System.Drawing.Size(200, 24);
            this.settings_mode_saisie.TabIndex = 6;
            this.settings_mode_saisie.Text = "Saisie avancée par défaut";
            this.settings_mode_saisie.UseVisualStyleBackColor = true;
            this.settings_mode_saisie.CheckedChanged += new System.EventHandler(this.settings_mode_saisie_CheckedChanged);
            // 
            // pictureBox44
            // 
            this.pictureBox44.Location = new System.Drawing.Point(550, 99);
            this.pictureBox44.Name = "pictureBox44";
            this.pictureBox44.Size = new System.Drawing.Size(25, 25);
            this.pictureBox44.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox44.TabIndex = 7;
            this.pictureBox44.TabStop = false;
            this.pictureBox44.Tag = "help";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(15, 143);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(220, 20);
            this.label33.TabIndex = 8;
            this.label33.Text = "Jours d\'utilisation restants";
            // 
            // textBoxDateBlocage
            // 
            this.textBoxDateBlocage.Location = new System.Drawing.Point(240, 140);
            this.textBoxDateBlocage.Name = "textBoxDateBlocage";
            this.textBoxDateBlocage.Size = new System.Drawing.Size(60, 23);
            this.textBoxDateBlocage.TabIndex = 9;
            this.textBoxDateBlocage.ReadOnly = true;
            // 
            // pictureBox45
            // 
            this.pictureBox45.Location = new System.Drawing.Point(550, 139);
            this.pictureBox45.Name = "pictureBox45";
            this.pictureBox45.Size = new System.Drawing.Size(25, 25);
            this.pictureBox45.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox45.TabIndex = 10;
            this.pictureBox45.TabStop = false;
            this.pictureBox45.Tag = "help";
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new System.Drawing.Point(15, 190);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(600, 160);
            this.labelVersion.TabIndex = 11;
            this.labelVersion.Text = "Version";
            // 
            // button_CalculCSTB
            // 
            this.button_CalculCSTB.Location = new System.Drawing.Point(20, 20);
            this.button_CalculCSTB.Name = "button_CalculCSTB";
            this.button_CalculCSTB.Size = new System.Drawing.Size(160, 30);
            this.button_CalculCSTB.TabIndex = 0;
            this.button_CalculCSTB.Text = "Lancer le calcul";
            this.button_CalculCSTB.UseVisualStyleBackColor = true;
            this.button_CalculCSTB.Click += new System.EventHandler(this.ButtonCalculRE2020_Click);
            // 
            // messageCalcul
            // 
            this.messageCalcul.Location = new System.Drawing.Point(200, 24);
            this.messageCalcul.Name = "messageCalcul";
            this.messageCalcul.Size = new System.Drawing.Size(400, 23);
            this.messageCalcul.TabIndex = 1;
            this.messageCalcul.ReadOnly = true;
            // 
            // buttonAnalyses
            // 
            this.buttonAnalyses.Location = new System.Drawing.Point(620, 20);
            this.buttonAnalyses.Name = "buttonAnalyses";
            this.buttonAnalyses.Size = new System.Drawing.Size(160, 30);
            this.buttonAnalyses.TabIndex = 2;
            this.buttonAnalyses.Text = "Analyses";
            this.buttonAnalyses.UseVisualStyleBackColor = true;
            this.buttonAnalyses.Click += new System.EventHandler(this.buttonAnalyses_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(790, 20);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(160, 30);
            this.button4.TabIndex = 3;
            this.button4.Text = "Tableau des valeurs";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(20, 70);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(940, 300);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Parametre,
            this.Projet,
            this.Seuil,
            this.Conforme,
            this.Column1});
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.TabIndex = 4;
            // 
            // buttonNewFile
            // 
            this.buttonNewFile.Location = new System.Drawing.Point(10, 10);
            this.buttonNewFile.Name = "buttonNewFile";
            this.buttonNewFile.Size = new System.Drawing.Size(40, 40);
            this.buttonNewFile.TabIndex = 1;
            this.buttonNewFile.Image = global::BBClic_RE2020.Properties.Resources.new_file;
            this.buttonNewFile.UseVisualStyleBackColor = true;
            this.buttonNewFile.Click += new System.EventHandler(this.buttonNewFile_Click);
            // 
            // buttonChargerFichier
            // 
            this.buttonChargerFichier.Location = new System.Drawing.Point(55, 10);
            this.buttonChargerFichier.Name = "buttonChargerFichier";
            this.buttonChargerFichier.Size = new System.Drawing.Size(40, 40);
            this.buttonChargerFichier.TabIndex = 2;
            this.buttonChargerFichier.Image = global::BBClic_RE2020.Properties.Resources.open_file;
            this.buttonChargerFichier.UseVisualStyleBackColor = true;
            this.buttonChargerFichier.Click += new System.EventHandler(this.buttonChargerFichier_Click);
            // 
            // buttonSauverFichier
            // 
            this.buttonSauverFichier.Location = new System.Drawing.Point(100, 10);
            this.buttonSauverFichier.Name = "buttonSauverFichier";
            this.buttonSauverFichier.Size = new System.Drawing.Size(40, 40);
            this.buttonSauverFichier.TabIndex = 3;
            this.buttonSauverFichier.Image = global::BBClic_RE2020.Properties.Resources.save_file;
            this.buttonSauverFichier.UseVisualStyleBackColor = true;
            this.buttonSauverFichier.Click += new System.EventHandler(this.buttonSauverFichier_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Location = new System.Drawing.Point(600, 5);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(200, 50);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 4;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Image = global::BBClic_RE2020.Properties.Resources.LOGO_BBCLIC2020;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Location = new System.Drawing.Point(810, 5);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(200, 50);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 5;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Image = global::BBClic_RE2020.Properties.Resources.logo_FIB_blanc;
            // 
            // buttonQuitter
            // 
            this.buttonQuitter.Location = new System.Drawing.Point(900, 680);
            this.buttonQuitter.Name = "buttonQuitter";
            this.buttonQuitter.Size = new System.Drawing.Size(110, 30);
            this.buttonQuitter.TabIndex = 6;
            this.buttonQuitter.Text = "Quitter";
            this.buttonQuitter.UseVisualStyleBackColor = true;
            this.buttonQuitter.Click += new System.EventHandler(this.buttonQuitter_Click);
            // 
            // Parametre
            // 
            this.Parametre.HeaderText = "Paramètre";
            this.Parametre.Name = "Parametre";
            this.Parametre.ReadOnly = true;
            this.Parametre.Width = 300;
            // 
            // Projet
            // 
            this.Projet.HeaderText = "Projet";
            this.Projet.Name = "Projet";
            this.Projet.ReadOnly = true;
            this.Projet.Width = 170;
            // 
            // Seuil
            // 
            this.Seuil.HeaderText = "Seuil";
            this.Seuil.Name = "Seuil";
            this.Seuil.ReadOnly = true;
            this.Seuil.Width = 170;
            // 
            // Conforme
            // 
            this.Conforme.HeaderText = "Conformité";
            this.Conforme.Name = "Conforme";
            this.Conforme.ReadOnly = true;
            this.Conforme.Width = 200;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Aide";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 60;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "BBClic Project Files (*.sav)|*.sav";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "BBClic Project Files (*.sav)|*.sav";
            // 
            // FormBBClic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1020, 720);
            this.Controls.Add(this.buttonQuitter);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.buttonSauverFichier);
            this.Controls.Add(this.buttonChargerFichier);
            this.Controls.Add(this.buttonNewFile);
            this.Controls.Add(this.tabControl1);
            this.Name = "FormBBClic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BBClic RE2020";
            this.Load += new System.EventHandler(this.FormBBClic_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).EndInit();
            this.groupePlancherInterAvance.ResumeLayout(false);
            this.groupePlancherInterAvance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
            this.groupePlancherInterSimple.ResumeLayout(false);
            this.groupePlancherInterSimple.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            this.groupToitureAvance.ResumeLayout(false);
            this.groupToitureAvance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            this.groupToitureSimple.ResumeLayout(false);
            this.groupToitureSimple.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            this.groupePlancherBasAvance.ResumeLayout(false);
            this.groupePlancherBasAvance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            this.groupePlancherBasSimple.ResumeLayout(false);
            this.groupePlancherBasSimple.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            this.groupeSoubassementAvance.ResumeLayout(false);
            this.groupeSoubassementAvance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox41)).EndInit();
            this.groupeSoubassementSimple.ResumeLayout(false);
            this.groupeSoubassementSimple.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            this.groupeParoiAvance.ResumeLayout(false);
            this.groupeParoiAvance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupeParoiSimple.ResumeLayout(false);
            this.groupeParoiSimple.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBoussole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_planMI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPageD.ResumeLayout(false);
            this.tabPageD.PerformLayout();
            this.tabPageC.ResumeLayout(false);
            this.tabPageC.PerformLayout();
            this.tabPageA.ResumeLayout(false);
            this.tabPageA.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
