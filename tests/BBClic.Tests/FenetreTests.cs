/*
 * Drives the main window through the helpers in Outils.cs. Each test opens a fresh window with
 * Programme.Ouvrir, which runs the load past the expiry warning while BoitesMessage records the
 * text of every modal box. The test then acts on controls found by name and reads results from the
 * controls or from tableauValeurs via Valeur. Tests run one at a time because they share the
 * working directory, setting.xml and the message timer.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using BBClic_RE2020.Properties;
using Xunit;

namespace BBClic.Tests
{
    public class FenetreTests
    {
        /// <summary>
        /// Loading must raise the expiry box and put a negative day count in textBoxDateBlocage;
        /// int.Parse throws, failing the test, if that box holds no integer.
        /// </summary>
        [Fact]
        public void Chargement_affiche_l_expiration_et_les_jours_restants_negatifs()
        {
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                Assert.Contains(Resources.Message_expiree, boites.Textes);
                Assert.True(int.Parse(fenetre.Controle<TextBox>("textBoxDateBlocage").Text) < 0);
            }
        }

        /// <summary>
        /// The expected engine version comes from a new RT_Facade built with the same "Extensions"
        /// argument, so the test follows whatever version the engine reports.
        /// </summary>
        [Fact]
        public void Etiquette_de_version_donne_le_programme_et_le_moteur()
        {
            using (var boites = new BoitesMessage())
            {
                string texte = Programme.Ouvrir(boites).Controle<Label>("labelVersion").Text;
                Assert.Contains("Version BBClic® : " + Application.ProductVersion, texte);
                Assert.Contains("Version moteur CSTB : " + new RE2020.RT_Facade("Extensions").VersionRE2020, texte);
            }
        }

        [Fact]
        public void Orientation_par_clic_sur_la_boussole_ou_angle_saisi()
        {
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                var boussole = fenetre.Controle<PictureBox>("pictureBoxBoussole");
                var dessinAvant = boussole.Image;
                // A left click at (200, 100) must set 270 both in tableauValeurs and in the typed
                // box, and must put a new Image instance on the compass.
                boussole.Cliquer(new MouseEventArgs(MouseButtons.Left, 1, 200, 100, 0));
                Assert.Equal("270", fenetre.Valeur("valeurAngleOrientation"));
                Assert.Equal("270", fenetre.Controle<TextBox>("textBoxSaisieAngle").Text);
                Assert.NotSame(dessinAvant, boussole.Image);

                fenetre.Saisir("textBoxSaisieAngle", "45");
                Assert.Equal("45", fenetre.Valeur("valeurAngleOrientation"));
                // An empty angle box falls back to "0" rather than keeping the previous angle.
                fenetre.Saisir("textBoxSaisieAngle", "");
                Assert.Equal("0", fenetre.Valeur("valeurAngleOrientation"));

                // l'angle est en degrés entiers : le point décimal n'y est pas accepté, il l'est dans une valeur R
                MethodInfo touche = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
                // OnKeyPress is protected, so it is called by reflection; Handled true means the
                // box rejected the key.
                var pointAngle = new KeyPressEventArgs('.');
                var pointR = new KeyPressEventArgs('.');
                touche.Invoke(fenetre.Controle<TextBox>("textBoxSaisieAngle"), new object[] { pointAngle });
                touche.Invoke(fenetre.Controle<TextBox>("valeurRStructure_avance"), new object[] { pointR });
                Assert.True(pointAngle.Handled);
                Assert.False(pointR.Handled);
            }
        }

        [Fact]
        public void Mode_de_saisie_ecrit_les_reglages_et_bascule_chaque_section()
        {
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                var reglage = fenetre.Controle<CheckBox>("settings_mode_saisie");
                // The finally block clears the setting even when an assertion fails, because
                // setting.xml persists and every later Ouvrir would otherwise start in advanced
                // mode.
                try
                {
                    reglage.Checked = true;
                    var xml = new XmlDocument();
                    xml.Load(Path.Combine(Programme.Dossier, "setting.xml"));
                    Assert.Equal("1", xml.SelectSingleNode("settings/usermode").InnerText);
                    foreach (var (mode, simple, avance) in new[] {
                        ("modeParoi", "groupeParoiSimple", "groupeParoiAvance"),
                        ("modeSoubassement", "groupeSoubassementSimple", "groupeSoubassementAvance"),
                        ("modePlancherBas", "groupePlancherBasSimple", "groupePlancherBasAvance"),
                        ("modePlancherInter", "groupePlancherInterSimple", "groupePlancherInterAvance"),
                        ("modeToiture", "groupToitureSimple", "groupToitureAvance") })
                    {
                        Assert.True(fenetre.Controle<CheckBox>(mode).Checked, mode);
                        // In advanced mode each simple group box must sit at the same Location as
                        // its advanced counterpart.
                        Assert.Equal(fenetre.Controle<GroupBox>(simple).Location, fenetre.Controle<GroupBox>(avance).Location);
                    }
                    // A second window opened while the setting is on starts with toiture already
                    // advanced, so the mode is read back at load.
                    Assert.True(Programme.Ouvrir(boites).Controle<CheckBox>("modeToiture").Checked);
                }
                finally
                {
                    reglage.Checked = false;
                }
                Assert.False(Programme.Ouvrir(boites).Controle<CheckBox>("settings_mode_saisie").Checked);
            }
        }

        [Fact]
        public void Quitter_efface_les_fichiers_de_calcul()
        {
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                string[] fichiers = { @"input/projet.xml", @"input/sources/base_projet.xml", @"output/Entree.xml", @"output/Sortie.xml", @"output/modiflog.txt" };
                foreach (string fichier in fichiers)
                {
                    // File.WriteAllText creates no folders, so input/sources and output must
                    // already exist under the program folder.
                    File.WriteAllText(Path.Combine(Programme.Dossier, fichier), "");
                }
                fenetre.Controle<Button>("buttonQuitter").Cliquer();
                foreach (string fichier in fichiers)
                {
                    // The file name is the failure message, so a failed run names the file that
                    // was left behind.
                    Assert.False(File.Exists(Path.Combine(Programme.Dossier, fichier)), fichier);
                }
            }
        }
    }
}
