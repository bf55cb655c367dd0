/*
 * Builds and runs the RE2020 calculation window: on load it reads the user settings, the
 * menuiserie JSON and the building list, then fills the building radio buttons, the data tables
 * and the combo boxes from the shared JSON data file. It also wires the help picture boxes and
 * prepares the results grid. The calculate button needs fichierEntreeMoteur to be set, calls
 * UpdateXmlProjet and then runs the engine on the project XML at projectPath, sending status text
 * to messageCalcul and reading results back before it enables the analyses button. Settings are
 * written through ecrireSettingXml, which rereads them and reapplies them to the mode checkboxes.
 * chargerSettings reads userSettings through getValeurSettings, so it always runs after
 * lireSettingsXml, both on load and after a write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json;
using RE2020;
using BBClicFonctions;
using System.Xml;

namespace BBClic_RE2020
{
    public partial class FormBBClic : Form
    {
        public dataViewFrm dataviewform;
        public Form1 frmGraph;

        /// <summary>
        /// Each of these value lists is passed, together with its combo box and a JSON key, to
        /// remplirListeDeroulante in FormBBClic_Load; the element type (int, double or
        /// dataJsonBasic) differs from list to list.
        /// </summary>
        List<int> listeValeurZoneClimatique = new List<int>();
        List<int> listeValeurAltitude = new List<int>();
        List<int> listeValeurZoneBruit = new List<int>();
        List<double> listeValeurStructure = new List<double>();
        List<double> listeValeurSoubassementStructure = new List<double>();
        List<double> listeValeurSoubassementRefend = new List<double>();
        List<double> listeLambdaIsolant = new List<double>();
        List<double> listeEpaisseurIso = new List<double>();
        List<double> listeValeurCouleurFacade = new List<double>();
        List<double> listeValeurPerformanceMenuiseries = new List<double>();
        List<double> listeValeurProtectionMobile = new List<double>();
        List<double> listeValeurPermeabiliteProtectionSolaire = new List<double>();
        List<double> listeValeurHorlogeProtectionSolaire = new List<double>();
        List<double> listeValeurUCoffretVR = new List<double>();
        /// <summary>
        /// The two solar protection lists hold dataJsonBasic entries, not plain numbers like the
        /// other value lists.
        /// </summary>
        List<dataJsonBasic> liste_Mex_Volets = new List<dataJsonBasic>();
        List<dataJsonBasic> liste_Mex_Mode = new List<dataJsonBasic>();
        List<double> listeValeurPbTypePlancher = new List<double>();
        List<double> listeValeurPbComplementSur = new List<double>();
        List<int> listeValeurPbRevetementSol = new List<int>();
        List<double> listeValeurPbJonctionFacade = new List<double>();
        List<double> listeValeurPbJonctionRefend = new List<double>();
        List<double> listeValeurPiTypePlancher = new List<double>();
        List<double> listeValeurPiComplementSur = new List<double>();
        List<double> listeValeurPiComplementSous = new List<double>();
        List<double> listeValeurPiJonctionFacade = new List<double>();
        List<double> listeValeurPhLambdaIsolant = new List<double>();
        List<double> listeValeurPhEpaisseurIso = new List<double>();
        List<double> listeValeurPhRisolant = new List<double>();

        List<double> listeValeurPermeabiliteAir = new List<double>();
        List<int> listeValeurTypeCloisons = new List<int>();
        
        List<dataInertie> listevaleurInertieQuotidienne = new List<dataInertie>();

        /// <summary>
        /// These tables are filled in FormBBClic_Load by recupererDataTableJson, each from one key
        /// of fichierJson; dataTypeBlocs comes from jlst_structure, the same key that feeds
        /// listeStructure.
        /// </summary>
        DataTable dataDepartement = new DataTable();
        DataTable dataEpaisseurParoiIsolant = new DataTable();
        DataTable dataEpaisseurPhIsolant = new DataTable();
        DataTable dataInertieQuotidienne = new DataTable();
        DataTable dataTypeBlocs = new DataTable();

        private double IcenergieMoyen;
        private double valeurRIsolant;
        private double valeurRStructure;
        private double valeurRenduit;
        private double valeurRparoi;
        private double valeurUparoiEXT;
        private double valeurUparoiLNC;
        private double valeurCAS;
        private List<double> facteurSolaireParoi;
        private List<double> facteurSolairePsil;
        private double valeurUparoiVR;
        private List<dataMenuiserieExterieure> listMex;
        private double valeurUplancherBas;
        private double valeurPBUStructure;
        private double valeurPBRComplement;
        private string valeurPsil;
        private double valeurRIsolantToiture;
        private double valeurUToiture;
        
        Array tableauPsiPbFacade;
        Array tableauPsiPbRefend;

        List<proprietesParoi> proprietesParoiProjet = new List<proprietesParoi>();
        List<proprietePsil> proprietePsilProjet = new List<proprietePsil>();
        public List<parametresProjet> tableauValeurs = new List<parametresProjet>();
        List<parametresProjet> resultatCalcul = new List<parametresProjet>();
        /// <summary>
        /// Name/value pairs looked up by getValeurSettings and updated or appended by
        /// chargerTableauSettings, both matching on nomParametre.
        /// </summary>
        List<bbclicSettings> userSettings = new List<bbclicSettings>();
        List<donneesJsonBatiment> listeBatimentData = new List<donneesJsonBatiment>();
        donneesJsonBatiment choixMaisonData = new donneesJsonBatiment();
        /// <summary>
        /// Its fichier member is named in the error message when the engine run fails.
        /// </summary>
        donneesJsonBatimentSysteme choixSystemeData = new donneesJsonBatimentSysteme();
        BBClic_2020_fonctions fonctionsBBClic = new BBClic_2020_fonctions();
        BBClic_graphics bbclicGraphics = new BBClic_graphics();

        /// <summary>
        /// A single ToolTip instance serves the three file buttons; ShowAlways is set on it in
        /// FormBBClic_Load.
        /// </summary>
        ToolTip toolTip = new ToolTip();

        int digitArrondi = 6;

        /// <summary>
        /// Filled in FormBBClic_Load by scanning for controls named pictureBox1 to pictureBox200.
        /// </summary>
        List<PictureBox> pictureBoxes = new List<PictureBox>();

        /// <summary>
        /// XML project file that executionMoteurRE2020 loads into RT_Data_Projet before each run.
        /// </summary>
        string projectPath = BBClic_RE2020.Properties.Resources.CSTB_ProjectPath;
        /// <summary>
        /// Given to the engine facade as its OutputPath.
        /// </summary>
        string outputFolder = BBClic_RE2020.Properties.Resources.CSTB_OuputPath;
        /// <summary>
        /// Settings XML that ecrireSettingXml loads, edits and saves in place.
        /// </summary>
        string fichierSettingsXML = BBClic_RE2020.Properties.Resources.UserSettings;
        string fichierJson = BBClic_RE2020.Properties.Resources.BBClic_data;
        /// <summary>
        /// Read in FormBBClic_Load and deserialized as a JSON array of dataMenuiserieExterieure
        /// into listMex.
        /// </summary>
        string fichierConfigMenuiserie = BBClic_RE2020.Properties.Resources.Choix_Menuiseries;
        /// <summary>
        /// Starts empty, and the calculate button refuses to run while it is still empty, showing a
        /// message that asks the user to choose a system.
        /// </summary>
        string fichierEntreeMoteur = "";
        string fichierPsilPlancherBas = BBClic_RE2020.Properties.Resources.Tableau_Psil_Pb;
        string fichierPsilPbRefend = BBClic_RE2020.Properties.Resources.Tableau_Psil_Refend;
        string nomLogiciel = BBClic_RE2020.Properties.Resources.nameBBCLIC;
        
        int nombreJoursRestant;

        /// <summary>
        /// Designer-declared controls; InitializeComponent in the constructor creates them, so none
        /// of them exists before that call.
        /// </summary>
        private IContainer components;
        private TabControl tabControl1;
        private TabPage tabPageA;
        private Button buttonQuitter;
        private TabPage tabPageC;
        private TabPage tabPageD;
        private TabPage tabPage1;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage6;
        private ComboBox listeParametresTypeCloisonsInterieures;
        private Label label20;
        private ComboBox listeParametresPermeabilitéAir;
        private Label label24;
        private CheckBox modeParoi;
        private ComboBox listeUCoffretVR;
        private Label label37;
        private GroupBox groupePlancherInterSimple;
        private ComboBox listePiJonctionFacade;
        private Label label29;
        private ComboBox listePiComplementSous;
        private Label label30;
        private ComboBox listePiComplementSur;
        private Label label31;
        private ComboBox listePiTypePlancher;
        private Label label32;
        private GroupBox groupePlancherBasSimple;
        private ComboBox listePbRevetementSol;
        private Label label38;
        private ComboBox listePbJonctionFacade;
        private Label label26;
        private ComboBox listePbComplementSur;
        private Label label27;
        private ComboBox listePbTypePlancher;
        private Label label28;
        private GroupBox groupBox3;
        private PictureBox pictureBox6;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private ComboBox listeZoneClimatique;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private ComboBox listeZoneDeBruit;
        private ComboBox listeAltitude;
        private GroupBox groupBox4;
        private GroupBox groupeParoiAvance;
        private Label label7;
        private Label label6;
        private Label label5;
        private TextBox valeurRIsolant_avance;
        private TextBox valeurRStructure_avance;
        private GroupBox groupeParoiSimple;
        private Label label4;
        private ComboBox listeCouleurFacade;
        private Label label3;
        private ComboBox listeEpaisseurIsolant;
        private Label label2;
        private ComboBox listeTypeIsolant;
        private Label label1;
        private ComboBox listeStructure;
        private TextBox valeurCas_avance;
        private PictureBox pictureBox1;
        private PictureBox pictureBox13;
        private PictureBox pictureBox12;
        private PictureBox pictureBox11;
        private PictureBox pictureBox10;
        private PictureBox pictureBox16;
        private PictureBox pictureBox15;
        private PictureBox pictureBox14;
        private Label label8;
        private TabPage tabPage2;
        private CheckBox settings_mode_saisie;
        private CheckBox modePlancherInter;
        private CheckBox modePlancherBas;
        private GroupBox groupePlancherBasAvance;
        private Label label39;
        private Label label14;
        private TextBox textbox_Psil_PB_Facade;
        private Label label9;
        private TextBox textbox_UplancherBas_avance;
        private Label label40;
        private Label label45;
        private Label label42;
        private GroupBox groupToitureSimple;
        private PictureBox pictureBox17;
        private PictureBox pictureBox2;
        private ComboBox listePhRIsolant;
        private Label label35;
        private ComboBox listePhTypeIsolant;
        private Label label36;
        private CheckBox modeToiture;
        private GroupBox groupePlancherInterAvance;
        private Label label43;
        private Label label44;
        private Label label46;
        private TextBox textBox5;
        private Label label47;
        private TextBox textBox6;
        private GroupBox groupToitureAvance;
        private PictureBox pictureBox19;
        private PictureBox pictureBox18;
        private Label label48;
        private Label label49;
        private Label label50;
        private TextBox textbox_PsiPlancherHautFacade_avance;
        private Label label51;
        private TextBox textbox_RToiture_avance;
        private PictureBox pictureBox30;
        private PictureBox pictureBox29;
        private PictureBox pictureBox28;
        private PictureBox pictureBox27;
        private PictureBox pictureBox26;
        private PictureBox pictureBox25;
        private PictureBox pictureBox23;
        private PictureBox pictureBox22;
        private PictureBox pictureBox21;
        private PictureBox pictureBox20;
        private PictureBox pictureBox33;
        private PictureBox pictureBox32;
        private PictureBox pictureBox39;
        private PictureBox pictureBox38;
        private PictureBox pictureBox37;
        private PictureBox pictureBox36;
        private PictureBox pictureBox44;
        private PictureBox pictureBox43;
        private PictureBox pictureBox45;
        private ComboBox listeMenuiseriesPerformance;
        private Label label52;
        private PictureBox pictureBox_planMI;
        private PictureBox pictureBoxBoussole;
        private TextBox textBoxSaisieAngle;
        private Label label16;
        private ComboBox listeboxSysteme;
        private PictureBox pictureBox34;
        private TabPage tabPage7;
        private DataGridView dataGridView1;
        private TextBox messageCalcul;
        private Button button_CalculCSTB;
        private GroupBox groupeSoubassementSimple;
        private PictureBox pictureBox41;
        private Label label17;
        private ComboBox listeSoubassementStructure;
        private CheckBox modeSoubassement;
        private GroupBox groupeSoubassementAvance;
        private PictureBox pictureBox42;
        private Label label21;
        private Label label22;
        private TextBox textBoxPsiPlancherBasRefend;
        private CheckBox checkBoxIsolationRefend;
        private PictureBox pictureBox31;
        private Label label15;
        private Label label23;
        private Label label25;
        private PictureBox pictureBox24;
        private Label label41;
        private TextBox textBoxRSoubassement;
        private TabPage tabPage5;
        private DataGridViewTextBoxColumn Parametre;
        private DataGridViewTextBoxColumn Projet;
        private DataGridViewTextBoxColumn Seuil;
        private DataGridViewTextBoxColumn Conforme;
        private DataGridViewImageColumn Column1;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private PictureBox pictureBox9;
        private TextBox textBoxDateBlocage;
        private Label label33;
        private Button button4;
        private Label labelVersion;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private PictureBox pictureBox35;
        private Button buttonAnalyses;
        private Button buttonNewFile;
        private Button buttonChargerFichier;
        private Button buttonSauverFichier;
        private CheckBox checkBoxHorloge;
        private CheckBox checkBoxMotorisation;
        private ComboBox comboBoxModeGestion;
        private ComboBox comboBoxChoixProtectionSolaire;
        private Label label34;
        private Label label19;
        private Label label18;


        public FormBBClic()
        {
            // Must run before FormBBClic_Load, which reads and changes these controls.
            InitializeComponent();
        }

        /// <summary>
        /// Load handler; the order of steps matters, because settings are applied to the mode
        /// checkboxes first and the results grid is built before any calculation can clear and
        /// rebuild it.
        /// </summary>
        public void FormBBClic_Load(object sender, EventArgs e)
        {
            // Settings are read before chargerSettings, which looks them up in userSettings.
            lireSettingsXml();
            chargerSettings();
            //lecture du fichier JSON des menuiseries
            listMex = JsonConvert.DeserializeObject<List<dataMenuiserieExterieure>>(File.ReadAllText(fichierConfigMenuiserie));

            // One radio button and one help image are generated below for each entry of this list.
            listeBatimentData = lireJsonBatiments();

            var buttonHelpImg = BBClic_RE2020.Properties.Resources.help_button;

            // Start position of the first generated row inside groupBox4.
            int locationX = 10;
            int locationY = 20;

            //génération des choix de batiments
            foreach (donneesJsonBatiment typeBat in listeBatimentData)
            {
                RadioButton newRbIM = new RadioButton();
                PictureBox newHelpImg = new PictureBox();

                //configuration des nouveaux RadioButtons
                newRbIM.Text = typeBat.texte;
                // The id suffix tells the generated radio buttons apart by name.
                newRbIM.Name = "radioButton_choixMI" + typeBat.id;
                newRbIM.Size = new Size(400, 20);
                newRbIM.Location = new Point(locationX, locationY);
                // A building whose systeme flag is false is shown but cannot be selected.
                newRbIM.Enabled = typeBat.systeme;
                // Every generated radio button shares one CheckedChanged handler; all of them are
                // added to groupBox4, so they form one exclusive group among that box's radio
                // buttons.
                newRbIM.CheckedChanged += new System.EventHandler(this.rb_maison_CheckedChanged);
                                
                //configuration des PictureBox d'aide
                newHelpImg.Name = "helpIM" + typeBat.id;
                newHelpImg.Size = new Size(25, 25);
                // x = 440 places the help icon just right of the radio button, which starts at 10
                // and is 400 wide.
                newHelpImg.Location = new Point(440, locationY);
                newHelpImg.BorderStyle = BorderStyle.None;
                newHelpImg.SizeMode = PictureBoxSizeMode.StretchImage;
                // Same "help" tag that the later scan checks on designer picture boxes. These
                // boxes are named helpIM plus the id, so that scan never finds them, which is why
                // their handlers are attached here.
                newHelpImg.Tag = "help";
                newHelpImg.AccessibleRole = AccessibleRole.HelpBalloon;
                newHelpImg.Image = buttonHelpImg;
                newHelpImg.Anchor = AnchorStyles.Right;

                newHelpImg.MouseLeave += new System.EventHandler(this.flyLeaveButtonHelp);
                newHelpImg.MouseHover += new System.EventHandler(this.flyoverButtonHelp);
                newHelpImg.Click += new System.EventHandler(this.clickButtonHelp);

                groupBox4.Controls.Add(newRbIM);
                groupBox4.Controls.Add(newHelpImg);
                
                // Rows are 30 px apart for 20 px tall radio buttons; the third building sits at y
                // = 20 + 2 × 30 = 80.
                locationY += 30;
            }
            // The system list starts disabled.
            listeboxSysteme.Enabled = false;

            //reading json data
            chargerDataTableJSON chargementJson = new chargerDataTableJSON(fichierJson);

            dataInertieQuotidienne = chargementJson.recupererDataTableJson("jlst_classe_inertie_quotidienne");
            dataDepartement = chargementJson.recupererDataTableJson("jlst_departement");
            dataEpaisseurPhIsolant = chargementJson.recupererDataTableJson("jlst_epaisseur_isolant_ph");
            // Taken from jlst_structure, the same key that fills the wall and soubassement
            // structure combos.
            dataTypeBlocs = chargementJson.recupererDataTableJson("jlst_structure");
            dataEpaisseurParoiIsolant = chargementJson.recupererDataTableJson("jlst_epaisseur_isolant");

            //version du logiciel
            string version = nomLogiciel + " - version : " + this.ProductVersion;
            // Window title is the software name followed by the assembly product version.
            this.Text = version;
            // Each call pairs a combo box with a JSON key and a value list field. jlst_structure
            // and jlst_complement_sur_plancher are each used twice, once for each combo and each
            // with its own value list.
            CreerMenuJson menuJSON = new CreerMenuJson(fichierJson);
            menuJSON.remplirListeDeroulante(listeZoneClimatique, "jlst_departement", listeValeurZoneClimatique);
            menuJSON.remplirListeDeroulante(listeAltitude, "jlst_altitude", listeValeurAltitude);
            menuJSON.remplirListeDeroulante(listeZoneDeBruit, "jlst_zonebruit", listeValeurZoneBruit);
            menuJSON.remplirListeDeroulante(listeStructure, "jlst_structure", listeValeurStructure);
            menuJSON.remplirListeDeroulante(listeSoubassementStructure, "jlst_structure", listeValeurSoubassementStructure);
            menuJSON.remplirListeDeroulante(listeTypeIsolant, "jlst_typeisolant", listeLambdaIsolant);
            menuJSON.remplirListeDeroulante(listeEpaisseurIsolant, "jlst_epaisseur_isolant", listeEpaisseurIso);
            menuJSON.remplirListeDeroulante(listeCouleurFacade, "jlst_couleur_facade", listeValeurCouleurFacade);
            menuJSON.remplirListeDeroulante(listeMenuiseriesPerformance, "jlst_menuiserie_performance", listeValeurPerformanceMenuiseries);
            menuJSON.remplirListeDeroulante(listeUCoffretVR, "jlst_U_coffret_VR", listeValeurUCoffretVR);
            menuJSON.remplirListeDeroulante(comboBoxChoixProtectionSolaire, "jlst_mex_volets", liste_Mex_Volets);
            menuJSON.remplirListeDeroulante(comboBoxModeGestion, "jlst_mex_mode", liste_Mex_Mode);
            menuJSON.remplirListeDeroulante(listePbTypePlancher, "jlst_type_plancher_bas", listeValeurPbTypePlancher);
            menuJSON.remplirListeDeroulante(listePbComplementSur, "jlst_complement_sur_plancher", listeValeurPbComplementSur);
            menuJSON.remplirListeDeroulante(listePbRevetementSol, "jlst_revetement_sol", listeValeurPbRevetementSol);
            menuJSON.remplirListeDeroulante(listePbJonctionFacade, "jlst_jonction_facade", listeValeurPbJonctionFacade);
            menuJSON.remplirListeDeroulante(listePiTypePlancher, "jlst_type_plancher_intermediaire", listeValeurPiTypePlancher);
            menuJSON.remplirListeDeroulante(listePiComplementSur, "jlst_complement_sur_plancher", listeValeurPiComplementSur);
            menuJSON.remplirListeDeroulante(listePiComplementSous, "jlst_complement_sous_plancher", listeValeurPiComplementSous);
            menuJSON.remplirListeDeroulante(listePhTypeIsolant, "jlst_plancher_haut_type_isolant", listeValeurPhLambdaIsolant);
            menuJSON.remplirListeDeroulante(listeParametresPermeabilitéAir, "jlst_permeabilite_air", listeValeurPermeabiliteAir);
            menuJSON.remplirListeDeroulante(listeParametresTypeCloisonsInterieures, "jlst_cloison_int", listeValeurTypeCloisons);

            // Controls.Find with searchAllChildren true searches nested tab pages and group boxes.
            // Only names of exactly pictureBox followed by a number from 1 to 200 match, so
            // pictureBox_planMI and pictureBoxBoussole are not collected.
            for (int i = 1; i <= 200 ; i++)
            {
                Control[] ctn = this.Controls.Find("pictureBox" + i.ToString(), true);
                if (ctn.Length > 0)    //test si un contrôle a été trouvé
                {
                    // Only the first match is used, and it is kept only if it really is a
                    // PictureBox, since another kind of control could carry the same name.
                    if (ctn[0] is PictureBox)
                    {
                        pictureBoxes.Add(ctn[0] as PictureBox);
                    }
                }
            }
            foreach (PictureBox picHelp in pictureBoxes)
            {
                // A box with a null Tag gives null here and fails the "help" comparison, so it
                // keeps its own image and handlers.
                string tagControl = (string)picHelp.Tag;
                // Designer help boxes get the same icon and the same three handlers as the
                // generated building help boxes.
                if (tagControl == "help") { 
                    picHelp.Image = buttonHelpImg;
                    picHelp.MouseLeave += new System.EventHandler(this.flyLeaveButtonHelp);
                    picHelp.MouseHover += new System.EventHandler(this.flyoverButtonHelp);
                    picHelp.Click += new System.EventHandler(this.clickButtonHelp);
                } 
            }

            blocageDate();

            //affichage version logiciel
            messageVersion();
            //ajustement des longueur des listes déroulantes
            adapterDropDownWith(Controls);

            //image bandeau pour saisie des éléments du plan
            pictureBoxBoussole.Image = bbclicGraphics.DessinerMaison(0);

            // The roller-shutter box U combo starts disabled.
            listeUCoffretVR.Enabled = false;

            // Fills the results grid once at load so the template rows are visible before any
            // calculation; executionMoteurRE2020 clears and rebuilds them on each run.
            preparationResultat();
            //on ne peut pas lancer l'analyse avant d'avoir calculé
            buttonAnalyses.Enabled = false;

            //personnalisation des Bulles d'aide aux menus
            toolTip.ShowAlways = true;
            toolTip.SetToolTip(buttonNewFile, "Nouveau calcul");
            toolTip.SetToolTip(buttonChargerFichier, "Charger fichier de calcul");
            toolTip.SetToolTip(buttonSauverFichier, "Sauver fichier de calcul");

        }

        /// <summary>
        /// Writes the seven fixed result rows, each with five cells: the indicator name, three text
        /// cells left empty until results are read, and an image cell.
        /// </summary>
        private void preparationResultat()
        {
            var imgHelp = BBClic_RE2020.Properties.Resources.help_button;
            // Blank 32 × 32 image for the Ic Construction row, which shows "Prochainement !" in
            // its fourth cell instead of a help icon.
            Bitmap btmCSTB_soon = new Bitmap(32, 32);
            imgHelp.Tag = "Aide";
            dataGridView1.Rows.Add("Bbio", "","","", imgHelp);
            dataGridView1.Rows.Add("CEP", "", "", "", imgHelp);
            dataGridView1.Rows.Add("CEP nr", "", "", "", imgHelp);
            dataGridView1.Rows.Add("DH", "", "", "", imgHelp);
            dataGridView1.Rows.Add("Ratio Moyen Ponts thermique", "", "", "", imgHelp);
            dataGridView1.Rows.Add("Ic Energies", "", "", "", imgHelp);
            dataGridView1.Rows.Add("Ic Construction", "", "", "Prochainement !", btmCSTB_soon);
            // With AllowUserToAddRows off, the grid has no trailing new-row placeholder, so Rows
            // holds only the seven rows added here.
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.AllowUserToOrderColumns = false;
            dataGridView1.AllowUserToAddRows = false;
        }


        /// <summary>
        /// The grid is cleared before the template rows are added again; without Clear, every run
        /// would append another seven rows.
        /// </summary>
        private void reinitTableauResultats()
        {
            dataGridView1.Rows.Clear();
            preparationResultat();

        }

        /// <summary>
        /// Its signature matches the D_Receive_Status delegate subscribed in executionMoteurRE2020;
        /// each status message replaces the previous text rather than being appended.
        /// </summary>
        private void Write_RE2020_Status(object Sender, string aMessage)
        {
            this.messageCalcul.Text = aMessage;
        }

        private void ButtonCalculRE2020_Click(object sender, EventArgs e)
        {
            // An empty fichierEntreeMoteur means no system has been chosen; the early return then
            // skips both UpdateXmlProjet and the engine run.
            if (fichierEntreeMoteur != "")
            {
                UpdateXmlProjet();
            } else
            {
                string message = "Veuillez choisir un système !";
                string title = "BBCLIC - Erreur";
                MessageBox.Show(message, title);
                return ;
            }
            //execution du moteur RE2020
            executionMoteurRE2020();
        }
        /// <summary>
        /// Runs the engine on the project file. Any exception from loading, running or reading
        /// results is caught here and reported to the user instead of leaving the click handler.
        /// </summary>
        private void executionMoteurRE2020()
        {
            try
            {
                //reinitialisation du tableau résultat
                reinitTableauResultats();
                // Wait cursor shown while the engine runs; the success path restores the default
                // cursor before reading results.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                RT_Data_Projet projet = new RT_Data_Projet();

                //chargement des données du projet
                projet.Load_From_XMLFile(projectPath);

                RT_Facade FX = new RT_Facade("Extensions");

                FX.OutputPath = outputFolder;

                FX.Is_AutoWriting_XMLFile = true;

                // Subscribed before Run_From_Project so that status messages raised during the run
                // reach messageCalcul.
                FX.ReceiveStatusMessage += new D_Receive_Status(Write_RE2020_Status);

                FX.Run_From_Project(projet);

                projet = null;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                // Called right after Run_From_Project returns, to fill the results grid that was
                // cleared at the start of this method.
                lectureResultatCalcul();

                //on peut maintenant montrer les graphes:
                buttonAnalyses.Enabled = true;

            }
            catch (Exception e)
            {
                // The message names the selected system's file for every exception, whatever stage
                // actually failed.
                MessageBox.Show("Erreur dans fichier RSET : " + choixSystemeData.fichier + "\n\n" + e.Message, "Erreur BBCLIC");
                messageCalcul.Text = "Erreur de calcul";
            }
        }

        /// <summary>
        /// Turns the "usermode" setting into the state of the input mode checkboxes. "0" unchecks
        /// them; any other value, including null when the setting is absent, checks them.
        /// </summary>
        private void chargerSettings()
        {
            //gestion mode saisie automatique ou forcée
            if (getValeurSettings(userSettings, "usermode") == "0")
            {
                settings_mode_saisie.Checked = false;
            }
            else
            {
                settings_mode_saisie.Checked = true;
            }

            // All five section mode checkboxes copy the global one; setting Checked raises their
            // CheckedChanged events only when the value actually changes.
            modeParoi.Checked = settings_mode_saisie.Checked;
            modeSoubassement.Checked = settings_mode_saisie.Checked;
            modePlancherBas.Checked = settings_mode_saisie.Checked;
            modePlancherInter.Checked = settings_mode_saisie.Checked;
            modeToiture.Checked = settings_mode_saisie.Checked;
        }

        /// <summary>
        /// Inserts or updates a setting: the first entry whose nomParametre equals parametre gets
        /// the new value, and if none exists a new pair is appended, so later calls never add a
        /// duplicate of an existing name.
        /// </summary>
        private void chargerTableauSettings(List<bbclicSettings> listevaleur, string parametre, string valeur)
        {
            if (listevaleur.Exists(x => x.nomParametre == parametre))
            {
                int indice = listevaleur.FindIndex(x => x.nomParametre == parametre);
                listevaleur[indice].valeurParametre = valeur;
            }
            else
            {
                listevaleur.Add(new bbclicSettings(parametre, valeur));
            }
        }


        /// <summary>
        /// ouvrir le XML des Setings et modifier une valeur
        /// </summary>
        /// <param name="parametre">le noeud</param>
        /// <param name="valeur">la valeur souhaitée</param>
        private void ecrireSettingXml(string parametre, string valeur)
        {
            //ouvrir et modifier le XML des settings
            XmlDocument XMLdoc = new XmlDocument();
            // XPath to a direct child of the settings root, for example settings/usermode. The
            // node must already exist, because SelectSingleNode returns null otherwise and setting
            // InnerText on null throws.
            string chemin = "settings/" + parametre;

            XMLdoc.Load(fichierSettingsXML);
            XMLdoc.SelectSingleNode(chemin).InnerText = valeur;
            // The settings file is overwritten in place, then reread so that userSettings matches
            // it before chargerSettings reapplies the checkboxes.
            XMLdoc.Save(fichierSettingsXML);
            //relecture des settings
            lireSettingsXml();
            //configuration des commutateurs
            chargerSettings();
        }

        /// <summary>
        /// Returns the value of the first entry whose nomParametre equals parametre, or null when
        /// there is none; chargerSettings treats that null like any value other than "0".
        /// </summary>
        private string getValeurSettings(List<bbclicSettings> listevaleur, string parametre)
        {
            if (listevaleur.Exists(x => x.nomParametre == parametre))
            {
                int indice = listevaleur.FindIndex(x => x.nomParametre == parametre);
                return listevaleur[indice].valeurParametre;
            }
            else
            {
                return null;
            }

        }

    }

}
