/*
 * Remplaçant (stand-in) du moteur de calcul réglementaire RE2020, qui ne peut pas être obtenu ici.
 * Il ne tient que ce que BBClic appelle et ne refait pas la méthode réglementaire : il calcule
 * des résultats à partir du projet reçu par une formule simple, donnée ici.
 *
 * Lu dans le projet (Batiment, puis Groupe) : Zone_Climatique z (1 à 8, H1a à H3), Classe_Altitude a,
 * SHAB, Q4Pa_Surf, Classe_Iq, Systeme (rendements, énergies), parois (Uk, Surface), linéaires
 * (Psil, Ll) et baies (Usp_Vert, Sw1_sp_c, Tli_sp, Surface, Choix_PM_GPM).
 *   H      = somme(Uk.S) + somme(Psil.L) + somme(Usp_Vert.S) + 0,34.SHAB.(0,25 + 0,1.Q4Pa_Surf)  [W/K]
 *   Sol    = somme(Sw1_sp_c.S.fp), fp = 0,3 protection automatique (1, 4), 0,6 manuelle (2, 3, 5, 6), 1 sans
 *   B_ch   = max(0 ; 0,024.H.DJU(z,a) - 0,5.Sol.Eh(z) - 25.SHAB) / SHAB          [kWh/m²]
 *   B_fr   = 0,1.Sol.Ee(z) / SHAB ; B_ecl = max(0,5 ; 3 - 10.somme(Tli_sp.S)/SHAB)
 *   Bbio   = 2.B_ch + 2.B_fr + 5.B_ecl ; Bbio_max = 63.(1 + Mb(z) + 0,05.a)
 *   DH     = 25.Ee(z).Sol/SHAB.(1 + 0,2.(3 - Classe_Iq)) ; DH_max = 1250
 *   Consommations : ch = B_ch/Rdt_Chauffage, fr = B_fr/3 si DH > 350, ecs = 25/Rdt_ECS, ecl = B_ecl/2,
 *   auxiliaires 3 (ventilation) et 1 (distribution) ; Cep et Cep nr : 2,3 pour l'électricité,
 *   1 pour le gaz, 1 (Cep) et 0 (Cep nr) pour le bois.
 *   Cep_max = 75.(1 + Mc(z) + 0,05.a) ; Cep_nr_max = 55.(1 + Mc(z) + 0,05.a)
 * Avec Is_AutoWriting_XMLFile, Entree.xml (le projet reçu) et Sortie.xml sont écrits dans OutputPath.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace RE2020
{
    public delegate void D_Receive_Status(object sender, string message);

    public class RT_Data_Projet
    {
        internal XmlDocument document = new XmlDocument();

        public void Load_From_XMLFile(string path)
        {
            document.Load(path);
        }
    }

    public class RT_Facade
    {
        // H1a, H1b, H1c, H2a, H2b, H2c, H2d, H3
        static readonly double[] DJU = { 2600, 2700, 2400, 2100, 2200, 1900, 2000, 1400 };
        static readonly double[] Eh = { 250, 240, 280, 300, 290, 330, 360, 400 };
        static readonly double[] Ee = { 300, 310, 350, 330, 340, 400, 450, 480 };
        static readonly double[] Mb = { 0.20, 0.25, 0.20, 0.05, 0.05, 0.00, 0.00, -0.15 };
        static readonly double[] Mc = { 0.15, 0.20, 0.15, 0.05, 0.05, 0.00, 0.00, -0.10 };

        public string OutputPath { get; set; }
        public bool Is_AutoWriting_XMLFile { get; set; }
        public string VersionRE2020 { get { return "remplaçant 1.0 (formule simplifiée)"; } }
        public event D_Receive_Status ReceiveStatusMessage;

        public RT_Facade(string extensions)
        {
        }

        private void statut(string message)
        {
            ReceiveStatusMessage?.Invoke(this, message);
        }

        private static double lire(XmlNode noeud, string nom, double defaut = 0)
        {
            XmlNode valeur = noeud?[nom];
            return valeur == null ? defaut : Convert.ToDouble(valeur.InnerText, CultureInfo.InvariantCulture);
        }

        public void Run_From_Project(RT_Data_Projet projet)
        {
            statut("Lecture du projet");
            XmlNode batiment = projet.document.SelectSingleNode("/Projet/Batiment_Collection/Batiment");
            XmlNode groupe = batiment.SelectSingleNode("Zone_Collection/Zone/Groupe_Collection/Groupe");
            XmlNode systeme = groupe["Systeme"];
            int z = Math.Min(Math.Max((int)lire(batiment, "Zone_Climatique", 1), 1), 8) - 1;
            double a = lire(batiment, "Classe_Altitude");
            double shab = lire(groupe, "SHAB");

            statut("Calcul des besoins");
            double h = 0.34 * shab * (0.25 + 0.1 * lire(groupe, "Q4Pa_Surf"));
            foreach (XmlNode paroi in groupe.SelectNodes("Paroi_Opaque_Collection/Paroi_Opaque"))
                h += lire(paroi, "Uk") * lire(paroi, "Surface");
            foreach (XmlNode lineaire in groupe.SelectNodes("Lineaire_Collection/Lineaire"))
                h += lire(lineaire, "Psil") * lire(lineaire, "Ll");
            double sol = 0, lumiere = 0;
            foreach (XmlNode baie in groupe.SelectNodes("Baie_Collection/Baie"))
            {
                double s = lire(baie, "Surface");
                int gestion = (int)lire(baie, "Choix_PM_GPM");
                double fp = (gestion == 1 || gestion == 4) ? 0.3 : (gestion == 0 ? 1 : 0.6);
                h += lire(baie, "Usp_Vert") * s;
                sol += lire(baie, "Sw1_sp_c") * s * fp;
                lumiere += lire(baie, "Tli_sp") * s;
            }
            double bch = Math.Max(0, 0.024 * h * (DJU[z] + 300 * a) - 0.5 * sol * Eh[z] - 25 * shab) / shab;
            double bfr = 0.1 * sol * Ee[z] / shab;
            double becl = Math.Max(0.5, 3 - 10 * lumiere / shab);
            double dh = 25 * Ee[z] * sol / shab * (1 + 0.2 * (3 - lire(groupe, "Classe_Iq", 3)));

            statut("Calcul des consommations");
            string energieCh = systeme?["Energie_Chauffage"]?.InnerText ?? "elec";
            string energieEcs = systeme?["Energie_ECS"]?.InnerText ?? "elec";
            double cch = bch / lire(systeme, "Rdt_Chauffage", 1);
            double cfr = dh > 350 ? bfr / 3 : 0;
            double cecs = 25 / lire(systeme, "Rdt_ECS", 1);
            double cecl = becl / 2;
            double modulation = 1 + Mc[z] + 0.05 * a;

            XmlDocument sortie = new XmlDocument();
            sortie.AppendChild(sortie.CreateXmlDeclaration("1.0", "UTF-8", null));
            XmlElement resultats = sortie.CreateElement("Batiment");
            sortie.AppendChild(sortie.CreateElement("Sortie")).AppendChild(resultats);
            Action<string, double> ecrire = (nom, valeur) =>
                resultats.AppendChild(sortie.CreateElement(nom)).InnerText = Math.Round(valeur, 2).ToString(CultureInfo.InvariantCulture);

            ecrire("O_B_Ch_pts_annuel", 2 * bch);
            ecrire("O_B_Fr_pts_annuel", 2 * bfr);
            ecrire("O_B_Ecl_pts_annuel", 5 * becl);
            ecrire("O_Bbio_pts_annuel", 2 * bch + 2 * bfr + 5 * becl);
            ecrire("O_Bbio_Max", 63 * (1 + Mb[z] + 0.05 * a));
            ecrire("O_NbDegresHeures", dh);
            ecrire("O_NbDegresHeures_max", 1250);
            double cep = 0, cepNr = 0;
            foreach (var (usage, conso, energie) in new[] { ("ch", cch, energieCh), ("fr", cfr, "elec"), ("ecs", cecs, energieEcs),
                                                            ("ecl", cecl, "elec"), ("auxv", 3.0, "elec"), ("auxd", 1.0, "elec") })
            {
                double coef = energie == "elec" ? 2.3 : 1;
                double coefNr = energie == "elec" ? 2.3 : (energie == "gaz" ? 1 : 0);
                ecrire("O_Cep_" + usage, conso * coef);
                ecrire("O_Cep_nr_" + usage, conso * coefNr);
                cep += conso * coef;
                cepNr += conso * coefNr;
                foreach (string nomEnergie in new[] { "elec", "gaz", "bois" })
                    ecrire("O_Conso_imp_" + usage + "_" + nomEnergie, nomEnergie == energie ? conso : 0);
            }
            ecrire("O_Cep_annuel", cep);
            ecrire("O_Cep_Max", 75 * modulation);
            ecrire("O_Cep_nr_annuel", cepNr);
            ecrire("O_Cep_nr_Max", 55 * modulation);
            ecrire("O_Mcgeo", Mc[z]);
            ecrire("O_Mcalt", 0.05 * a);

            if (Is_AutoWriting_XMLFile)
            {
                Directory.CreateDirectory(OutputPath);
                projet.document.Save(Path.Combine(OutputPath, "Entree.xml"));
                sortie.Save(Path.Combine(OutputPath, "Sortie.xml"));
            }
            statut("Calcul terminé");
        }
    }
}
