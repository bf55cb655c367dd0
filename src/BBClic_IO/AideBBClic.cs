/*
 * Opens the help page linked to a control id. afficherAide reloads the help JSON and finds the
 * first row whose id equals senderId. It turns that row's adresse into an absolute file URL and
 * hands it to the system; when no row matches, nothing happens.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.IO;
using System.Diagnostics;

namespace BBClic_IO
{
    public class AideBBClic
    {
        private DataTable dataHelp = new DataTable();
        private string fichierHelp=@".\data\bbclic_help.json";
        public string senderId { get; set; }

        public AideBBClic(string id)
        {
            this.senderId = id;
        }

        public void afficherAide()
        {
            dataHelp = JsonConvert.DeserializeObject<DataTable>(File.ReadAllText(fichierHelp));
            // Single quotes are doubled so the id fits inside the quoted filter literal; a null
            // senderId filters on an empty id.
            DataRow[] rows = dataHelp.Select("id = '" + senderId?.Replace("'", "''") + "'");
            if(rows.Length != 0)
            {
                // A relative adresse resolves against the current working directory, as does the
                // help file path itself.
                FileInfo fi = new FileInfo(rows[0]["adresse"].ToString());
                string fichier = "file://"+fi.FullName;
                // sous Linux, la page est remise à l'ouvreur du bureau (xdg-open)
                bool linux = Environment.OSVersion.Platform == PlatformID.Unix;
                Process.Start(new ProcessStartInfo
                {
                    FileName = linux ? "xdg-open" : fichier,
                    Arguments = linux ? fichier : "",
                    UseShellExecute = true
                });
            }            
        }
    }
}
