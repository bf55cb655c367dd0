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

        public static string Valeur(this FormBBClic fenetre, string parametre)
        {
            return fenetre.tableauValeurs.FirstOrDefault(p => p.nomParametre == parametre)?.valeurParametre;
        }
    }
}
