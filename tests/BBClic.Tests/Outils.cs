/*
 * Aides des tests : le dossier de sortie du programme devient le dossier de travail, une minuterie
 * ferme les boîtes de message modales (l'avertissement d'expiration compris) en gardant leur texte,
 * et les contrôles de la fenêtre se trouvent par leur nom et reçoivent leurs événements.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BBClic_RE2020;
using BBClicFonctions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BBClic.Tests
{
    public sealed class BoitesMessage : IDisposable
    {
        private readonly Timer minuterie = new Timer { Interval = 50 };
        public readonly List<string> Textes = new List<string>();

        public BoitesMessage()
        {
            minuterie.Tick += (s, e) =>
            {
                foreach (Form boite in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo texte = boite.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (texte != null)
                    {
                        Textes.Add((string)texte.GetValue(boite));
                        boite.Close();
                    }
                }
            };
            minuterie.Start();
        }

        public void Dispose()
        {
            minuterie.Dispose();
        }
    }

    public static class Programme
    {
        public static readonly string Dossier = typeof(Programme).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
            .Single(a => a.Key == "DossierProgramme").Value;

        /// <summary>Construit la fenêtre principale et la charge comme le programme, derrière l'avertissement d'expiration.</summary>
        public static FormBBClic Ouvrir(BoitesMessage boites)
        {
            Directory.SetCurrentDirectory(Dossier);
            FormBBClic fenetre = new FormBBClic();
            fenetre.FormBBClic_Load(fenetre, EventArgs.Empty);
            // l'expiration a demandé la fin de la boucle de messages : cette demande est consommée ici,
            // pour que les boîtes de message suivantes restent modales
            Application.Run(new ApplicationContext());
            return fenetre;
        }

        public static T Controle<T>(this Control fenetre, string nom) where T : Control
        {
            return (T)fenetre.Controls.Find(nom, true).Single();
        }

        public static void Choisir(this Control fenetre, string liste, int index)
        {
            fenetre.Controle<ComboBox>(liste).SelectedIndex = index;
        }

        public static void Saisir(this Control fenetre, string boite, string texte)
        {
            fenetre.Controle<TextBox>(boite).Text = texte;
        }

        /// <summary>Un clic sur le contrôle, qui passe par ses gestionnaires branchés.</summary>
        public static void Cliquer(this Control controle, EventArgs e = null)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(controle, new object[] { e ?? EventArgs.Empty });
        }

        /// <summary>Une maison complète : localisation, maison et système, parois, planchers, toiture, menuiseries.</summary>
        public static void RemplirProjet(this FormBBClic fenetre)
        {
            fenetre.Choisir("listeZoneClimatique", 1);
            fenetre.Choisir("listeAltitude", 0);
            fenetre.Choisir("listeZoneDeBruit", 0);
            fenetre.Controle<RadioButton>("radioButton_choixMI0").Checked = true;
            fenetre.Choisir("listeboxSysteme", 0);
            foreach (var (liste, index) in new[] { ("listeStructure", 0), ("listeTypeIsolant", 0), ("listeEpaisseurIsolant", 2), ("listeCouleurFacade", 1),
                ("listeSoubassementStructure", 0), ("listePbTypePlancher", 1), ("listePbComplementSur", 1), ("listePbRevetementSol", 0),
                ("listePbJonctionFacade", 1), ("listePhTypeIsolant", 0), ("listePhRIsolant", 2), ("listeMenuiseriesPerformance", 1),
                ("comboBoxChoixProtectionSolaire", 2), ("comboBoxModeGestion", 1), ("listeParametresPermeabilitéAir", 0),
                ("listeParametresTypeCloisonsInterieures", 1) })
            {
                fenetre.Choisir(liste, index);
            }
        }

        public static string Valeur(this FormBBClic fenetre, string parametre)
        {
            return fenetre.tableauValeurs.FirstOrDefault(p => p.nomParametre == parametre)?.valeurParametre;
        }
    }
}
