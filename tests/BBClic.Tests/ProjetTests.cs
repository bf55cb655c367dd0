/*
 * Checks the project files handled by exporterConfig. A filled window is saved to an XML .sav file
 * and loaded into a second window, a file in the older layout is loaded and converted, and the
 * new-project button resets the window. Listes names the combo boxes whose SelectedIndex is
 * compared after the reload and after the reset. The files use fixed names in the temp folder and
 * are overwritten on each run.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using BBClic_IO;
using Xunit;

namespace BBClic.Tests
{
    public class ProjetTests
    {
        private static readonly string[] Listes = { "listeZoneClimatique", "listeboxSysteme", "listeStructure", "listeEpaisseurIsolant",
            "listePbJonctionFacade", "listePhRIsolant", "listeParametresTypeCloisonsInterieures" };

        [Fact]
        public void Projet_enregistre_puis_recharge_dans_une_nouvelle_fenetre()
        {
            string fichier = Path.Combine(Path.GetTempPath(), "bbclic-projet.sav");
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                fenetre.RemplirProjet();
                // Toiture is switched to advanced with a typed R and Psi, so the saved file must
                // also carry advanced-mode entries.
                fenetre.Controle<CheckBox>("modeToiture").Checked = true;
                fenetre.Saisir("textbox_RToiture_avance", "8");
                fenetre.Saisir("textbox_PsiPlancherHautFacade_avance", "0.05");
                new exporterConfig(fenetre).enregistrerConfig(fichier);
                // The save confirmation contains the full path, so the expected text is built from
                // the same fichier.
                Assert.Contains("fichier " + fichier + " à bien été enregistré !", boites.Textes);
                var xml = new XmlDocument();
                xml.Load(fichier);
                Assert.Equal(Application.ProductVersion, xml.SelectSingleNode("/root/general/bbclic_version").InnerText);
                // Radio buttons are saved as the text of their Checked value, "True".
                Assert.Equal("True", xml.SelectSingleNode("//radioButton_choixMI0").InnerText);

                // The reload goes into a brand-new window, so nothing can carry over from the
                // first one.
                var rechargee = Programme.Ouvrir(boites);
                new exporterConfig(rechargee).chargerConfiguration(fichier);
                Assert.Contains(boites.Textes, texte => texte.EndsWith("a bien été chargé !"));
                Assert.True(rechargee.Controle<RadioButton>("radioButton_choixMI0").Checked);
                foreach (string liste in Listes)
                {
                    Assert.Equal(fenetre.Controle<ComboBox>(liste).SelectedIndex, rechargee.Controle<ComboBox>(liste).SelectedIndex);
                }
                Assert.True(rechargee.Controle<CheckBox>("modeToiture").Checked);
                // The test never sets checkBoxHorloge; it comes back checked because RemplirProjet
                // picks management mode 1, which checks it, as
                // Menuiseries_et_protections_donnent_leurs_codes shows.
                Assert.True(rechargee.Controle<CheckBox>("checkBoxHorloge").Checked);
                // Values in tableauValeurs must also match between the two windows.
                foreach (string valeur in new[] { "valeurDepartement", "texteSysteme", "valeurRParoi", "valeurUplancherBas", "valeurPsilPbFacade",
                    "valeurUToiture", "Choix_PM_GPM", "Typo_Permea_PM", "performanceMenuiserieFE", "classe_Iq" })
                {
                    Assert.Equal(fenetre.Valeur(valeur), rechargee.Valeur(valeur));
                }
            }
        }

        [Fact]
        public void Ancien_format_convertit_les_protections_mobiles()
        {
            string fichier = Path.Combine(Path.GetTempPath(), "bbclic-ancien.sav");
            File.WriteAllText(fichier, "<root><general><date>01/03/2022</date><description>ancien</description><bbclic_version>1.0.0.1</bbclic_version></general>"
                + "<configuration><menuiseries><listeMenuiseriesPermeabiliteProtectionSolaire>3</listeMenuiseriesPermeabiliteProtectionSolaire>"
                + "<ListeMenuiseriesProtectionMobiles>1</ListeMenuiseriesProtectionMobiles><listeHorlogeProtectionSolaire>1</listeHorlogeProtectionSolaire>"
                + "<listeMenuiseriesPerformance>2</listeMenuiseriesPerformance></menuiseries></configuration></root>");
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                new exporterConfig(fenetre).chargerConfiguration(fichier);
                // The old entries become protection choice 2, management mode 1, motorisation and
                // clock checked, which gives the same Typo_Permea_PM 3 and Choix_PM_GPM 1 as
                // making that choice by hand; old performance 2 gives performanceMenuiserieFE 30.
                Assert.Equal(2, fenetre.Controle<ComboBox>("comboBoxChoixProtectionSolaire").SelectedIndex);
                Assert.Equal(1, fenetre.Controle<ComboBox>("comboBoxModeGestion").SelectedIndex);
                Assert.True(fenetre.Controle<CheckBox>("checkBoxMotorisation").Checked);
                Assert.True(fenetre.Controle<CheckBox>("checkBoxHorloge").Checked);
                Assert.Equal("3", fenetre.Valeur("Typo_Permea_PM"));
                Assert.Equal("1", fenetre.Valeur("Choix_PM_GPM"));
                Assert.Equal("30", fenetre.Valeur("performanceMenuiserieFE"));
            }
        }

        [Fact]
        public void Nouveau_projet_remet_a_zero_les_controles_listes()
        {
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                fenetre.RemplirProjet();
                fenetre.Controle<CheckBox>("checkBoxIsolationRefend").Checked = true;
                fenetre.Saisir("textBoxSaisieAngle", "30");
                // Before the click, the window has a filled list, a checked box and a typed angle,
                // so each kind of control has a value to clear.
                fenetre.Controle<Button>("buttonNewFile").Cliquer();
                foreach (string liste in Listes)
                {
                    // -1 means no item is selected.
                    Assert.Equal(-1, fenetre.Controle<ComboBox>(liste).SelectedIndex);
                }
                Assert.False(fenetre.Controle<RadioButton>("radioButton_choixMI0").Checked);
                Assert.False(fenetre.Controle<CheckBox>("checkBoxIsolationRefend").Checked);
                Assert.Equal("", fenetre.Controle<TextBox>("textBoxSaisieAngle").Text);
                // The reset also empties tableauValeurs and blanks the second cell of the grid's
                // first row.
                Assert.Empty(fenetre.tableauValeurs);
                Assert.Equal("", fenetre.Controle<DataGridView>("dataGridView1").Rows[0].Cells[1].Value);
            }
        }
    }
}
