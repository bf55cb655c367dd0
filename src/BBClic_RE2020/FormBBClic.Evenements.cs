/*
 * Event handlers of the main form that turn each user choice into an entry of the shared value
 * table tableauValeurs and then trigger a recalculation. Most list handlers ignore SelectedIndex
 * -1, which appears when a list is cleared or reset, look the chosen index up in a parallel value
 * list, and store it through fonctionsBBClic.parametreUpdate under a fixed key before calling
 * executerFonctionsCalcul or a narrower calculation. Climate, altitude, noise zone and system
 * choices also rewrite "categorieCE" from definitionCategorieCE after storing their own key. New,
 * load and save all go through exporterConfig, which is handed the form itself, and the data-table
 * and graph windows are kept in fields that are cleared on close so they can be created again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Dynamic;
using BBClic_IO;
using BBClicFonctions;
using BBClic_RE2020.Properties;
using System.Drawing;

namespace BBClic_RE2020
{
    public partial class FormBBClic : Form
    {

        /// <summary>
        /// Resets the project: exporterConfig loads the fixed reset state first, then the value
        /// table and result grid rows are emptied and preparationResultat and chargerSettings
        /// rebuild the displays and settings.
        /// </summary>
        private void nouveauCalcul()
        {
            // Relative path, resolved against the process working directory, so the data folder
            // must sit beside the directory the program is started from.
            string filename = "./data/reset_state.sav";
            exporterConfig fichierConfig = new exporterConfig(this);
            fichierConfig.nouveauProjet(filename);

            //update all data displays
            tableauValeurs.Clear();
            dataGridView1.Rows.Clear();
            preparationResultat();
            chargerSettings();
        }
        private void boutonNouveau_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Same load dialog as buttonChargerFichier_Click.
        /// </summary>
        private void boutonCharger_Click(object sender, EventArgs e)
        {
            chargerFichier();
        }
        /// <summary>
        /// Same save dialog as buttonSauverFichier_Click.
        /// </summary>
        private void boutonSauver_Click(object sender, EventArgs e)
        {
            sauverFichier();
        }
        private void buttonNewFile_Click(object sender, EventArgs e)
        {
            nouveauCalcul();
        }
        private void buttonChargerFichier_Click(object sender, EventArgs e)
        {
            chargerFichier();
        }
        private void buttonSauverFichier_Click(object sender, EventArgs e)
        {
            sauverFichier();
        }
        /// <summary>
        /// Opens the raw value table window, or brings back the one already open.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            CreateOrShow();
        }
        private void listeZoneClimatique_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 occurs while the list is empty or being reset; indexing
            // listeValeurZoneClimatique with it would throw.
            if (listeZoneClimatique.SelectedIndex > -1)
            {
                // InvariantCulture keeps '.' as the decimal separator in the stored text whatever
                // the user's regional settings, so the stored value does not depend on locale.
                fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurDepartement", listeValeurZoneClimatique[listeZoneClimatique.SelectedIndex].ToString(CultureInfo.InvariantCulture),listeZoneClimatique, 0);
                donneesDepartement(listeZoneClimatique.SelectedIndex);
                // categorieCE is recomputed only after the zone value and the department data have
                // been written, so it sees the new zone.
                fonctionsBBClic.parametreUpdate(tableauValeurs, "categorieCE", definitionCategorieCE().ToString(),null, 0);
            }
        }
        private void listeAltitude_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listeAltitude.SelectedIndex > -1)
            {
                // Stored with InvariantCulture like the other numeric parameters, followed by the
                // same categorieCE refresh as the climate zone.
                fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurAltitude", listeValeurAltitude[listeAltitude.SelectedIndex].ToString(CultureInfo.InvariantCulture),listeAltitude, 0);
                fonctionsBBClic.parametreUpdate(tableauValeurs, "categorieCE", definitionCategorieCE().ToString(), null, 0);
            }
        }
        private void listeZoneDeBruit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listeZoneDeBruit.SelectedIndex > -1)
            {
                fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurBR", listeValeurZoneBruit[listeZoneDeBruit.SelectedIndex].ToString(CultureInfo.InvariantCulture),listeZoneDeBruit, 0);
                fonctionsBBClic.parametreUpdate(tableauValeurs, "categorieCE", definitionCategorieCE().ToString(), null, 0);
            }
        }
        private void listeStructure_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listeStructure.SelectedIndex >= 0)
            {
                executerFonctionsCalcul();
            }
        }
        private void listeSoubassementStructure_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listeSoubassementStructure.SelectedIndex >= 0)
            {
                // valeurRw is written before the recalculation so executerFonctionsCalcul runs
                // with the newly chosen base R; textBoxRSoubassement writes the same key, and
                // whichever changed last holds.
                fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurRw", listeValeurSoubassementStructure[listeSoubassementStructure.SelectedIndex].ToString(CultureInfo.InvariantCulture) ,null, 1);
                executerFonctionsCalcul();
            }
        }
        private void listeTypeIsolant_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the thickness list so every label shows the R obtained with the chosen
            // insulant's lambda.
            if (listeTypeIsolant.SelectedIndex >= 0)
            {
                // Remembers the thickness choice; clearing the items resets SelectedIndex to -1,
                // and the thickness handler ignores that value.
                int indexEpaisseur = listeEpaisseurIsolant.SelectedIndex;
                listeEpaisseurIsolant.Items.Clear();
                listeEpaisseurIsolant.SelectedIndex = -1;
                // Lambda of the chosen insulant, read from listeLambdaIsolant at the same index.
                double lambdaIsolant = listeLambdaIsolant[listeTypeIsolant.SelectedIndex];
                foreach (DataRow ligneEpaisseur in dataEpaisseurParoiIsolant.Rows)
                {
                    double epaisseurValeur = Convert.ToDouble(ligneEpaisseur["value"], CultureInfo.InvariantCulture);
                    // Example: a row value of 0.12 gives Math.Round(12.0, 2) and the label "12
                    // cm"; the numbers in labels use the current culture, unlike the stored
                    // values.
                    string epaisseurNom = Math.Round(epaisseurValeur * 100.0, 2) + " cm";
                    double Risolant = calculRparoiIsolant(lambdaIsolant, epaisseurValeur);
                    // R comes from calculRparoiIsolant with the lambda and the thickness in
                    // metres, and is shown rounded to 3 decimals after the thickness.
                    epaisseurNom = epaisseurNom + " - " + Math.Round(Risolant, 3) + " (m².K)/W";
                    listeEpaisseurIsolant.Items.Add(epaisseurNom);
                }
                // Rows always come from the same dataEpaisseurParoiIsolant table, so the old index
                // selects the same thickness again; if it was -1 nothing is selected.
                listeEpaisseurIsolant.SelectedIndex = indexEpaisseur;
                // Runs even when no thickness ends up selected.
                calculRisolantParoi();
            }
        }
        private void listeEpaisseurIsolant_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listeEpaisseurIsolant.SelectedIndex >= 0)
            {
                calculRisolantParoi();
            }
        }
        private void listeCouleurFacade_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listeCouleurFacade.SelectedIndex >= 0)
            {
                // Colour value is stored only when a colour is selected.
                fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurCAS", listeValeurCouleurFacade[listeCouleurFacade.SelectedIndex].ToString(CultureInfo.InvariantCulture),null, 0);
            }
            // The recalculation runs even with no colour selected, and any exception it throws is
            // caught and ignored here.
            try
            {
                executerFonctionsCalcul();
            }
            catch { }
        }
        private void listeUCoffretVR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listeUCoffretVR.SelectedIndex >= 0)
            {
                // Only the roller-shutter thermal calculation is run, not the full
                // executerFonctionsCalcul.
                calculThermiqueVR();
            }
        }
        private void listePbTypePlancher_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listePbTypePlancher.SelectedIndex >= 0)
            {
                executerFonctionsCalcul();
            }
        }
        private void listePbJonctionFacade_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listePbJonctionFacade.SelectedIndex >= 0)
            {
                executerFonctionsCalcul();
            }
        }
        private void listePbRevetementSol_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listePbRevetementSol.SelectedIndex >= 0)
            {
                executerFonctionsCalcul();
            }
        }
        private void listePbComplementSur_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listePbComplementSur.SelectedIndex >= 0)
            {
                executerFonctionsCalcul();
            }
        }
        private void listePhTypeIsolant_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Roof counterpart of the wall insulant handler: also rebuilds listeValeurPhRisolant
            // in step, so index i of the list box always matches entry i of that value list.
            if (listePhTypeIsolant.SelectedIndex >= 0)
            {
                int indexRIsolant = listePhRIsolant.SelectedIndex;
                listePhRIsolant.Items.Clear();
                listeValeurPhRisolant.Clear();
                listePhRIsolant.SelectedIndex = -1;
                // Lambda for the roof insulant comes from listeValeurPhLambdaIsolant at the chosen
                // index.
                double lambdaIsolant = listeValeurPhLambdaIsolant[listePhTypeIsolant.SelectedIndex];
                foreach (DataRow ligneEpaisseur in dataEpaisseurPhIsolant.Rows)
                {
                    double epaisseurValeur = Convert.ToDouble(ligneEpaisseur["value"], CultureInfo.InvariantCulture);
                    // Unlike the wall list, the thickness is not rounded before display.
                    string epaisseurNom = (epaisseurValeur * 100.0) + " cm";
                    double rIsolant = calculRparoiIsolant(lambdaIsolant, epaisseurValeur);
                    // The label puts the R value (3 decimals) first and the thickness second, e.g.
                    // "<R> (m².K)/W - 20 cm".
                    epaisseurNom = Math.Round(rIsolant, 3) + " (m².K)/W - " + epaisseurNom;
                    listePhRIsolant.Items.Add(epaisseurNom);
                    listeValeurPhRisolant.Add(rIsolant);
                }
                // Restores the earlier R choice by index; as for the walls, the row set is the
                // same each time.
                listePhRIsolant.SelectedIndex = indexRIsolant;
                executerFonctionsCalcul();
            }
        }
        private void textbox_Psil_PB_Facade_TextChanged(object sender, EventArgs e)
        {
            // Runs a full recalculation on every keystroke, including when the box is emptied.
            executerFonctionsCalcul();
        }
        private void listePhRIsolant_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard reads the selection of listePhRIsolant.
            if (listePhRIsolant.SelectedIndex >= 0)
            {
                executerFonctionsCalcul();
            }
        }
        private void listeParametresPermeabilitéAir_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listeParametresPermeabilitéAir.SelectedIndex > -1)
            {
                // The airtightness value is stored without starting a recalculation.
                fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurQ4PaSurf", listeValeurPermeabiliteAir[listeParametresPermeabilitéAir.SelectedIndex].ToString(CultureInfo.InvariantCulture),null, 0);
            }

        }
        private void listeParametresTypeCloisonsInterieures_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listeParametresTypeCloisonsInterieures.SelectedIndex >= 0)
            {
                executerFonctionsCalcul();
            }
        }
        private void listeMenuiseriesPerformance_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listeMenuiseriesPerformance.SelectedIndex >= 0)
            {
                // The list position maps to numeric codes: index 0 gives FE 10 and PFE 11, index 2
                // gives FE 30 and PFE 31.
                fonctionsBBClic.parametreUpdate(tableauValeurs, "performanceMenuiserieFE", (listeMenuiseriesPerformance.SelectedIndex * 10 + 10).ToString(),null,0);
                fonctionsBBClic.parametreUpdate(tableauValeurs, "performanceMenuiseriePFE", (listeMenuiseriesPerformance.SelectedIndex * 10 + 11).ToString(), null,0);
            }
        }
        private void listeboxSysteme_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listeboxSysteme.SelectedIndex >= 0)
            {
                // The system entry is taken from the currently chosen house (choixMaisonData), so
                // a house must be picked first; rb_maison_CheckedChanged refills this list.
                choixSystemeData = choixSystemeJson(choixMaisonData, listeboxSysteme.SelectedIndex);
                fichierEntreeMoteur = choixSystemeData.fichier;

                // permet de savoir quel algo il faut prendre
                fonctionsBBClic.parametreUpdate(tableauValeurs, "typeSysteme", listeboxSysteme.SelectedIndex.ToString(),null, 0);
                // The same engine input file name kept in fichierEntreeMoteur is also stored in
                // the table as texteSysteme.
                fonctionsBBClic.parametreUpdate(tableauValeurs, "texteSysteme", fichierEntreeMoteur,null, 0);
                fonctionsBBClic.parametreUpdate(tableauValeurs, "categorieCE", definitionCategorieCE().ToString(), null, 0);
            }
        }
        private void valeurRStructure_avance_TextChanged(object sender, EventArgs e)
        {
            executerFonctionsCalcul();
        }
        private void valeurRIsolant_avance_TextChanged(object sender, EventArgs e)
        {
            executerFonctionsCalcul();
        }
        private void valeurCas_avance_TextChanged(object sender, EventArgs e)
        {
            executerFonctionsCalcul();
        }
        private void textbox_UplancherBas_avance_TextChanged(object sender, EventArgs e)
        {
            executerFonctionsCalcul();
        }
        private void textbox_RToiture_avance_TextChanged(object sender, EventArgs e)
        {
            // An empty box starts no recalculation, so the previous result stays.
            if (textbox_RToiture_avance.Text != "")
            {
                executerFonctionsCalcul();
            }
        }
        private void textBoxSaisieAngle_TextChanged(object sender, EventArgs e)
        {
            // An empty box stores orientation "0" and draws the house at 0 degrees.
            if (textBoxSaisieAngle.Text == "" || textBoxSaisieAngle.Text == null)
            {
                fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurAngleOrientation", "0",null, 4);
                pictureBoxBoussole.Image = bbclicGraphics.DessinerMaison(0);
            }
            if (textBoxSaisieAngle.Text != null && textBoxSaisieAngle.Text != "")
            {
                // The typed text is stored as given, while the drawing takes its integer value
                // through Convert.ToInt32.
                fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurAngleOrientation", textBoxSaisieAngle.Text,null, 4);
                pictureBoxBoussole.Image = bbclicGraphics.DessinerMaison(Convert.ToInt32(textBoxSaisieAngle.Text));
            }

        }
        void textBoxRSoubassement_TextChanged(object sender, EventArgs e)
        {
            if (textBoxRSoubassement.Text != null)
            {
                // The typed base R goes straight into valeurRw, the same key the soubassement list
                // writes.
                fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurRw", textBoxRSoubassement.Text,null, 1);
                executerFonctionsCalcul();
            }
        }
        void textBoxPsiPlancherBasRefend_TextChanged(object sender, EventArgs e)
        {
            if (textBoxPsiPlancherBasRefend.Text != null)
            {
                executerFonctionsCalcul();
            }
        }
        private void textbox_PsiPlancherHautFacade_avance_TextChanged(object sender, EventArgs e)
        {
            // An empty box starts no recalculation.
            if (textbox_PsiPlancherHautFacade_avance.Text != "")
            {
                executerFonctionsCalcul();
            }
        }
        /// <summary>
        /// KeyPress filter for numeric boxes: control keys such as Backspace pass, digits pass, and
        /// '.' passes only once, and never in the angle box, which takes whole degrees.
        /// </summary>
        private void texboxNumeric_checkPress(object sender, KeyPressEventArgs e)
        {
            // Any other character, including '-', is rejected, so only non-negative numbers can be
            // typed.
            if(!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            // Example: with "12." already in the box, a second '.' is rejected.
            if (e.KeyChar == '.' && ((sender as TextBox).Text.IndexOf('.') > -1 || sender == textBoxSaisieAngle))
            {
                e.Handled = true;
            }
        }
        #region Actions aides
        /// <summary>
        /// Hover state: swaps the help icon for its highlighted resource image; only meant to be
        /// attached to PictureBox controls.
        /// </summary>
        private void flyoverButtonHelp(object sender, EventArgs e)
        {
            PictureBox objet = sender as PictureBox;
            objet.Image = Resources.help_button_on;
        }
        /// <summary>
        /// Restores the normal help icon when the pointer leaves.
        /// </summary>
        private void flyLeaveButtonHelp(object sender, EventArgs e)
        {
            PictureBox objet = sender as PictureBox;
            objet.Image = Resources.help_button;
        }
        private void clickButtonHelp(object sender, EventArgs e)
        {
            PictureBox objet = sender as PictureBox;
            objet.Image = Resources.help_button_on;
            // The help topic is chosen by the control's Name, so renaming a help picture changes
            // which topic opens.
            AideBBClic aide = new AideBBClic(objet.Name);
            aide.afficherAide();
        }
        #endregion

        private void rb_maison_CheckedChanged(object sender, EventArgs e)
        {
            // The house number is taken from the radio button's name, e.g. "radioButton_choixMI3"
            // gives 3 and selects listeBatimentData[3].
            int mi_number = Convert.ToInt32((sender as RadioButton).Name.Replace("radioButton_choixMI", ""));

            choixMaisonData = listeBatimentData[mi_number];
            // Reference construction-energy value of the chosen house, taken from its
            // environmental data.
            IcenergieMoyen = choixMaisonData.donnees_env.ice_batiment;

            // The house label is stored in the value table as valeurMaison.
            fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurMaison", choixMaisonData.texte, null, 0);

            // this is for the second floor slider
            if (choixMaisonData.bbclic_interne.plancher_intermediaire)
            {
                // The intermediate-floor controls are enabled only for houses that have one, and
                // always come back in simple mode with the advanced group hidden.
                groupePlancherInterAvance.Enabled = true;
                groupePlancherInterSimple.Enabled = true;
                modePlancherInter.Enabled = true;
                groupePlancherInterSimple.Visible = true;
                groupePlancherInterAvance.Visible = false;
                modePlancherInter.Visible = true;

            }
            else
            {
                // Without an intermediate floor every related group and the mode switch are
                // disabled and hidden.
                groupePlancherInterAvance.Enabled = false;
                groupePlancherInterSimple.Enabled = false;
                modePlancherInter.Enabled = false;
                groupePlancherInterSimple.Visible = false;
                groupePlancherInterAvance.Visible = false;
                modePlancherInter.Visible = false;
            }

            // on charge les systemfile depuis le json
            listeboxSysteme.SelectedIndex = -1;
            // The selection is set to -1 before clearing, which the system handler ignores;
            // choixSystemeData keeps the former house's system until a new one is picked.
            listeboxSysteme.Items.Clear();
            foreach (donneesJsonBatimentSysteme item in choixMaisonData.systemFiles)
            {
                listeboxSysteme.Items.Add(item.nom);

            }

            // getDropDownWidth handling
            adapterDropDownWith(this.Controls);

            // The system list becomes usable only once a house has filled it.
            listeboxSysteme.Enabled = true;

            // Loads the house plan from the image path given in the house data and stretches it to
            // the picture box.
            pictureBox_planMI.Image?.Dispose();
            pictureBox_planMI.Image = Image.FromFile(choixMaisonData.image);
            pictureBox_planMI.SizeMode = PictureBoxSizeMode.StretchImage;


        }
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
        }
        private void modeParoi_CheckedChanged(object sender, EventArgs e)
        {
            // Simple and advanced groups share one spot: the advanced group is moved onto the
            // simple group's location when shown.
            if (modeParoi.Checked)
            {
                groupeParoiAvance.Visible = true;
                groupeParoiSimple.Visible = false;
                groupeParoiAvance.Location = groupeParoiSimple.Location;
            }
            else
            {
                groupeParoiAvance.Visible = false;
                groupeParoiSimple.Visible = true;
            }
            // A recalculation is started only while tab 2 is the active tab.
            if (tabControl1.SelectedIndex == 2)
            { executerFonctionsCalcul(); }

        }
        private void settings_mode_saisie_CheckedChanged(object sender, EventArgs e)
        {
            // The input mode is saved to the settings file as "1" or "0".
            if (settings_mode_saisie.Checked)
            {
                ecrireSettingXml("usermode", "1");
            }else
            {
                ecrireSettingXml("usermode", "0");
            }
        }
        private void modePlancherBas_CheckedChanged(object sender, EventArgs e)
        {
            // Same simple/advanced swap as the walls, for the ground floor.
            if (modePlancherBas.Checked)
            {
                groupePlancherBasSimple.Visible = false;
                groupePlancherBasAvance.Visible = true;
                groupePlancherBasAvance.Location = groupePlancherBasSimple.Location;
            }
            else
            {
                groupePlancherBasSimple.Visible = true;
                groupePlancherBasAvance.Visible = false;
            }
            // A recalculation is started only while tab 4 is active.
            if (tabControl1.SelectedIndex == 4)
            { executerFonctionsCalcul(); }
        }
        private void modePlancherInter_CheckedChanged(object sender, EventArgs e)
        {
            // Only swaps the visible group; no recalculation follows.
            if (modePlancherInter.Checked)
            {
                groupePlancherInterSimple.Visible = false;
                groupePlancherInterAvance.Visible = true;
                groupePlancherInterAvance.Location = groupePlancherInterSimple.Location;
            }
            else
            {
                groupePlancherInterSimple.Visible = true;
                groupePlancherInterAvance.Visible = false;
            }
        }
        private void modeToiture_CheckedChanged(object sender, EventArgs e)
        {
            // Same swap for the roof.
            if (modeToiture.Checked)
            {
                groupToitureSimple.Visible = false;
                groupToitureAvance.Visible = true;
                groupToitureAvance.Location = groupToitureSimple.Location;
            }
            else
            {
                groupToitureSimple.Visible = true;
                groupToitureAvance.Visible = false;
            }
            // A recalculation is started only while tab 5 is active.
            if (tabControl1.SelectedIndex == 5)
            { executerFonctionsCalcul(); }
        }
        private void modeSoubassement_CheckedChanged(object sender, EventArgs e)
        {
            // Only swaps the visible group; no recalculation follows.
            if (modeSoubassement.Checked)
            {
                groupeSoubassementSimple.Visible = false;
                groupeSoubassementAvance.Visible = true;
                groupeSoubassementAvance.Location = groupeSoubassementSimple.Location;
            }
            else
            {
                groupeSoubassementSimple.Visible = true;
                groupeSoubassementAvance.Visible = false;
            }
        }
        private void checkBoxIsolationRefend_CheckedChanged(object sender, EventArgs e)
        {
            executerFonctionsCalcul();
        }
        private void pictureBoxBoussole_Click(object sender, EventArgs e)
        {
            // calcul du point central
            MouseEventArgs me = e as MouseEventArgs;
            // With no mouse data (me null) both offsets stay 0, i.e. a point at (-100, -100) from
            // the centre, which gives 135 degrees.
            int distanx = 0;
            int distany = 0;
            if (me != null)
            {
                distanx = me.X;
                distany = me.Y;
            }
            int c2x = distanx - 100;  // the center is at 100:100 coords
            // Screen Y grows downward, and subtracting 90 puts 0 degrees straight below the
            // centre: a click at (100, 200) gives atan2(100, 0) = 90, so 0; a click at (200, 100)
            // gives 0 - 90 = -90.
            double angle = (Math.Atan2(distany - 100, c2x) * (180 / Math.PI)) - 90.0;
            if (angle < 0)
            {

                // Wraps negatives into 0–359: the -90 of the click at (200, 100) becomes 270.
                angle = 360 + angle;
            }
            // Drops the fraction so the angle is a whole number of degrees.
            angle = Math.Truncate(angle);

            // Setting the text also fires textBoxSaisieAngle_TextChanged, which stores the same
            // key and redraws again.
            textBoxSaisieAngle.Text = angle.ToString();
            fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurAngleOrientation", angle.ToString(),null, 4);


            pictureBoxBoussole.Image = bbclicGraphics.DessinerMaison(Convert.ToInt32(angle));
        }
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // dans le cas du quadrillillage de l'unité
            DataGridView selectGrille = (DataGridView)sender;
            // Position of the current cell, X for the column and Y for the row.
            int locX = selectGrille.CurrentCellAddress.X;
            int locY = selectGrille.CurrentCellAddress.Y;
            // Help exists only for column 4, rows 0 to 4.
            if (locX == 4)
            {
                if (locY < 5)
                {

                    // The topic key joins column and row, e.g. column 4, row 2 gives "tableau_42".
                    AideBBClic aide = new AideBBClic("tableau_" + locX.ToString() + locY.ToString());
                    aide.afficherAide();

                }
            }
        }

        void chargerFichier()
        {
            var filePath = string.Empty;
            // The using block disposes the dialog after use; a cancelled dialog leaves the project
            // untouched.
            using (OpenFileDialog fileDialog = new OpenFileDialog())
            {
                fileDialog.Filter = "BBClic Project Files (*.sav)|*.sav|All files (*.*)|*.*";
                fileDialog.FilterIndex = 1;
                fileDialog.RestoreDirectory = true;
                if(fileDialog.ShowDialog()== DialogResult.OK)
                {
                    filePath = fileDialog.FileName;
                    // All reading and applying of the saved project is done by
                    // exporterConfig.chargerConfiguration on this form.
                    exporterConfig fichierConfig = new exporterConfig(this);
                    fichierConfig.chargerConfiguration(filePath);
                }
            }
            
        }

        // FICHIER DE SAUVEGARDE
        void sauverFichier()
        {
            // The project is written only when the user confirms the dialog; the .sav filter is
            // offered first.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "BBClic Project Files (*.sav)|*.sav|All files (*.*)|*.*";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                var filePath = saveFileDialog.FileName;
                exporterConfig fichierConfig = new exporterConfig(this);
                fichierConfig.enregistrerConfig(filePath);
            }
            saveFileDialog.Dispose();
        }





        /// <summary>
        /// Only one data-table window exists at a time; it is created on demand and refreshed
        /// before every show.
        /// </summary>
        private void CreateOrShow()
        {
            // Re-create the form if it was closed previously.
            if (dataviewform == null)
            {

                // Create the form.
                dataviewform = new dataViewFrm(tableauValeurs);
                // Set the form to delete its reference when it is closed.
                dataviewform.FormClosed += ChildFormClosed;
            }

            // Refreshes the table for an already open window too, so it shows the current values.
            dataviewform.updateTableau();

            // Show the form.
            dataviewform.Show();
        }
        /// <summary>
        /// Closed modeless forms are disposed, so clearing the field makes the next CreateOrShow
        /// build a new one.
        /// </summary>
        private void ChildFormClosed(object sender, FormClosedEventArgs args)
        {
            // Remove the event handler.
            dataviewform.FormClosed -= ChildFormClosed;

            // Delete the reference to the closed form.
            dataviewform = null;
        }
        /// <summary>
        /// Same pattern as ChildFormClosed, for the graph window.
        /// </summary>
        private void ChildForm2Closed(object sender, FormClosedEventArgs args)
        {
            // Remove the event handler.
            frmGraph.FormClosed -= ChildForm2Closed;

            // Delete the reference to the closed form.
            frmGraph = null;
        }


        /// <summary>
        /// Keeps a single graph window, created on first use.
        /// </summary>
        private void buttonAnalyses_Click(object sender, EventArgs e)
        {
            if (frmGraph == null)
            {
                // Create the form.
                frmGraph = new Form1();
                // Set the form to delete its reference when it is closed.
                frmGraph.FormClosed += ChildForm2Closed;
            }

            // Show the form.
            frmGraph.Show();

        }

        private void comboBoxChoixProtectionSolaire_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The coffret list is enabled only when the chosen protection's text is exactly "Volet
            // roulants".
            if (liste_Mex_Volets[comboBoxChoixProtectionSolaire.SelectedIndex].texte == "Volet roulants")
            {
                listeUCoffretVR.Enabled = true;
            }
            else
            {
                // For any other protection the coffret choice is cleared and disabled.
                listeUCoffretVR.SelectedIndex = -1;
                listeUCoffretVR.Enabled = false;

                // A non-zero valeurUparoiEXT is written back into slot 2 of the U list; otherwise
                // the stored valeurUParoiVR entry is removed from the table.
                if (valeurUparoiEXT != 0.0)
                {
                    updateListeUParois(2, valeurUparoiEXT);
                }
                else
                {
                    fonctionsBBClic.parametreEffacer(tableauValeurs, "valeurUParoiVR");
                }
            }

            // Every shading control ends by handing the four current controls to
            // calculModeMenuiseries.
            calculModeMenuiseries(comboBoxChoixProtectionSolaire, comboBoxModeGestion, checkBoxMotorisation, checkBoxHorloge);
        }

        private void comboBoxModeGestion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A mode whose value is "1" ticks both motorisation and clock; each change fires that
            // checkbox's handler, so calculModeMenuiseries can run several times.
            if (liste_Mex_Mode[comboBoxModeGestion.SelectedIndex].valeur == "1")
            {
                checkBoxMotorisation.Checked = true;
                checkBoxHorloge.Checked = true;
            }
            else
            {
                checkBoxMotorisation.Checked = false;
                checkBoxHorloge.Checked = false;
            }

            calculModeMenuiseries(comboBoxChoixProtectionSolaire, comboBoxModeGestion, checkBoxMotorisation, checkBoxHorloge);


        }

        private void checkBoxMotorisation_CheckedChanged(object sender, EventArgs e)
        {
            calculModeMenuiseries(comboBoxChoixProtectionSolaire, comboBoxModeGestion, checkBoxMotorisation, checkBoxHorloge);

        }

        private void checkBoxHorloge_CheckedChanged(object sender, EventArgs e)
        {
            // Clock ticked while mode 0 is selected moves to mode 1; mode 1 with the clock ticked
            // stays; every other case sets mode 0.
            // A change of index fires comboBoxModeGestion_SelectedIndexChanged, which sets both
            // checkboxes again.
            if (comboBoxModeGestion.SelectedIndex == 0 && checkBoxHorloge.Checked)
            { comboBoxModeGestion.SelectedIndex = 1; }
            else if (comboBoxModeGestion.SelectedIndex != 1 || !checkBoxHorloge.Checked) { comboBoxModeGestion.SelectedIndex = 0; }
           

            calculModeMenuiseries(comboBoxChoixProtectionSolaire, comboBoxModeGestion, checkBoxMotorisation, checkBoxHorloge);
        }
        private void messageVersion()
        {
            // The calculation engine facade is created here only to read its version.
            var rt = new RE2020.RT_Facade("Extensions");
            string versionBbclic = Application.ProductVersion;
            string versionMoteurCstb = rt.VersionRE2020;
            string versionDotNet = Environment.Version.ToString();

            // Joins product, engine, thermal-bridge and runtime versions into one label, separated
            // by blank lines.
            string texteVersion = "Version BBClic® : " + versionBbclic + "\n\n" +
                 "Version moteur CSTB : " + versionMoteurCstb + "\n\n" +
                 "Version Psil plancher / refend : 0.1\n\n" +
                 "Version Psil plancher / façade : 0.4\n\n" +
                 "Version .NET Core : " + versionDotNet;
            labelVersion.Text = texteVersion;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not during finalization;
            // the base form is always disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
