/*
 * Turns the form's wall, ground-floor, roof and inertia choices, or the values typed in advanced
 * mode, into thermal coefficients stored in the shared table tableauValeurs and in the lists
 * proprietesParoiProjet and proprietePsilProjet. executerFonctionsCalcul runs the chain in a fixed
 * order, and later steps read values that earlier ones stored: CalculUeVS needs valeurUplancherBas
 * and valeurRw, and the U and psi list updates do nothing until valeurCAS exists. Ground-floor psi
 * values come from CSV files that are parsed again into four-index tables on every lookup.
 * calculRatioPsiMoyen reads the engine input XML from the output folder and writes the mean psi
 * ratio to resultatCalcul, and effacerCalculBBClic deletes the working files when the user quits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using BBClicFonctions;
using System.Data;
using System.IO;
using System.Linq;
using System.Globalization;
using System.Runtime.Serialization.Formatters.Binary;
using Newtonsoft.Json;

namespace BBClic_RE2020
{
	public partial class FormBBClic : Form
	{
		/// <summary>
		/// Sums length times psi over every Lineaire node, adds the refend floor term, and divides
		/// by the SHAB of the first Groupe. Example: entries of 10 m × 0.5 and 20 m × 0.25 give 10,
		/// a refend of 8 m × 0.25 adds 2, and a SHAB of 100 yields 12 / 100 = 0.12.
		/// </summary>
		private void calculRatioPsiMoyen()
		{
			XmlDocument xmlProjet = new XmlDocument();
			// Room for ten linear entries only; an eleventh Lineaire node throws
			// IndexOutOfRangeException at the assignment below.
			double[,] valeursLineiques = new double[10, 2];

			double sommeLineiques = 0;
			string SHAB = "";
			double ratioPsiMoy = 0;

			// Relative path, resolved against the working directory; Load throws if the engine
			// input file has not been written yet.
			xmlProjet.Load(@".\output\Entree.xml");

			// SelectSingleNode takes only the first Groupe, so SHAB comes from that group, and it
			// must be present for the conversion near the end to succeed.
			foreach (XmlNode noeud in xmlProjet.SelectSingleNode("/Projet/Batiment_Collection/Batiment/Zone_Collection/Zone/Groupe_Collection/Groupe").ChildNodes)
			{
				if (noeud.Name == "SHAB")
				{
					SHAB = noeud.InnerText;
					break;
				}
			}

			XmlNodeList listePsilFont = xmlProjet.SelectNodes("/Projet/Batiment_Collection/Batiment/Zone_Collection/Zone/Groupe_Collection/Groupe/Lineaire_Collection/Lineaire");
			int i = 0;
			foreach (XmlNode noeud in listePsilFont)
			{
				// Ll and Psil must both be child elements of each node, and they are read with
				// InvariantCulture so that '.' is the decimal separator.
				valeursLineiques[i, 0] = Convert.ToDouble(noeud["Ll"].InnerText, CultureInfo.InvariantCulture);
				valeursLineiques[i, 1] = Convert.ToDouble(noeud["Psil"].InnerText, CultureInfo.InvariantCulture);
				sommeLineiques += valeursLineiques[i, 0] * valeursLineiques[i, 1];
				i++;
			}

			// prendre en compte l'impact du plancher de refend à part

			double longueurRefend = choixMaisonData.donnees_technique.longueurRefendVS;
			// When the table holds no refend psi, the term stays zero and only the file's linear
			// entries count.
			string psilPourPlancherRefend = fonctionsBBClic.parametreValeur(tableauValeurs, "valeurPsiPlancherRefend");
			double valeurPsilPourPlancherRefend = 0;
			if (psilPourPlancherRefend != null)
			{
				valeurPsilPourPlancherRefend = Convert.ToDouble(psilPourPlancherRefend, CultureInfo.InvariantCulture);
			}

			sommeLineiques += longueurRefend * valeurPsilPourPlancherRefend;

			double SHABdouble = Convert.ToDouble(SHAB, CultureInfo.InvariantCulture);
			// This is double division, so a SHAB of 0 yields infinity rather than an exception;
			// the result keeps three decimals.
			ratioPsiMoy = Math.Round(sommeLineiques / SHABdouble, 3);

			// Unlike the other calculations, this result goes to resultatCalcul, not
			// tableauValeurs.
			fonctionsBBClic.parametreUpdate(resultatCalcul, "Ratio_Psi_Projet", ratioPsiMoy.ToString(CultureInfo.InvariantCulture));
		}
		/// <summary>
		/// Deletes the intermediate input and output files. Each deletion has its own try block, so
		/// a locked or missing file does not stop the rest, and errors are ignored.
		/// </summary>
		private void effacerCalculBBClic()
		{
			List<string> listeDesFichiersAEffacer = new List<string>();

			listeDesFichiersAEffacer.Add(@".\input\projet.xml");
			listeDesFichiersAEffacer.Add(@".\input\sources\base_projet.xml");
			listeDesFichiersAEffacer.Add(@".\output\Entree.xml");
			listeDesFichiersAEffacer.Add(@".\output\Sortie.xml");
			listeDesFichiersAEffacer.Add(@".\output\modiflog.txt");

			foreach (string nomFichier in listeDesFichiersAEffacer)
			{
				try
				{
					if (File.Exists(nomFichier))
					{
						File.Delete(nomFichier);
					}
				}
				catch
				{

				}
			}
		}
		/// <summary>
		/// Chooses a row of dataInertieQuotidienne from the sum of five ids, three of them fixed at
		/// 1, so the row index is the floor-covering value plus the partition value plus 3.
		/// Example: values 4 and 10 give row 17, whose amq, cmq and classe are stored. Row 17 then
		/// gives Is class 3 with 2 and 260, and Ia class 2 reusing those two values.
		/// </summary>
		private void calculInertie()
		{

			//calcul indice de masse

			if (listePbRevetementSol.SelectedIndex >= 0 && listeParametresTypeCloisonsInterieures.SelectedIndex >= 0)
			{
				// Nothing is stored unless both lists have a selection; the ids are the values at
				// the chosen positions, not the positions themselves.
				int id_revetement_sol = listeValeurPbRevetementSol[listePbRevetementSol.SelectedIndex];
				int id_plafond = 1;
				int id_finition = 1;
				int id_mnt = listeValeurTypeCloisons[listeParametresTypeCloisonsInterieures.SelectedIndex];
				int id_menuiserie = 1;

				int id_quotidienne = id_revetement_sol + id_plafond + id_finition + id_mnt + id_menuiserie;

				// The sum must be a valid row index of dataInertieQuotidienne; a larger sum
				// throws.
				DataRow row = dataInertieQuotidienne.Rows[id_quotidienne];

				double amq = Convert.ToDouble(row["amq"], CultureInfo.InvariantCulture);
				int cmq = Convert.ToInt32(row["cmq"], CultureInfo.InvariantCulture);
				int classe = Convert.ToInt32(row["classe"], CultureInfo.InvariantCulture);

				// amq and, below, ams are formatted with the current culture, unlike the
				// InvariantCulture values in the thermal methods.
				fonctionsBBClic.parametreUpdate(tableauValeurs, "classe_Iq", classe.ToString());
				fonctionsBBClic.parametreUpdate(tableauValeurs, "Inertie_Amq", amq.ToString());
				fonctionsBBClic.parametreUpdate(tableauValeurs, "Inertie_Cmq", cmq.ToString());

				double ams = 0;
				int cms = 0;
				int classeIs = 1;

				// The four ranges cover every integer without overlap, so exactly one class
				// applies; below 15 the sequential values copy the daily ones.
				if (id_quotidienne < 15) { classeIs = 2; ams = amq; cms = cmq; }
				if (id_quotidienne >= 15 && id_quotidienne < 23) { classeIs = 3; ams = 2; cms = 260; }
				if (id_quotidienne >= 23 && id_quotidienne < 35) { classeIs = 4; ams = 2.5; cms = 500; }
				if (id_quotidienne >= 35) { classeIs = 5; ams = 3; cms = 850; }

				fonctionsBBClic.parametreUpdate(tableauValeurs, "classe_Is", classeIs.ToString());
				fonctionsBBClic.parametreUpdate(tableauValeurs, "Inertie_Ams", ams.ToString());
				fonctionsBBClic.parametreUpdate(tableauValeurs, "Inertie_Cms", cms.ToString());

				double ama = 0;
				int cma = 0;

				// calcul indice de masse pour le trimestre le plus défavorable

				int classeIa = 1;
				// Same scheme with bounds 35 and 131; below 35 the values reuse the sequential
				// class just chosen.
				if (id_quotidienne < 35) { classeIa = 2; ama = ams; cma = cms; }
				if (id_quotidienne >= 35 && id_quotidienne < 131) { classeIa = 3; ama = 1; cma = 2000; }
				if (id_quotidienne >= 131) { classeIa = 4; ama = 1; cma = 6000; }

				fonctionsBBClic.parametreUpdate(tableauValeurs, "classe_Ia", classeIa.ToString());
				fonctionsBBClic.parametreUpdate(tableauValeurs, "Inertie_Ama", ama.ToString());
				fonctionsBBClic.parametreUpdate(tableauValeurs, "Inertie_Cma", cma.ToString());
			}
		}
		/// <summary>
		/// Sets the three wall resistances from the advanced text boxes (modeParoi true) or from
		/// the simple lists, then derives R and the two wall U values. A missing selection or
		/// unparsable text jumps to MiseEnPause, which only writes to the console. Nothing is
		/// stored in that case, though fields assigned before the jump keep their new values.
		/// </summary>
		private void calculThermiqueParoi(bool modeParoi)
		{
			// Reset on each call and used in both modes.
			valeurRenduit = 0.025;

			if (modeParoi)
			{
				// calcul à partir des valeur de saisie avancée

				try
				{
					// Each parse has its own catch; the first failure skips the remaining fields.
					valeurRStructure = Convert.ToDouble(valeurRStructure_avance.Text, CultureInfo.InvariantCulture);
					
				}
				catch
				{
					goto MiseEnPause;
				}

				try
				{
					valeurRIsolant = Convert.ToDouble(valeurRIsolant_avance.Text, CultureInfo.InvariantCulture);

				}
				catch
				{
					goto MiseEnPause;
				}

				try
				{
					valeurCAS = Convert.ToDouble(valeurCas_avance.Text, CultureInfo.InvariantCulture);
					
				}
				catch
				{
					goto MiseEnPause;
				}




			}
			else
			{
				// calcul à partir des valeurs de saisie automatiques
				if (listeStructure.SelectedIndex < 0)
				{
					goto MiseEnPause;
				}
				valeurRStructure = listeValeurStructure[listeStructure.SelectedIndex];

				if (listeTypeIsolant.SelectedIndex > -1 && listeEpaisseurIsolant.SelectedIndex > -1)
				{
					// The insulant R comes from the chosen type's lambda and the chosen thickness
					// through calculRparoiIsolant.
					valeurRIsolant = calculRparoiIsolant(listeLambdaIsolant[listeTypeIsolant.SelectedIndex], listeEpaisseurIso[listeEpaisseurIsolant.SelectedIndex]);
				}
				else
				{
					goto MiseEnPause;
				}
				if (listeCouleurFacade.SelectedIndex < 0)
				{
					goto MiseEnPause;
				}
				valeurCAS = listeValeurCouleurFacade[listeCouleurFacade.SelectedIndex];
			}
			

			// Only the three resistances go into the calculator; valeurCAS is used later through
			// tableauValeurs.
			CalculThermiqueParoi calculAsurfR = new CalculThermiqueParoi(valeurRStructure, valeurRIsolant, valeurRenduit);

			valeurRparoi = calculAsurfR.calculRparoi();
			// 0.17 is added to the wall R and stored as a separate entry under the Rsi/Rse key.
			double valeurRtheoriqueParoi = valeurRparoi + 0.17;
			valeurUparoiEXT = Math.Round(calculAsurfR.calculUparoiEXT(), digitArrondi);
			valeurUparoiLNC = Math.Round(calculAsurfR.calculUparoiLNC(), digitArrondi);

			// Stored before the updateListeUParois calls, which do nothing until valeurCAS is in
			// the table and read it back from there.
			fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurCAS", valeurCAS.ToString(CultureInfo.InvariantCulture));

			fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurREnduit", valeurRenduit.ToString(CultureInfo.InvariantCulture), null, 1);
			fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurRParoi", valeurRparoi.ToString(CultureInfo.InvariantCulture), null, 1);
			fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurRParoi+Rsi/Rse", valeurRtheoriqueParoi.ToString(CultureInfo.InvariantCulture), null, 1);
			// Slot 0 holds the exterior wall and slot 1 the wall next to the LNC.
			updateListeUParois(0, valeurUparoiEXT);
			updateListeUParois(1, valeurUparoiLNC);

			// calcul le coeff si caisson de volet roulant dispo

			
				if (listeUCoffretVR.SelectedIndex == -1)
				{
					// With no coffret chosen, the roller-shutter slot takes the exterior wall U;
					// otherwise calculThermiqueVR uses the selected coffret value.
					valeurUparoiVR = valeurUparoiEXT;
					updateListeUParois(2, valeurUparoiVR);
					fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurUParoiVR", valeurUparoiVR.ToString(CultureInfo.InvariantCulture), null, 2);
				}
				else
				{
					calculThermiqueVR();
				}
			// Skips the label, which is reached only by goto.
			return;

			MiseEnPause:Console.WriteLine("manque informations");
		}
		/// <summary>
		/// Needs a coffret selected: an index of -1 makes the lookup throw.
		/// </summary>
		private void calculThermiqueVR()
		{
			valeurUparoiVR = listeValeurUCoffretVR[listeUCoffretVR.SelectedIndex];

			updateListeUParois(2, valeurUparoiVR);
			fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurUParoiVR", valeurUparoiVR.ToString(CultureInfo.InvariantCulture), null, 2);

		}
		/// <summary>
		/// Sets the ground-floor U and façade psi from the advanced boxes (modeSaisie true) or from
		/// the simple lists, stores both, and then lets CalculUeVS replace slot 3 with its own
		/// result. In simple mode U = 1 / (1 / Ustructure + Rcomplement), so 0.5 and 2 give 1 / (2
		/// + 2) = 0.25.
		/// </summary>
		private void calculThermiquePlancher(bool modeSaisie)
		{


			if (modeSaisie)
			{
				if (textbox_UplancherBas_avance.Text != null || textbox_Psil_PB_Facade.Text != null)
				{
					try
					{
						valeurUplancherBas = Convert.ToDouble(textbox_UplancherBas_avance.Text, CultureInfo.InvariantCulture);
						valeurPsil = textbox_Psil_PB_Facade.Text;
						// The psi text is kept as typed for tableauValeurs and parsed with
						// InvariantCulture for slot 0 of the psi list.
						updatePsilProjet(0, Convert.ToDouble(valeurPsil, CultureInfo.InvariantCulture));
					}
					catch
					{
						goto MiseEnPause;
					}
				}
			}
			else
			{

				if (listeStructure.SelectedIndex >= 0 && listeSoubassementStructure.SelectedIndex >= 0 && listePbTypePlancher.SelectedIndex >= 0 && listePbComplementSur.SelectedIndex >= 0 && listePbRevetementSol.SelectedIndex >= 0 && listePbJonctionFacade.SelectedIndex >= 0)
				{
					choixPsilPlancherBasFacade();

					// The table value is turned into text and parsed back with InvariantCulture.
					// If the six lists are not all selected, valeurPsil keeps its previous value
					// and is stored again below.
					valeurPsil = choixPsilPlancherBasFacade().ToString();
					updatePsilProjet(0, Convert.ToDouble(valeurPsil, CultureInfo.InvariantCulture));
				}
				if (listePbTypePlancher.SelectedIndex > -1)
				{
					valeurPBUStructure = listeValeurPbTypePlancher[listePbTypePlancher.SelectedIndex];
				}
				else
				{
					goto MiseEnPause;
				}
				if (listePbComplementSur.SelectedIndex > -1)
				{
					valeurPBRComplement = listeValeurPbComplementSur[listePbComplementSur.SelectedIndex];
				}
				else
				{
					goto MiseEnPause;
				}
				valeurUplancherBas = Math.Round(1 / (1 / valeurPBUStructure + valeurPBRComplement), digitArrondi);

			}



			fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurUplancherBas", valeurUplancherBas.ToString(CultureInfo.InvariantCulture), null, 2);

			fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurPsilPbFacade", valeurPsil, null, 3);

			// Slot 3 gets the plain floor U first; CalculUeVS below overwrites it when both inputs
			// it reads parse.
			updateListeUParois(3, valeurUplancherBas);

			CalculUeVS();
			return;
		MiseEnPause:Console.WriteLine("manque informations");

		}
		private void chargerTableauPsiPbFacade()
		{
			int ligne = listeValeurStructure.Count();
			int colonne = listeValeurPbTypePlancher.Count();
			int coupe = listeValeurPbComplementSur.Count() + 1;
			int refendIsole = listeValeurPbJonctionFacade.Count();


			// The dimensions are floor types, structures, complements plus one, and junction
			// types, in that order.
			tableauPsiPbFacade = new tableauValeurs().creation(colonne, ligne, coupe, refendIsole);
			var reader = new StreamReader(File.OpenRead(fichierPsilPlancherBas));

			// Load file
			// load column
			int indexTypePlancher = 0;
			int indexBloc = 0;
			int indexCas = 0;
			int numeroLigne = 0;
			while (!reader.EndOfStream)
			{
				double numeroTableau = numeroLigne / (colonne + 1);
				indexTypePlancher = (int)Math.Truncate((double)(numeroLigne / ((colonne + 1) * ligne)));
				indexBloc = (int)Math.Truncate(numeroTableau) - (indexTypePlancher * ligne);
				var line = reader.ReadLine();
				var values = line.Split(',');

				// A line with at least one comma is one case: its fields fill the last index in
				// order, and after coupe such lines indexCas wraps back to 0. Lines without a
				// comma store nothing but still advance numeroLigne.
				if (values.Length > 1 && indexCas == coupe - 1)
				{
					int refentIsoleLigne = 0;
					foreach (string valeur in values)
					{
						tableauPsiPbFacade.SetValue(valeur, indexTypePlancher, indexBloc, indexCas, refentIsoleLigne);
						refentIsoleLigne++;
					}
					indexCas = 0;
				}
				else if(values.Length > 1 && indexCas < coupe - 1)
				{
					int refentIsoleLigne = 0;
					foreach (string valeur in values)
					{
						tableauPsiPbFacade.SetValue(valeur, indexTypePlancher, indexBloc, indexCas, refentIsoleLigne);
						refentIsoleLigne++;
					}
					indexCas++;
				}

				numeroLigne++;
			}
			reader.Close();
		}
		/// <summary>
		/// Same reading scheme as chargerTableauPsiPbFacade, with ligne fixed at 1, so the second
		/// index always works out to 0 and each case line fills the four refend columns.
		/// </summary>
		private void chargerTableauPsiPbRefend()
		{
			int ligne = 1;
			int colonne = listeValeurPbTypePlancher.Count();
			int coupe = listeValeurPbComplementSur.Count() + 1;
			int refendIsole = 4;

			tableauPsiPbRefend = new tableauValeurs().creation(colonne, ligne, coupe, refendIsole);
			var reader = new StreamReader(File.OpenRead(fichierPsilPbRefend));

			// Load file
			// load column
			int indexTypePlancher = 0;
			int indexLigne = 0;
			int indexCas = 0;
			int numeroLigne = 0;
			while (!reader.EndOfStream)
			{
				double numeroTableau = numeroLigne / (colonne + 1);
				indexTypePlancher = (int)Math.Truncate((double)(numeroLigne / ((colonne + 1) * ligne)));
				indexLigne = (int)Math.Truncate(numeroTableau) - (indexTypePlancher * ligne);
				var line = reader.ReadLine();
				var values = line.Split(',');

				if (values.Length > 1 && indexCas == coupe - 1)
				{
					int refentIsoleLigne = 0;
					foreach (string valeur in values)
					{
						tableauPsiPbRefend.SetValue(valeur, indexTypePlancher, indexLigne, indexCas, refentIsoleLigne);
						refentIsoleLigne++;
					}
					indexCas = 0;
				}
				else if(values.Length > 1 && indexCas < coupe - 1)
				{
					int refentIsoleLigne = 0;
					foreach (string valeur in values)
					{
						tableauPsiPbRefend.SetValue(valeur, indexTypePlancher, indexLigne, indexCas, refentIsoleLigne);
						refentIsoleLigne++;
					}
					indexCas++;
				}

				numeroLigne++;
			}
			reader.Close();
		}
		/// <summary>
		/// Looks up the façade psi for the chosen floor type, block, covering and junction. Returns
		/// null when the floor type, structure, soubassement or junction list is unselected.
		/// </summary>
		private object choixPsilPlancherBasFacade()
		{
			if (listePbTypePlancher.SelectedIndex > -1 && listeStructure.SelectedIndex > -1 && listeSoubassementStructure.SelectedIndex > -1 && listePbJonctionFacade.SelectedIndex > -1)
			{
				int typePb = listePbTypePlancher.SelectedIndex;
				int structure = listeStructure.SelectedIndex;
				int soubassement = listeSoubassementStructure.SelectedIndex;
				// The junction's value from listeValeurPbJonctionFacade, not its position, becomes
				// the last table index.
				int typeJonctionFacade = Convert.ToInt32(listeValeurPbJonctionFacade[listePbJonctionFacade.SelectedIndex], CultureInfo.InvariantCulture);
				int choixAspect;
				int choixValeurBloc;

				// valeur RW pour choisir le pire bloc
				double valeurRWsoubass = Convert.ToDouble(dataTypeBlocs.Rows[structure]["value"]);
				double valeurRWbloc = Convert.ToDouble(dataTypeBlocs.Rows[soubassement]["value"]);

				// valeurRWsoubass comes from the structure row and valeurRWbloc from the
				// soubassement row, so the row with the smaller value wins and a tie picks
				// soubassement. Example: 1.2 against 0.8 selects the soubassement row.
				if (valeurRWsoubass >= valeurRWbloc)
				{ 
					choixValeurBloc = soubassement;
				}
				else
				{
					choixValeurBloc = structure;
				}

				// The chosen row's choix_psil column, not the row number, becomes the block index.
				choixValeurBloc = Convert.ToInt32(dataTypeBlocs.Rows[choixValeurBloc]["choix_psil"]);

				int typeBloc = Convert.ToInt32(dataTypeBlocs.Rows[listeSoubassementStructure.SelectedIndex]["type"]);

				// With complement 0, the covering sets the aspect to 0 (positions 0 and 1) or 1. A
				// complement k above 0 gives k + 1, so 2 gives 3, which stays below coupe.
				if (listePbComplementSur.SelectedIndex == 0)
				{
					if (listePbRevetementSol.SelectedIndex < 2)
					{ choixAspect = 0; }
					else
					{ choixAspect = 1; }
				}
				else
				{
					choixAspect = listePbComplementSur.SelectedIndex + 1;
				}

				// The CSV is parsed again on each lookup.
				chargerTableauPsiPbFacade();

				// Concatenates the two indexes as text, so type 2 and block 5 give 25.
				string choixTableau = typePb.ToString() + choixValeurBloc.ToString();

				fonctionsBBClic.parametreUpdate(tableauValeurs, "tableau_Psil", choixTableau);


				return tableauPsiPbFacade.GetValue(typePb, choixValeurBloc, choixAspect, typeJonctionFacade);

			}
			else return null;
		}
		/// <summary>
		/// Takes the roof R and psi from the advanced boxes (modeToiture checked) or from the
		/// simple lists with psi fixed at 0.06; any failure returns with nothing stored.
		/// </summary>
		private void calculThermiqueToiture()
		{
			double valeurPsilToiture;
			if (modeToiture.Checked)
			{
				try
				{
					valeurRIsolantToiture = Convert.ToDouble(textbox_RToiture_avance.Text, CultureInfo.InvariantCulture);
					valeurPsilToiture = Convert.ToDouble(textbox_PsiPlancherHautFacade_avance.Text, CultureInfo.InvariantCulture);
				}
				catch
				{
					return;
				}


			}
			else
			{
				try
				{
					// The result is discarded, but an unselected type (-1) throws here and the
					// catch returns, so simple mode needs an insulant type.
					Convert.ToDouble(listeValeurPhLambdaIsolant[listePhTypeIsolant.SelectedIndex], CultureInfo.InvariantCulture);

					valeurRIsolantToiture = Convert.ToDouble(listeValeurPhRisolant[listePhRIsolant.SelectedIndex], CultureInfo.InvariantCulture);
					valeurPsilToiture = 0.06;
				}
				catch
				{
					return;
				}



			}

			// Both values must be non-zero. U = 1 / (R + 0.20), so R 7.8 gives 1 / 8.0 = 0.125
			// before rounding.
			if (valeurRIsolantToiture != 0 && valeurPsilToiture != 0)
			{
				valeurUToiture = Math.Round(1 / (valeurRIsolantToiture + 0.06 + 0.04 + 0.10), digitArrondi);
				updatePsilProjet(1, valeurPsilToiture);
				updateListeUParois(4, valeurUToiture);
				fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurUToiture", valeurUToiture.ToString(CultureInfo.InvariantCulture), null, 2);
				fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurRIsolantToiture", valeurRIsolantToiture.ToString(), null, 1);
				fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurPsilToiture", valeurPsilToiture.ToString(), null, 3);

			}
		}
		/// <summary>
		/// Returns quietly unless valeurUplancherBas and valeurRw are stored and parse. Combines a
		/// floor-side coefficient and a ground-side one in series, then writes the result as
		/// valeurUePlancherBas and into slot 3, replacing the plain floor U.
		/// </summary>
		private void CalculUeVS()
		{
			double valeurUPlancher;
			double valeurRw;
			try
			{
				valeurUPlancher = double.Parse(fonctionsBBClic.parametreValeur(tableauValeurs, "valeurUplancherBas"), CultureInfo.InvariantCulture);
				valeurRw = double.Parse(fonctionsBBClic.parametreValeur(tableauValeurs, "valeurRw"), CultureInfo.InvariantCulture);
			}
			catch
			{
				return;
			}
			double psi1 = 0;
			double psi2 = 0;
			// Without a stored refend psi, psi2 stays 0 and coeffpsik is just the floor U.
			string valeurPsi2 = fonctionsBBClic.parametreValeur(tableauValeurs, "valeurPsiPlancherRefend");
			if (valeurPsi2 != null)
			{
				psi2 = Convert.ToDouble(valeurPsi2, CultureInfo.InvariantCulture);
			}

			double plv = choixMaisonData.donnees_technique.perimetreVS;
			double s = choixMaisonData.donnees_technique.surfaceVS;
			double cv = choixMaisonData.donnees_technique.epaisseurVoile;
			double ez = choixMaisonData.donnees_technique.hauteur_plancher_exterieure;
			double e1z = choixMaisonData.donnees_technique.hauteur_plancherVS_exterieure;
			double lr = choixMaisonData.donnees_technique.longueurRefendVS;
			double av = choixMaisonData.donnees_technique.aireVentilationVS;
			double vZD = choixMaisonData.donnees_technique.vitesseVentilationVs;

			double rd1 = 0.17;
			double rd2 = 0.04;
			double rsi2 = 0.13;
			double h1 = 2.0;
			double terrain = 0.05;
			// Example: U 0.3, psi2 0.25, lr 8 and s 80 give 0.3 + 0.025 = 0.325.
			double coeffpsik = valeurUPlancher + (psi2 * lr / s);
			double coeffpsik1 = 1 / valeurUPlancher;
			double coeffpsikeq = 1 / coeffpsik - 2 * rd1;
			double ubtrav = 1 / (valeurRw + rsi2 + rd2);
			double DelTz = av / plv;
			double pk2 = h1 * (rsi2 + rd2 + valeurRw);
			double ek = cv + h1 * (rd1 + rd2 + psi1);
			// bs = 2s / plv, so s 80 and plv 40 give 4.
			double bs = s / (plv / 2);
			double flu1 = 2 * h1 / (Math.PI * bs + ek + e1z / 2) * Math.Log((Math.PI * bs) / (ek + e1z / 2) + 1);
			double flu2 = 2 * h1 / (Math.PI * bs) * (1 + ((1.0 / 2.0) * ek / (ek + e1z))) * Math.Log(e1z / pk2 + 1);
			double flu3 = 2 * h1 / (Math.PI * bs) * (1 + ((1.0 / 2.0) * pk2 / (pk2 + e1z))) * Math.Log(e1z / pk2 + 1);


			double flu;
			// flu2 and flu3 share the log(e1z / pk2 + 1) factor and differ only in the bracket,
			// which uses ek or pk2.
			if (pk2 >= ek)
			{
				flu = flu2;
			}
			else
			{
				flu = flu3;
			}
			double flue = flu1 + e1z * plv / s * flu;
			double flu0 = 2 * h1 / (Math.PI * bs + ek) * Math.Log((Math.PI * bs) / ek + 1);
			double flug;
			// Above 0.5 the result uses flue, which adds the perimeter-weighted flu to flu1; 0.5
			// or less uses flu0, which ignores e1z.
			if (e1z > 0.5)
			{
				flug = flue;
			}
			else
			{
				flug = flu0;
			}
			double brume = 2 * ez * ubtrav / bs + 1450 * DelTz * vZD * terrain / bs;
			// Series sum: coeffpsik 0.325 and flug + brume 0.5 give 1 / (3.077 + 2) = 0.197.
			double valeurUe = Math.Round(1 / (1 / coeffpsik + 1 / (flug + brume)), digitArrondi);
			fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurUePlancherBas", valeurUe.ToString(CultureInfo.InvariantCulture), null, 2);
			updateListeUParois(3, valeurUe);
		}
		/// <summary>
		/// Does nothing until valeurCAS is in the table. Solar factors come from
		/// facteurSolaireParoi(U, CAS): slots 0 and 2 keep them, slots 1, 3 and 4 get zeros, and an
		/// id outside 0 to 4 gets an empty name and zeros. The entry with the same typeParoi is
		/// updated in place, otherwise one is appended, so this method adds each slot at most once.
		/// </summary>
		private void updateListeUParois(int idParoi, double valeurU)
		{
			string nomParoi = "";
			double FseEntoure = 0;
			double FshEntoure = 0;

			//verifier si valeurCAS a une valeur numerique si plusieur paroi presente
			if (tableauValeurs.Exists(x => x.nomParametre == "valeurCAS"))
			{
				// The table's text overrides the field, so the CAS used is the last one stored.
				valeurCAS = Convert.ToDouble(fonctionsBBClic.parametreValeur(tableauValeurs, "valeurCAS"), CultureInfo.InvariantCulture);
				facteurSolaireParoi = new facteurSolaireParoi(valeurU, valeurCAS).resulats();
				if (idParoi == 0)
				{
					nomParoi = "Paroi opaque";
					FseEntoure = facteurSolaireParoi[0];
					FshEntoure = facteurSolaireParoi[1];

					// These keys store the valeurUparoiEXT field, which equals valeurU when
					// calculThermiqueParoi makes the call.
					fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurUparoiEXT", valeurUparoiEXT.ToString(CultureInfo.InvariantCulture), null, 2);
					fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurFseEXT", facteurSolaireParoi[0].ToString(CultureInfo.InvariantCulture), null, 0);
					fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurFshEXT", facteurSolaireParoi[1].ToString(CultureInfo.InvariantCulture), null, 0);
				}
				if (idParoi == 1)
				{
					nomParoi = "Paroi LNC";
					FseEntoure = 0;
					FshEntoure = 0;
					fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurUparoiLNC", valeurUparoiLNC.ToString(CultureInfo.InvariantCulture), null, 2);

				}
				if (idParoi == 2)
				{
					nomParoi = "Caisson VR";
					FseEntoure = facteurSolaireParoi[0];
					FshEntoure = facteurSolaireParoi[1];

					fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurUParoiVR", valeurUparoiEXT.ToString(CultureInfo.InvariantCulture), null, 2);
					fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurFseVR", facteurSolaireParoi[0].ToString(CultureInfo.InvariantCulture), null, 0);
					fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurFshVR", facteurSolaireParoi[1].ToString(CultureInfo.InvariantCulture), null, 0);
				}
				if (idParoi == 3)
				{
					nomParoi = "Plancher bas";
					FseEntoure = 0;
					FshEntoure = 0;
				}
				if (idParoi == 4)
				{
					nomParoi = "Toiture";
					FseEntoure = 0;
					FshEntoure = 0;
				}

				// BLOC CE1
				if (proprietesParoiProjet.Exists(x => x.typeParoi == idParoi))
				{
					// Updating in place keeps the slot at its original position in the list.
					int indexParoi = proprietesParoiProjet.FindIndex(x => x.typeParoi == idParoi);
					proprietesParoiProjet[indexParoi].valeurUk = valeurU;
					proprietesParoiProjet[indexParoi].valeurSf_ek = FseEntoure;
					proprietesParoiProjet[indexParoi].valeurSf_ck = FshEntoure;
				}
				else
				{
					proprietesParoiProjet.Add(new proprietesParoi(idParoi, nomParoi, valeurU, FseEntoure, FshEntoure));
				}
			}
		}
		/// <summary>
		/// Same pattern for linear losses: slot 0 is the floor/façade junction and slot 1 the
		/// roof/façade one, both with solar factors computed from psi and CAS. Nothing happens
		/// until valeurCAS is stored.
		/// </summary>
		private void updatePsilProjet(int IdPsil, double valeurPsil)
		{
			double FseEntoure = 0;
			double FshEntoure = 0;
			string nomPsil = "";

			//verifier si valeurCAS a une valeur numerique si plusieur paroi presente
			if (tableauValeurs.Exists(x => x.nomParametre == "valeurCAS"))
			{
				valeurCAS = Convert.ToDouble(fonctionsBBClic.parametreValeur(tableauValeurs, "valeurCAS"), CultureInfo.InvariantCulture);
				facteurSolairePsil = new facteurSolaireParoi(valeurPsil, valeurCAS).resulats();
				if (IdPsil == 0)
				{
					nomPsil = "Psil PlancherBas / facade";
					FseEntoure = facteurSolairePsil[0];
					FshEntoure = facteurSolairePsil[1];
				}
				if (IdPsil == 1)
				{
					nomPsil = "Psil PlancherHaut / facade";
					FseEntoure = facteurSolairePsil[0];
					FshEntoure = facteurSolairePsil[1];
				}
				// verification si la liste contient deja le parametre a mettre a jour
				if (proprietePsilProjet.Exists(x => x.typeLineique == IdPsil))
				{
					int indexParoi = proprietePsilProjet.FindIndex(x => x.typeLineique == IdPsil);
					proprietePsilProjet[indexParoi].valeurPsil = valeurPsil;
					proprietePsilProjet[indexParoi].valeurSf_el = FseEntoure;
					proprietePsilProjet[indexParoi].valeurSf_cl = FshEntoure;
				}
				else
				{
					proprietePsilProjet.Add(new proprietePsil(IdPsil, nomPsil, valeurPsil, FseEntoure, FshEntoure));
				}
			}
		}
		/// <summary>
		/// Stores the floor/refend psi from the advanced box or from tableauPsiPbRefend; an empty
		/// result leaves the stored value as it was.
		/// </summary>
		private void choixValeurPsiPbRefend(bool modeSaisie)
		{

			string valeurPsi;
			valeurPsi = "";
			if (modeSaisie)
			{
				valeurPsi = textBoxPsiPlancherBasRefend.Text;
			}
			else
			{
				
				if (listePbTypePlancher.SelectedIndex > -1 && listePbComplementSur.SelectedIndex > -1 && listePbRevetementSol.SelectedIndex > -1 && listeSoubassementStructure.SelectedIndex > -1)
				{
					int typePb = listePbTypePlancher.SelectedIndex;
					int complementSur = listePbComplementSur.SelectedIndex;
					int revetement = listePbRevetementSol.SelectedIndex;
					int soubassement = listeSoubassementStructure.SelectedIndex;
					int choisIsole = Convert.ToInt32(checkBoxIsolationRefend.Checked);
					int choixComplementSur;
					int typeBloc = Convert.ToInt32(dataTypeBlocs.Rows[soubassement]["type"]);
					int choixBloc;

					if (complementSur == 0)
					{
						if (revetement < 2)
						{ choixComplementSur = 0; }
						else
						{ choixComplementSur = 1; }
					}
					else
					{
						// Same aspect rule as choixPsilPlancherBasFacade.
						choixComplementSur = listePbComplementSur.SelectedIndex + 1;
					}
					// Column = typeBloc * 2 + insulated flag, so type 1 with insulation ticked
					// gives 3, the last of the four columns.
					choixBloc = (typeBloc * 2) + choisIsole;
					chargerTableauPsiPbRefend();
					// The second index is 0 because that table has a single row per floor type.
					valeurPsi = tableauPsiPbRefend.GetValue(typePb, 0, choixComplementSur, choixBloc).ToString();

				}
			}
			if (valeurPsi != "")
			{
				fonctionsBBClic.parametreUpdate(tableauValeurs, "valeurPsiPlancherRefend", valeurPsi, null, 3);
			}
		}
		/// <summary>
		/// Order matters. The wall step stores the valeurCAS that later U and psi updates need. The
		/// floor step runs CalculUeVS with the refend psi from the previous run, so CalculUeVS runs
		/// again once choixValeurPsiPbRefend has stored the current one. The return value of
		/// choixPsilPlancherBasFacade is dropped; the call only refreshes tableau_Psil.
		/// </summary>
		private void executerFonctionsCalcul()
		{
			calculThermiqueParoi(modeParoi.Checked);
			calculThermiquePlancher(modePlancherBas.Checked);
			choixValeurPsiPbRefend(modeSoubassement.Checked);
			choixPsilPlancherBasFacade();
			CalculUeVS();
			calculThermiqueToiture();

			calculInertie();
			fonctionsBBClic.parametreUpdate(tableauValeurs, "categorieCE", definitionCategorieCE().ToString());
		}
		/// <summary>
		/// Deletes the working files first, then disposes the form and ends this thread's message
		/// loop.
		/// </summary>
		private void buttonQuitter_Click(object sender, EventArgs e)
		{
			effacerCalculBBClic();
			Dispose();
			Application.ExitThread();
		}


	}
}
