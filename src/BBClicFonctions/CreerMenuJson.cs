/*
 * Loads a JSON file into a DataSet, one table per top-level array, and fills WinForms drop-down
 * lists from named tables. Each fill overload appends the row's texte to the ComboBox and a value
 * to a caller-owned list in the same order, so ComboBox index i matches list element i.
 * recupererValeurSpecifiqueJSON reads one cell by row position and column name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json;

namespace BBClicFonctions
{
    public class CreerMenuJson
    {
        //chargement de la base de donnée JSon dans système de classes C#
        public DataSet dataSetJSON { get; set; }

        public CreerMenuJson(string jsonFichier)
        {
            // The file is read and parsed once here, and every later lookup works on this
            // in-memory DataSet.
            dataSetJSON = JsonConvert.DeserializeObject<DataSet>(File.ReadAllText(jsonFichier));
        }

        public void remplirListeDeroulante(ComboBox comboBox,string nomTable, List<double> listeValeur)
        {

            // Items are appended, not replaced: filling the same ComboBox twice doubles both its
            // entries and the list. An unknown table name yields a null table, and this loop then
            // throws.
            foreach (DataRow row in dataSetJSON.Tables[nomTable].Rows)
            {
                comboBox.Items.Add(row["texte"]);
                listeValeur.Add(Convert.ToDouble(row["value"]));
            }
        }

        public void remplirListeDeroulante(ComboBox comboBox, string nomTable, List<int> listeValeur)
        {
            DataTable data = dataSetJSON.Tables[nomTable];

            if (nomTable == "jlst_departement")
            {
                foreach (DataRow row in data.Rows)
                {
                    // Department rows show texte and classe joined, so texte A and classe B appear
                    // as "A - B".
                    comboBox.Items.Add(row["texte"]?.ToString() + " - " + row["classe"]?.ToString());
                    listeValeur.Add(Convert.ToInt32(row["value"]));
                }
            }
            else
            {
                foreach (DataRow row in data.Rows)
                {
                    comboBox.Items.Add(row["texte"]);
                    listeValeur.Add(Convert.ToInt32(row["value"]));
                }
            }
        }

        public void remplirListeDeroulante(ComboBox comboBox, string nomTable, List<dataJsonBasic> listeValeur)
        {
            //on parcourt tout le tableau d'id = referenceListe, pour reconstruire le menu déroulant
            foreach (DataRow row in dataSetJSON.Tables[nomTable].Rows)
            {
                comboBox.Items.Add(row["texte"]);
                // Keeps id, texte and value together, with the value kept as its string form
                // rather than a number.
                listeValeur.Add(new dataJsonBasic(Convert.ToInt32(row["id"]), row["texte"].ToString(), row["value"].ToString()));
            }
        }

        public object recupererValeurSpecifiqueJSON(string  referenceListe, string nomAttribut, int referenceId)
        {
            DataTable dataTableSpecifiqueJSON = dataSetJSON.Tables[referenceListe];
            int indexColonne;
            indexColonne = dataTableSpecifiqueJSON.Columns.IndexOf(nomAttribut);
            // referenceId is a row position, not the table's id column. A column name that is not
            // found gives index -1, and the indexer then throws.
            return dataTableSpecifiqueJSON.Rows[referenceId][indexColonne];
        }
    }
}
