/*
 * Tests drive the BBClic main window through its controls. Each test opens it with
 * Programme.Ouvrir and a BoitesMessage that collects message-box texts, fills the project, and
 * clicks the calculation button. It then checks the files written, the result grid and the
 * secondary forms. The grid layout is shared by every check: column 1 holds the value, column 2 a
 * second value and column 3 "Conforme" or "Non conforme". A calculation only fills the grid after
 * RemplirProjet has supplied a system.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using BBClic_RE2020;
using Xunit;

namespace BBClic.Tests
{
    public class CalculTests
    {
        private static DataGridView Resultats(FormBBClic fenetre)
        {
            return fenetre.Controle<DataGridView>("dataGridView1");
        }

        private static void Calculer(FormBBClic fenetre)
        {
            fenetre.Controle<Button>("button_CalculCSTB").Cliquer();
        }

        [Fact]
        public void Calcul_sans_systeme_le_demande()
        {
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                Calculer(fenetre);
                Assert.Contains("Veuillez choisir un système !", boites.Textes);
                // When the calculation is refused, the Bbio value cell keeps its empty string, so
                // no result is shown.
                Assert.Equal("", Resultats(fenetre).Rows[0].Cells[1].Value);
            }
        }

        [Fact]
        public void Calcul_ecrit_le_projet_lance_le_moteur_et_remplit_les_resultats()
        {
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                fenetre.RemplirProjet();
                fenetre.Saisir("textBoxSaisieAngle", "90");
                Calculer(fenetre);
                // "Calcul terminé" is the last status the engine raises through
                // ReceiveStatusMessage, so this shows the run reached its end.
                Assert.Equal("Calcul terminé", fenetre.Controle<TextBox>("messageCalcul").Text);
                Assert.True(fenetre.Controle<Button>("buttonAnalyses").Enabled);
                Assert.True(File.Exists(Path.Combine(Programme.Dossier, "output", "modiflog.txt")));
                // The engine saves Sortie.xml only when Is_AutoWriting_XMLFile is set, and saves
                // it under OutputPath, so this proves the window set both to the output folder.
                Assert.True(File.Exists(Path.Combine(Programme.Dossier, "output", "Sortie.xml")));

                var projet = new XmlDocument();
                projet.Load(Path.Combine(Programme.Dossier, "input", "projet.xml"));
                XmlNode batiment = projet.SelectSingleNode("/Projet/Batiment_Collection/Batiment");
                Assert.Equal("1", batiment["Zone_Climatique"].InnerText);
                XmlNode groupe = batiment.SelectSingleNode("Zone_Collection/Zone/Groupe_Collection/Groupe");
                XmlNode mur = groupe.SelectSingleNode("Paroi_Opaque_Collection/Paroi_Opaque[Index=2]");
                Assert.Equal("0.238095", mur["Uk"].InnerText);
                Assert.Equal("180", mur["Alpha"].InnerText);
                Assert.Equal("0.16", groupe.SelectSingleNode("Lineaire_Collection/Lineaire[Index=1]/Psil").InnerText);
                XmlNode fenetreSud = groupe.SelectSingleNode("Baie_Collection/Baie[Index=2]");
                Assert.Equal("1.1", fenetreSud["Usp_Vert"].InnerText);
                // Choix_PM_GPM 1 is one of the two codes the engine weights by 0.3 in its solar
                // gains, against 0.6 for other codes and 1 for code 0.
                Assert.Equal("1", fenetreSud["Choix_PM_GPM"].InnerText);
                Assert.Equal("0.6", groupe["Q4Pa_Surf"].InnerText);

                DataGridView grille = Resultats(fenetre);
                // The first six grid rows must each have both numeric cells filled and a
                // conformity verdict.
                for (int ligne = 0; ligne < 6; ligne++)
                {
                    Assert.NotEqual("", grille.Rows[ligne].Cells[1].Value);
                    Assert.NotEqual("", grille.Rows[ligne].Cells[2].Value);
                    Assert.Contains(grille.Rows[ligne].Cells[3].Value, new[] { "Conforme", "Non conforme" });
                }
                // The cell text is parsed with the invariant culture, so a dot is read as the
                // decimal separator whatever the machine locale.
                double Nombre(int ligne) => double.Parse(grille.Rows[ligne].Cells[1].Value.ToString(), CultureInfo.InvariantCulture);
                double bbio = Nombre(0), cep = Nombre(1);
                // le ratio Psi : somme(Psi.L) de Entree.xml et le refend, par m² de SHAB
                Assert.Equal("0.153", grille.Rows[4].Cells[1].Value);

                // un isolant plus épais fait baisser les besoins et la consommation
                fenetre.Choisir("listeEpaisseurIsolant", 5);
                Calculer(fenetre);
                // A thicker insulant lowers Uk, so H and then B_ch = 0.024·H·DJU − gains fall
                // while B_ch stays above zero. Bbio counts 2·B_ch and Cep divides B_ch by the
                // heating efficiency, so both drop.
                Assert.True(Nombre(0) < bbio);
                Assert.True(Nombre(1) < cep);

                // une chaudière gaz dépasse le seuil d'Ic énergie
                fenetre.Choisir("listeboxSysteme", 1);
                Calculer(fenetre);
                Assert.Equal("Non conforme", grille.Rows[5].Cells[3].Value);
            }
        }

        [Fact]
        public void Analyses_montrent_les_quatre_graphiques()
        {
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                fenetre.RemplirProjet();
                Calculer(fenetre);
                fenetre.Controle<Button>("buttonAnalyses").Cliquer();
                Form1 analyses = fenetre.frmGraph;
                try
                {
                    var graphique = analyses.Controle<PictureBox>("pictureBox1");
                    // Each option must replace the main picture, copy its own text into label1 and
                    // leave a picture in pictureBox2.
                    foreach (string option in new[] { "buttonAnalyseDH", "buttonAnalyseCepnr", "buttonAnalyseCep", "buttonAnalyseBbio" })
                    {
                        var bouton = analyses.Controle<RadioButton>(option);
                        var avant = graphique.Image;
                        bouton.Checked = true;
                        // NotSame compares references, so the option must assign a new Image
                        // object, not redraw the old one.
                        Assert.NotSame(avant, graphique.Image);
                        Assert.Equal(bouton.Text, analyses.Controle<Label>("label1").Text);
                        Assert.NotNull(analyses.Controle<PictureBox>("pictureBox2").Image);
                    }
                }
                finally
                {
                    // Closing in finally keeps a failed assertion from leaving the analysis form
                    // open for later tests.
                    analyses.Close();
                }
                // sans graphique construit, une option n'affiche rien
                using (var vide = new Form1())
                {
                    vide.Controle<RadioButton>("buttonAnalyseBbio").Checked = true;
                    Assert.Null(vide.Controle<PictureBox>("pictureBox1").Image);
                }
            }
        }

        [Fact]
        public void Tableau_des_valeurs_liste_les_valeurs_avec_leur_unite()
        {
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                fenetre.RemplirProjet();
                fenetre.Controle<Button>("button4").Cliquer();
                dataViewFrm tableau = fenetre.dataviewform;
                try
                {
                    // Rows are keyed by the name in column 0; ToDictionary throws on a repeated
                    // name, so duplicates also fail the test.
                    var lignes = tableau.Controle<DataGridView>("dataGridView1").Rows.Cast<DataGridViewRow>()
                        .ToDictionary(l => (string)l.Cells[0].Value, l => l);
                    Assert.Equal(fenetre.tableauValeurs.Count, lignes.Count);
                    Assert.Equal("4.03", lignes["valeurRParoi"].Cells[1].Value);
                    Assert.Equal("(m².K)/W", lignes["valeurRParoi"].Cells[2].Value);
                    Assert.Equal("W/(m².K)", lignes["valeurUplancherBas"].Cells[2].Value);
                    Assert.Equal("W/(m.K)", lignes["valeurPsilPbFacade"].Cells[2].Value);
                    // A value without a unit shows "-" rather than an empty cell.
                    Assert.Equal("-", lignes["valeurCAS"].Cells[2].Value);
                }
                finally
                {
                    tableau.Close();
                }
            }
        }

        [Fact]
        public void Aide_ouvre_la_page_du_sujet()
        {
            string dossier = Path.Combine(Path.GetTempPath(), "bbclic-ouvreur");
            string journal = Path.Combine(dossier, "ouvert.txt");
            Directory.CreateDirectory(dossier);
            // The script stands in for xdg-open on PATH and appends each argument it receives to
            // the journal, so the test can see which pages the window asked to open.
            File.WriteAllText(Path.Combine(dossier, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + journal + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dossier, "xdg-open")).WaitForExit();
            // Removing the journal first keeps lines from an earlier run from being counted.
            File.Delete(journal);
            Environment.SetEnvironmentVariable("PATH", dossier + ":" + Environment.GetEnvironmentVariable("PATH"));
            using (var boites = new BoitesMessage())
            {
                var fenetre = Programme.Ouvrir(boites);
                fenetre.Controle<PictureBox>("pictureBox1").Cliquer();
                fenetre.Controle<PictureBox>("helpIM1").Cliquer();
                DataGridView grille = Resultats(fenetre);
                grille.CurrentCell = grille.Rows[2].Cells[4];
                // OnCellContentClick is protected, so reflection raises the click on column 4 of
                // row 2, the cell made current above.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grille, new object[] { new DataGridViewCellEventArgs(4, 2) });
                // Pages are opened in separate processes, so the test polls for up to 50 × 100 ms
                // = 5 s until three lines are logged.
                for (int attente = 0; attente < 50 && (!File.Exists(journal) || File.ReadAllLines(journal).Length < 3); attente++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                string[] pages = File.ReadAllLines(journal);
                // The order follows the three clicks: the picture, the help icon, then the
                // result-grid cell.
                Assert.Equal(new[] { "parois.html", "maison.html", "resultats.html" }, pages.Select(Path.GetFileName).ToArray());
                // Each logged argument must be a URI whose local path names an existing file.
                Assert.All(pages, page => Assert.True(File.Exists(new Uri(page).LocalPath), page));
            }
        }
    }
}
