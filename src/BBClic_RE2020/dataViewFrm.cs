/*
 * Shows the project parameters it receives in a grid, one row per entry, with the unit looked up
 * by indexUnite in a unit list read from JSON. The grid stays empty until updateTableau is called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BBClicFonctions;
using Newtonsoft.Json;
using System.IO;
using System.Drawing.Printing;

namespace BBClic_RE2020
{
    public partial class dataViewFrm : Form
    {
        /// <summary>
        /// Holds the caller's own list, not a copy, so changes made elsewhere appear on the next
        /// updateTableau call.
        /// </summary>
        List<parametresProjet> listevaleur = new List<parametresProjet>();
        List<dataJsonBasic> listeUnite = new List<dataJsonBasic>();
        /// <summary>
        /// A relative path, resolved against the working directory; a missing file makes the
        /// constructor throw before the form is built.
        /// </summary>
        string fichierUnits = ".\\data\\bbclic_units.json"; //fichier json

        public dataViewFrm(List<parametresProjet> listeData)
        {
            listevaleur = listeData;
            //unites attibutes 
            listeUnite = JsonConvert.DeserializeObject<List<dataJsonBasic>>(File.ReadAllText(fichierUnits));

            InitializeComponent();
        }

        private void dataViewFrm_Load(object sender, EventArgs e)
        {
        }

        private string? getValeurUnite(List<dataJsonBasic> listevaleur, int id)
        {
            //verif si le parametre exist
            if (listevaleur.Exists(x => x.id == id))
            {
                int index = listevaleur.FindIndex(x => x.id == id);
                return listevaleur[index].valeur;
            }

            return null;
        }

        public void updateTableau()
        {
            // Clearing first makes repeated calls rebuild the grid instead of appending duplicate
            // rows; an unknown unit id leaves a null unit cell.
            dataGridView1.Rows.Clear();
            foreach (parametresProjet val in listevaleur)
            {
                string? unite = getValeurUnite(listeUnite, val.indexUnite);


                dataGridView1.Rows.Add(new object[] { val.nomParametre, val.valeurParametre, unite });
            }
        dataGridView1.Refresh();
        }


        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }



    }
}
