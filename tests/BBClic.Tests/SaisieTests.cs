/*
 * Checks section by section how window choices turn into values in tableauValeurs. The sections
 * are localisation and CE category, house and system, walls, lower floor, foundation wall and
 * partition, roof, windows and protections, and permeability and inertia classes. Each test opens
 * a fresh window, sets combo boxes by index, checks boxes or types text, then reads results with
 * Valeur. RemplirProjet fills a whole house first wherever a section depends on others. In the
 * advanced walls and lower floor, a typed value that is empty or not a number leaves the last
 * value in place.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BBClicFonctions;
using Xunit;

namespace BBClic.Tests
{
    public class SaisieTests
    {
        /// <summary>
        /// Picks an item by the start of its label rather than its position; FindIndex gives -1
        /// when nothing matches, and SelectedIndex -1 clears the selection instead of throwing.
        /// </summary>
        private static int Index(ComboBox liste, string debut)
        {
            return liste.Items.Cast<object>().ToList().FindIndex(item => item.ToString().StartsWith(debut));
        }

        [Fact]
        public void Localisation_stocke_la_zone_et_fixe_la_categorie_CE()
        {
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                var departements = fenetre.Controle<ComboBox>("listeZoneClimatique");
                Assert.Equal(96, departements.Items.Count);
                departements.SelectedIndex = Index(departements, "13 Bouches-du-Rhône - H3");
                fenetre.Choisir("listeAltitude", 0);
                fenetre.Choisir("listeZoneDeBruit", 1);
                // Department 13 (H3) at altitude 0 and noise index 1 stores class H3, valeurBR 2
                // and CE category 1 while no system is chosen.
                Assert.Equal("8", fenetre.Valeur("valeurDepartement"));
                Assert.Equal("H3", fenetre.Valeur("ClasseDepartement"));
                Assert.Equal("2", fenetre.Valeur("valeurBR"));
                Assert.Equal("1", fenetre.Valeur("categorieCE"));

                // CE2 : zone H2d ou H3, basse altitude, bruit BR2 ou plus, et le système climatisé (index 2)
                fenetre.Controle<RadioButton>("radioButton_choixMI0").Checked = true;
                fenetre.Choisir("listeboxSysteme", 2);
                // Trace: system 2 raises the category to 2; noise index 0 drops it to 1; noise
                // index 2 with altitude index 1 keeps 1; an H1a department at altitude 0 keeps 1.
                Assert.Equal("2", fenetre.Valeur("categorieCE"));
                fenetre.Choisir("listeZoneDeBruit", 0);
                Assert.Equal("1", fenetre.Valeur("categorieCE"));
                fenetre.Choisir("listeZoneDeBruit", 2);
                fenetre.Choisir("listeAltitude", 1);
                Assert.Equal("1", fenetre.Valeur("categorieCE"));
                departements.SelectedIndex = Index(departements, "59 Nord - H1a");
                fenetre.Choisir("listeAltitude", 0);
                Assert.Equal("1", fenetre.Valeur("categorieCE"));
            }
        }

        [Fact]
        public void Maison_charge_ses_systemes_son_plan_et_le_plancher_intermediaire()
        {
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                var systemes = fenetre.Controle<ComboBox>("listeboxSysteme");
                // The system list stays disabled until a house is picked; MI0 enables three
                // systems and loads the plan image, but leaves the intermediate floor disabled.
                Assert.False(systemes.Enabled);
                fenetre.Controle<RadioButton>("radioButton_choixMI0").Checked = true;
                Assert.True(systemes.Enabled);
                Assert.Equal(3, systemes.Items.Count);
                Assert.NotNull(fenetre.Controle<PictureBox>("pictureBox_planMI").Image);
                Assert.False(fenetre.Controle<CheckBox>("modePlancherInter").Enabled);
                Assert.False(fenetre.Controle<GroupBox>("groupePlancherInterSimple").Enabled);

                fenetre.Controle<RadioButton>("radioButton_choixMI1").Checked = true;
                // MI1 is the storey house, and choosing it enables the intermediate-floor section.
                Assert.Equal("Maison à étage 120 m²", fenetre.Valeur("valeurMaison"));
                Assert.True(fenetre.Controle<CheckBox>("modePlancherInter").Enabled);
                Assert.True(fenetre.Controle<GroupBox>("groupePlancherInterSimple").Enabled);
            }
        }

        [Fact]
        public void Systeme_donne_le_fichier_du_moteur()
        {
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                fenetre.Controle<RadioButton>("radioButton_choixMI0").Checked = true;
                fenetre.Choisir("listeboxSysteme", 1);
                // For MI0, system index 1 stores typeSysteme 1 and the engine file
                // maison_plain_pied_gaz.xml.
                Assert.Equal("1", fenetre.Valeur("typeSysteme"));
                Assert.Equal("maison_plain_pied_gaz.xml", fenetre.Valeur("texteSysteme"));
            }
        }

        [Fact]
        public void Paroi_simple_ou_avancee_donne_R_U_et_facteurs_solaires()
        {
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                fenetre.Choisir("listeStructure", 0);
                fenetre.Choisir("listeTypeIsolant", 0);
                fenetre.Choisir("listeEpaisseurIsolant", 2);
                // Thickness index 2 is 12 cm: 0.12 / 0.032 = 3.75.
                Assert.Equal("12 cm - 3.75 (m².K)/W", fenetre.Controle<ComboBox>("listeEpaisseurIsolant").Text);
                // No wall R is computed until the facade colour is also chosen.
                Assert.Null(fenetre.Valeur("valeurRParoi"));
                fenetre.Choisir("listeCouleurFacade", 1);
                // 0,025 + 0,23 (bloc béton creux) + 0,12 / 0,032 + 0,025
                Assert.Equal("4.03", fenetre.Valeur("valeurRParoi"));
                Assert.Equal("0.238095", fenetre.Valeur("valeurUparoiEXT"));
                Assert.Equal("0.2331", fenetre.Valeur("valeurUparoiLNC"));
                Assert.Equal("0.009929", fenetre.Valeur("valeurFseEXT"));
                Assert.Equal("0.005714", fenetre.Valeur("valeurFshEXT"));
                // With no shutter box chosen, valeurUParoiVR equals valeurUparoiEXT.
                Assert.Equal("0.238095", fenetre.Valeur("valeurUParoiVR"));

                // une autre épaisseur recalcule la paroi
                fenetre.Choisir("listeEpaisseurIsolant", 5);
                // 6.53 = 0.28 of fixed terms (0.025 + 0.23 + 0.025) plus 6.25 for the new
                // insulation.
                Assert.Equal("6.53", fenetre.Valeur("valeurRParoi"));

                fenetre.Controle<CheckBox>("modeParoi").Checked = true;
                fenetre.Saisir("valeurRStructure_avance", "0.5");
                fenetre.Saisir("valeurRIsolant_avance", "3");
                fenetre.Saisir("valeurCas_avance", "0.8");
                // Advanced R adds the same two 0.025 surface terms: 0.5 + 3 + 0.05 = 3.55.
                Assert.Equal("3.55", fenetre.Valeur("valeurRParoi"));
                Assert.Equal("0.8", fenetre.Valeur("valeurCAS"));
                // une case vide ou non numérique laisse les valeurs d'avant
                fenetre.Saisir("valeurRIsolant_avance", "");
                fenetre.Saisir("valeurCas_avance", "abc");
                Assert.Equal("3.55", fenetre.Valeur("valeurRParoi"));
                Assert.Equal("0.8", fenetre.Valeur("valeurCAS"));
            }

            // une liste aux valeurs entières donne une colonne d'entiers, lue elle aussi en double
            string menu = Path.Combine(Path.GetTempPath(), "menu_entiers.json");
            File.WriteAllText(menu, "{\"jlst_structure\":[{\"id\":0,\"texte\":\"a\",\"value\":1},{\"id\":1,\"texte\":\"b\",\"value\":2}]}");
            var valeurs = new List<double>();
            new CreerMenuJson(menu).remplirListeDeroulante(new ComboBox(), "jlst_structure", valeurs);
            // Whole-number JSON values (1 and 2) still fill the list of doubles as 1.0 and 2.0.
            Assert.Equal(new[] { 1.0, 2.0 }, valeurs);
        }

        [Fact]
        public void Plancher_bas_simple_lit_le_Psi_du_tableau_et_calcule_U_et_Ue()
        {
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                fenetre.RemplirProjet();
                // hourdis polystyrène (Up 0,27) sous un isolant R 2
                Assert.Equal("0.175325", fenetre.Valeur("valeurUplancherBas"));
                Assert.Equal("0.16", fenetre.Valeur("valeurPsilPbFacade"));
                Assert.Equal("10", fenetre.Valeur("tableau_Psil"));
                Assert.Equal("0.177116", fenetre.Valeur("valeurUePlancherBas"));

                fenetre.Choisir("listePbJonctionFacade", 2);
                Assert.Equal("0.07", fenetre.Valeur("valeurPsilPbFacade"));
                // Complement index 0 with covering index 3 leaves U at the bare 0.27, and Psi
                // moves to 0.09 with no change of junction, so Psi also follows the floor
                // build-up.
                fenetre.Choisir("listePbComplementSur", 0);
                fenetre.Choisir("listePbRevetementSol", 3);
                Assert.Equal("0.27", fenetre.Valeur("valeurUplancherBas"));
                Assert.Equal("0.09", fenetre.Valeur("valeurPsilPbFacade"));
            }
        }

        [Fact]
        public void Plancher_bas_avance_prend_U_et_Psi_saisis()
        {
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                fenetre.RemplirProjet();
                fenetre.Controle<CheckBox>("modePlancherBas").Checked = true;
                fenetre.Saisir("textbox_UplancherBas_avance", "0.2");
                fenetre.Saisir("textbox_Psil_PB_Facade", "0.3");
                Assert.Equal("0.2", fenetre.Valeur("valeurUplancherBas"));
                Assert.Equal("0.3", fenetre.Valeur("valeurPsilPbFacade"));
                fenetre.Saisir("textbox_UplancherBas_avance", "");
                // Emptying the U box keeps the last typed 0.2.
                Assert.Equal("0.2", fenetre.Valeur("valeurUplancherBas"));
            }
        }

        [Fact]
        public void Soubassement_et_refend_par_tableau_ou_saisis()
        {
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                fenetre.RemplirProjet();
                Assert.Equal("0.23", fenetre.Valeur("valeurRw"));
                Assert.Equal("0.30", fenetre.Valeur("valeurPsiPlancherRefend"));
                fenetre.Controle<CheckBox>("checkBoxIsolationRefend").Checked = true;
                // Insulating the partition halves its Psi, from 0.30 to 0.15; structure index 4
                // then gives Rw 2.6 and Psi 0.11.
                Assert.Equal("0.15", fenetre.Valeur("valeurPsiPlancherRefend"));
                fenetre.Choisir("listeSoubassementStructure", 4);
                Assert.Equal("2.6", fenetre.Valeur("valeurRw"));
                Assert.Equal("0.11", fenetre.Valeur("valeurPsiPlancherRefend"));

                fenetre.Controle<CheckBox>("modeSoubassement").Checked = true;
                fenetre.Saisir("textBoxRSoubassement", "1.5");
                fenetre.Saisir("textBoxPsiPlancherBasRefend", "0.12");
                // In advanced mode the typed R and Psi replace the table values as they are.
                Assert.Equal("1.5", fenetre.Valeur("valeurRw"));
                Assert.Equal("0.12", fenetre.Valeur("valeurPsiPlancherRefend"));
            }
        }

        [Fact]
        public void Toiture_simple_ou_avancee_donne_U_et_Psi()
        {
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                fenetre.Choisir("listePhTypeIsolant", 0);
                Assert.Equal(5, fenetre.Controle<ComboBox>("listePhRIsolant").Items.Count);
                fenetre.Choisir("listePhRIsolant", 2);
                // 30 cm de laine soufflée (lambda 0,045) : R 6,666667, U = 1 / (R + 0,2)
                Assert.Equal("0.145631", fenetre.Valeur("valeurUToiture"));
                Assert.Equal("0.06", fenetre.Valeur("valeurPsilToiture"));

                fenetre.Controle<CheckBox>("modeToiture").Checked = true;
                fenetre.Saisir("textbox_RToiture_avance", "8");
                fenetre.Saisir("textbox_PsiPlancherHautFacade_avance", "0.05");
                // The typed R uses the same formula: 1 / (8 + 0.2) = 0.121951.
                Assert.Equal("0.121951", fenetre.Valeur("valeurUToiture"));
                Assert.Equal("0.05", fenetre.Valeur("valeurPsilToiture"));
            }
        }

        [Fact]
        public void Menuiseries_et_protections_donnent_leurs_codes()
        {
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                var coffret = fenetre.Controle<ComboBox>("listeUCoffretVR");
                fenetre.Choisir("listeMenuiseriesPerformance", 1);
                Assert.Equal("20", fenetre.Valeur("performanceMenuiserieFE"));
                Assert.Equal("21", fenetre.Valeur("performanceMenuiseriePFE"));

                fenetre.Controle<CheckBox>("checkBoxMotorisation").Checked = true;
                fenetre.Choisir("comboBoxChoixProtectionSolaire", 2);
                // With motorisation on, protection choice 2 enables the shutter-box list.
                Assert.True(coffret.Enabled);
                fenetre.Choisir("comboBoxModeGestion", 1);
                // Management mode 1 also checks the clock box.
                Assert.True(fenetre.Controle<CheckBox>("checkBoxHorloge").Checked);
                Assert.Equal(1, fenetre.Controle<ComboBox>("comboBoxModeGestion").SelectedIndex);
                Assert.Equal("3", fenetre.Valeur("Typo_Permea_PM"));
                Assert.Equal("1", fenetre.Valeur("Choix_PM_GPM"));
                Assert.Equal("1", fenetre.Valeur("Type_Horl"));
                coffret.SelectedIndex = 1;
                // Shutter box index 1 replaces valeurUParoiVR with 0.8.
                Assert.Equal("0.8", fenetre.Valeur("valeurUParoiVR"));

                fenetre.Choisir("comboBoxChoixProtectionSolaire", 3);
                Assert.False(coffret.Enabled);
                // Protection choice 3 disables the shutter-box list and clears its selection.
                Assert.Equal(-1, coffret.SelectedIndex);
                fenetre.Choisir("comboBoxModeGestion", 0);
                Assert.Equal("5", fenetre.Valeur("Typo_Permea_PM"));
                Assert.Equal("5", fenetre.Valeur("Choix_PM_GPM"));
                fenetre.Controle<CheckBox>("checkBoxMotorisation").Checked = true;
                // After mode 0 gives 5 and 5, motorisation moves Choix_PM_GPM to 6.
                Assert.Equal("6", fenetre.Valeur("Choix_PM_GPM"));
                fenetre.Controle<CheckBox>("checkBoxHorloge").Checked = true;
                // Checking the clock switches management back to mode 1 and Choix_PM_GPM to 4.
                Assert.Equal(1, fenetre.Controle<ComboBox>("comboBoxModeGestion").SelectedIndex);
                Assert.Equal("4", fenetre.Valeur("Choix_PM_GPM"));
            }
        }

        [Fact]
        public void Permeabilite_et_cloisons_donnent_Q4Pa_et_classes_d_inertie()
        {
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                fenetre.Choisir("listeParametresPermeabilitéAir", 2);
                Assert.Equal("0.4", fenetre.Valeur("valeurQ4PaSurf"));
                fenetre.Choisir("listePbRevetementSol", 0);
                fenetre.Choisir("listeParametresTypeCloisonsInterieures", 1);
                // With floor covering 0, partition type 1 gives Iq 3 and Is 2.
                Assert.Equal("3", fenetre.Valeur("classe_Iq"));
                Assert.Equal("2", fenetre.Valeur("classe_Is"));
                fenetre.Choisir("listeParametresTypeCloisonsInterieures", 2);
                Assert.Equal("5", fenetre.Valeur("classe_Iq"));
                Assert.Equal("4", fenetre.Valeur("classe_Is"));
                Assert.Equal("2", fenetre.Valeur("classe_Ia"));
                Assert.Equal("370", fenetre.Valeur("Inertie_Cmq"));
            }
        }
    }
}
