/*
 * Parses a JSON file into a DataSet once at construction. recupererDataTableJson returns a table
 * by name and also keeps it in datatableJson, which therefore holds the last table requested.
 */
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.IO;

namespace BBClicFonctions
{
    public class chargerDataTableJSON
    {
        public DataSet datasetJson { get; set; }
        public DataTable datatableJson { get; set; }
        public chargerDataTableJSON(string fichierJson)
        {
            datasetJson = JsonConvert.DeserializeObject<DataSet>(File.ReadAllText(fichierJson));
        }
        public DataTable recupererDataTableJson(string dataTableName)
        {
            datatableJson = datasetJson.Tables[dataTableName];
            return datatableJson;
        }
    }
}
