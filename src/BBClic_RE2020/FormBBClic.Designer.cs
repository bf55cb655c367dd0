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

            await File.WriteAllTextAsync(".\\output\\modiflog.txt", modificationLog);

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
    }
}
