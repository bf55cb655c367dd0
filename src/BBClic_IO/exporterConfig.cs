/*
 * Saves, loads and resets a WinForms form's settings through XML files keyed by control names.
 * listerControls walks the form's control tree and appends one IO_BBClic per TextBox, ComboBox,
 * CheckBox or RadioButton. Each entry records the Text, SelectedIndex or Checked value as a
 * string, along with the control itself. Each public method runs that walk first, then visits
 * every grandchild element of each /root/configuration node and matches its name against the
 * control names. Saving fills a versioned template, loading writes file values back into the
 * controls and converts some older entries, and nouveauProjet empties the controls the file names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BBClicFonctions;
using System.Xml;

namespace BBClic_IO
{
    public class exporterConfig
    {
        //la liste des données pour importer/exporter dans XML
        public List<IO_BBClic> dataParametre = new List<IO_BBClic>();

        //contrôle du formulaire dont on exporte les données
        public Control controlForm;
        
        //texte à écrire dans la console debuggage
        public string texteaEcrire;

        //constructeur
        public exporterConfig(Control controlForm)
        {
            this.controlForm = controlForm;
        }

        //fonction pour lister les controls du formulaire avec leur valeur respective
        public void listerControls(Control.ControlCollection ctls)
        {
            string nomControl,valeurControl;
            // Depth-first: each control is recorded before its children, so controls inside
            // panels, group boxes or tab pages are found too. Control.Name is the key, so it must
            // equal an XML element name for the control to be saved or loaded.
            foreach (Control ctl in ctls)
            {
                //on parcourt la liste des controles et des sous-controles pour lister les valeurs
                
                // les TextBox
                if (ctl is TextBox)
                {
                    // Only TextBox and its subclasses match, and the raw Text is stored.
                    Control textControl = ctl as TextBox;
                    nomControl = textControl.Name;
                    valeurControl = textControl.Text;

                    // The control reference is kept so that loading can write back to the same
                    // object.
                    dataParametre.Add(new IO_BBClic(nomControl, valeurControl, ctl));
                }

                // les ComboBox
                if (ctl is ComboBox)
                {
                    ComboBox comboControl = ctl as ComboBox;
                    nomControl = comboControl.Name;
                    // The selected position is stored, not the item text; no selection gives "-1".
                    valeurControl = comboControl.SelectedIndex.ToString();

                    dataParametre.Add(new IO_BBClic(nomControl, valeurControl,ctl));
                }

                // les CheckBox
                if (ctl is CheckBox)
                {
                    CheckBox checkControl = ctl as CheckBox;
                    nomControl = checkControl.Name;
                    // bool.ToString gives "True" or "False", which Convert.ToBoolean reads back on
                    // load.
                    valeurControl = checkControl.Checked.ToString();

                    dataParametre.Add(new IO_BBClic(nomControl, valeurControl, ctl));
                }

                // les RadioButton
                if (ctl is RadioButton)
                {
                    // RadioButton does not derive from CheckBox, so at most one of these two
                    // branches applies to any control.
                    RadioButton radioControl = ctl as RadioButton;
                    nomControl = radioControl.Name;
                    valeurControl = radioControl.Checked.ToString();

                    dataParametre.Add(new IO_BBClic(nomControl, valeurControl, ctl));
                }

                //s'il reste des sous-controles, on relance listerControl
                if (ctl.HasChildren)
                {
                    // This test runs for every control, including the ones just recorded, so
                    // nested containers are reached at any depth.
                    listerControls(ctl.Controls);
                }
            }

        }

        //fonction pour enregistrer 
        public void enregistrerConfig(string filename)
        {
            //charger document XML
            XmlDocument xmlSourcePath = new XmlDocument();
            
            //on prepare le document XML a enregistrer
            XmlDocument doc = new XmlDocument();
            XmlDeclaration xmldeclaration = doc.CreateXmlDeclaration("1.0", "UTF-8",null);
            XmlElement root = doc.DocumentElement;
            doc.InsertBefore(xmldeclaration, root);

            //on lit la liste des Controls
            listerControls(controlForm.Controls);

            //on charge le document XML "data/mapping_savefile.xml" en mémoire
            xmlSourcePath.Load(@"./data/mapping_savefile_"+ Application.ProductVersion+".xml");
            
            //on applique  les attributs des parametres extraits du formulaire au XML
            xmlSourcePath.SelectSingleNode("/root/general/date")
                .InnerText = Convert.ToString(DateTime.Now);
            // Together with the date above, these fill the general block that chargerConfiguration
            // reads back and shows. The description is a fixed text, and the version is the
            // running one used for its compatibility check. The date uses the current culture's
            // format.
            xmlSourcePath.SelectSingleNode("/root/general/description")
                .InnerText = "test de developpement";
            xmlSourcePath.SelectSingleNode("/root/general/bbclic_version")
                .InnerText = Application.ProductVersion;

            //pour chaque noeud de la liste <configuration>
            foreach (XmlNode el in xmlSourcePath.SelectNodes("/root/configuration"))
            {
                // Only three levels are visited: /root/configuration, its element children, and
                // their children, whose names are matched against the control names. Deeper nodes
                // are ignored.
                if (el.HasChildNodes)
                {
                    // parcourir la liste des noeuds fils <element>
                    foreach (XmlNode element in el.ChildNodes)
                    {
                        // on lit le noeud AVEC ses noeuds fils
                        if (element.HasChildNodes)
                        {
                            // pour chaque sous-element <valeur> _element
                            foreach (XmlNode souselement in element.ChildNodes)
                            {
                                // Template elements with no matching control keep their template
                                // text. A text child is named "#text" and so never matches.
                                if (dataParametre.Exists(x => x.nomParametre == souselement.Name))
                                {
                                    // FindIndex returns the first entry with this name.
                                    var index = dataParametre.FindIndex(x => x.nomParametre == souselement.Name);
                                    souselement.InnerText = dataParametre[index].valeurParametre;
                                }
                            }
                        }
                    }
                }
            }

            //on enregistre en fonction du nom de fichier du "system.io.file"
            xmlSourcePath.Save(filename);
            // Shown only after Save returns; an exception from Save or from the template load
            // skips it. The template name carries the running version, so version X reads
            // ./data/mapping_savefile_X.xml.
            MessageBox.Show("fichier " + filename + " à bien été enregistré !", "BBClic® 2020", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //fonction pour charger les paramètres depuis le XML
        public void chargerConfiguration(string filename)
        {
            //charger document XML
            XmlDocument xmlSourcePath = new XmlDocument();            
            
            //on lit la liste des Controls
            listerControls(controlForm.Controls);

            //on applique l'adresse complete (avec nom de fichier + extension) à partir du parametre "filename"
            xmlSourcePath.Load(filename);

            //on lit les informations générales du fichier
            string dateFichier = xmlSourcePath.SelectSingleNode("/root/general/date").InnerText;
            // The general date, description and version must exist in the file; a missing node
            // gives null, and reading InnerText then throws.
            string descriptionFichier = xmlSourcePath.SelectSingleNode("/root/general/description").InnerText;
            string versionFichier = xmlSourcePath.SelectSingleNode("/root/general/bbclic_version").InnerText;

            //le fichier a-t-il été enregistré avec la version courante ?
            bool versionCompatible = false;
            // versionCompatible ends up true only for a file saved by exactly the running version
            // and not listed just below. When it is false, the old-format conversions are enabled.
            if (versionFichier == Application.ProductVersion)
            {
                versionCompatible = true;
            }

            //les premières versions utilisent l'ancien format
            if (versionFichier == "1.0.0.0" || versionFichier == "1.0.0.1")
            {
                // These two versions force the conversions even if one of them is the running
                // version.
                versionCompatible = false;
            }
            
            //pour chaque noeud de la liste <configuration>
            foreach (XmlNode el in xmlSourcePath.SelectNodes("/root/configuration"))
            {
                // Same three-level walk as enregistrerConfig.
                if (el.HasChildNodes)
                {
                    // parcourir la liste des noeuds fils <element>
                    foreach (XmlNode element in el.ChildNodes)
                    {
                        // on lit le noeud AVEC ses noeuds fils
                        if (element.HasChildNodes)
                        {
                            // pour chaque sous-element <valeur> element
                            foreach (XmlNode souselement in element.ChildNodes)
                            {
                                // A name matching a listed control is loaded directly, so the
                                // old-format conversions below run only for names that no control
                                // has. Elements are applied in document order, so a later element
                                // that touches the same control overrides an earlier one.
                                if (dataParametre.Exists(x => x.nomParametre == souselement.Name))
                                {
                                    var index = dataParametre.FindIndex(x => x.nomParametre == souselement.Name);
                                    // The control's type, not the element, decides how the text is
                                    // read.
                                    if (dataParametre[index].controlParametre is TextBox)
                                    {
                                        (dataParametre[index].controlParametre as TextBox).Text = souselement.InnerText;
                                    }

                                    // The text must parse as an integer within the list's range,
                                    // or be "-1", which clears the selection. Non-numeric text or
                                    // an out-of-range index throws.
                                    if (dataParametre[index].controlParametre is ComboBox)
                                    {
                                        (dataParametre[index].controlParametre as ComboBox).SelectedIndex = Convert.ToInt32(souselement.InnerText);
                                    }

                                    // Convert.ToBoolean accepts "True" or "False" in any letter
                                    // case, as written by the save.
                                    if (dataParametre[index].controlParametre is CheckBox)
                                    {
                                        (dataParametre[index].controlParametre as CheckBox).Checked = Convert.ToBoolean(souselement.InnerText);
                                    }

                                    if (dataParametre[index].controlParametre is RadioButton)
                                    {
                                        (dataParametre[index].controlParametre as RadioButton).Checked = Convert.ToBoolean(souselement.InnerText);
                                    }
                                }
                                else if (!versionCompatible)
                                {
                                    //ancien format : liste des protections mobiles -> mode de gestion + motorisation
                                    if (souselement.Name == "ListeMenuiseriesProtectionMobiles")
                                    {
                                        // Both target controls must be on the form: FindIndex
                                        // gives -1 for a missing name, and the list indexer then
                                        // throws.
                                        var indexModeGestion = dataParametre.FindIndex(x => x.nomParametre == "comboBoxModeGestion");
                                        var indexMotorisation = dataParametre.FindIndex(x => x.nomParametre == "checkBoxMotorisation");

                                        int modeGestion = -1;
                                        bool motorisation = false;
                                        // Old codes map as follows: 1 or 4 give modeGestion 1 with
                                        // motorisation true, 2 or 5 give modeGestion 0 with
                                        // motorisation false, and 3 or 6 give modeGestion 0 with
                                        // motorisation true. Any other code clears the selection
                                        // and unchecks the box.
                                        switch (souselement.InnerText)
                                        {
                                            case "1":
                                            case "4":
                                                modeGestion = 1;
                                                motorisation = true;
                                                break;
                                            case "2":
                                            case "5":
                                                modeGestion = 0;
                                                motorisation = false;
                                                break;
                                            case "3":
                                            case "6":
                                                modeGestion = 0;
                                                motorisation = true;
                                                break;
                                        }

                                        // These type checks only skip the write when the named
                                        // control is of another type.
                                        if (dataParametre[indexModeGestion].controlParametre is ComboBox)
                                        {
                                            (dataParametre[indexModeGestion].controlParametre as ComboBox).SelectedIndex = modeGestion;
                                        }

                                        if (dataParametre[indexMotorisation].controlParametre is CheckBox)
                                        {
                                            (dataParametre[indexMotorisation].controlParametre as CheckBox).Checked = motorisation;
                                        }
                                    }

                                    //ancien format : perméabilité de la protection solaire -> choix de la protection solaire
                                    if (souselement.Name == "listeMenuiseriesPermeabiliteProtectionSolaire")
                                    {
                                        // The same precondition applies: a form without this
                                        // control makes the indexer below throw.
                                        var indexProtection = dataParametre.FindIndex(x => x.nomParametre == "comboBoxChoixProtectionSolaire");
                                        if (dataParametre[indexProtection].controlParametre is ComboBox)
                                        {
                                            ComboBox comboProtection = dataParametre[indexProtection].controlParametre as ComboBox;
                                            int choixProtection = -1;
                                            // Old codes 0, 1, 3 and 5 become positions 0, 1, 2 and
                                            // 3. Any other code, such as "2" or "4", gives -1 and
                                            // clears the selection.
                                            switch (souselement.InnerText)
                                            {
                                                case "0":
                                                    choixProtection = 0;
                                                    break;
                                                case "1":
                                                    choixProtection = 1;
                                                    break;
                                                case "3":
                                                    choixProtection = 2;
                                                    break;
                                                case "5":
                                                    choixProtection = 3;
                                                    break;
                                            }
                                            comboProtection.SelectedIndex = choixProtection;
                                        }
                                    }

                                    //ancien format : horloge de la protection solaire
                                    if (souselement.Name == "listeHorlogeProtectionSolaire")
                                    {
                                        var indexHorloge = dataParametre.FindIndex(x => x.nomParametre == "checkBoxHorloge");
                                        // Only "1" checks the box; other codes leave it as it is,
                                        // so a box checked earlier in the file stays checked.
                                        if (souselement.InnerText == "1" && dataParametre[indexHorloge].controlParametre is CheckBox)
                                        {
                                            (dataParametre[indexHorloge].controlParametre as CheckBox).Checked = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Shown after every element has been applied; the message reports the file's date,
            // version and description.
            MessageBox.Show("le fichier enregistré le "+ dateFichier +
                            "\nsur BBCLIC version " + versionFichier + "\nDescription : "
                            + descriptionFichier + "\n\n a bien été chargé !", "BBClic® 2020", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //fonction pour réinitialiser les controles du formulaire listés dans le XML
        public void nouveauProjet(string filename)
        {
            //charger document XML
            XmlDocument xmlSourcePath = new XmlDocument();

            //on lit la liste des Controls
            listerControls(controlForm.Controls);

            //on applique l'adresse complete (avec nom de fichier + extension) à partir du parametre "filename"
            xmlSourcePath.Load(filename);
            
            //pour chaque noeud de la liste <configuration>
            foreach (XmlNode el in xmlSourcePath.SelectNodes("/root/configuration"))
            {
                // The file only says which controls to reset; its element values are not read.
                if (el.HasChildNodes)
                {
                    // parcourir la liste des noeuds fils <element>
                    foreach (XmlNode element in el.ChildNodes)
                    {
                        // on lit le noeud AVEC ses noeuds fils
                        if (element.HasChildNodes)
                        {
                            // pour chaque sous-element <valeur> element
                            foreach (XmlNode souselement in element.ChildNodes)
                            {
                                // Controls named nowhere in the file keep their current values.
                                if (dataParametre.Exists(x => x.nomParametre == souselement.Name))
                                {
                                    var index = dataParametre.FindIndex(x => x.nomParametre == souselement.Name);
                                    // Assigning null leaves the TextBox with an empty Text.
                                    if (dataParametre[index].controlParametre is TextBox)
                                    {
                                        (dataParametre[index].controlParametre as TextBox).Text = null;
                                    }

                                    // -1 clears the selection, the same value the save stores for
                                    // a ComboBox with nothing selected.
                                    if (dataParametre[index].controlParametre is ComboBox)
                                    {
                                        (dataParametre[index].controlParametre as ComboBox).SelectedIndex = -1;
                                    }

                                    if (dataParametre[index].controlParametre is CheckBox)
                                    {
                                        (dataParametre[index].controlParametre as CheckBox).Checked = false;
                                    }

                                    if (dataParametre[index].controlParametre is RadioButton)
                                    {
                                        (dataParametre[index].controlParametre as RadioButton).Checked = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }
    }
}
