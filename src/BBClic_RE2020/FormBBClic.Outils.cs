/*
 * Keeps the project's named parameters, computes the carbon indicator and its ceiling from
 * calculation results, and draws the chart bitmaps. BBClic_Env reads the calculation results once
 * when it is constructed and sums selected entries from that cached list. BBClic_2020_fonctions
 * adds, reads and removes entries in a parameter list that the caller owns, and rounds chart
 * maxima up. BBClic_graphics uses that rounding to size a square stacked bar chart, then returns
 * the chart with a legend and a rotated axis caption; it also draws a rotatable house sketch on a
 * compass. The classes share nothing beyond the lists and values the caller passes in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

using BBClicFonctions;
using BBClic_RE2020;
using BBClic_IO;

using System.Globalization;
using System.Drawing;

namespace BBClic_RE2020
{
    public partial class FormBBClic : Form
    {

    }

    /// <summary>
    /// Holds no state: lookups go by nomParametre in whatever list the caller passes, so one
    /// instance can serve any number of lists.
    /// </summary>
    public class BBClic_2020_fonctions
    {
        public BBClic_2020_fonctions()
        {
        }

        // gestion des parametres
        public void parametreUpdate(List<parametresProjet> listevaleur, string parametre, string valeur,
                                    System.Windows.Forms.ComboBox? combo = null, int indexUnite = 0)
        {
            //verif si le parametre exist
            if (listevaleur.Exists(x => x.nomParametre == parametre))
            {
                // on met à jour
                int index = listevaleur.FindIndex(x => x.nomParametre == parametre);
                // Updates an existing entry in place, only the first one FindIndex returns.
                // indexUnite is always overwritten, so leaving it out resets the unit to 0.
                listevaleur[index].valeurParametre = valeur;
                listevaleur[index].indexUnite = indexUnite;
                // Without a combo, the earlier indexListe and indexTexte are kept. With a combo,
                // an item must be selected, because SelectedItem.ToString() is called.
                if (combo != null)
                {
                    listevaleur[index].indexListe = combo.SelectedIndex;
                    listevaleur[index].indexTexte = combo.SelectedItem.ToString();
                }
            }
            else
            {
                // on le crée
                if (combo != null)
                {
                    listevaleur.Add(new parametresProjet(parametre, valeur, combo.SelectedIndex, combo.SelectedItem.ToString(), indexUnite));
                }
                else
                {
                    // Entries created without a combo get indexListe -1 and a null indexTexte, so
                    // parametreValeur with texteListe returns null for them.
                    listevaleur.Add(new parametresProjet(parametre, valeur, -1, null, indexUnite));
                }
            }
        }

        /// <summary>
        /// Removes only the first entry with this name, so any duplicates stay; when the name is
        /// absent, nothing happens.
        /// </summary>
        public void parametreEffacer(List<parametresProjet> listevaleur, string parametre)
        {
            if (listevaleur.Exists(x => x.nomParametre == parametre))
            {
                int index = listevaleur.FindIndex(x => x.nomParametre == parametre);
                listevaleur.RemoveAt(index);
            }
        }

        /// <summary>
        /// Returns the stored display text when texteListe is true, otherwise the raw value.
        /// Returns null when the name is absent, so callers must check for null before parsing.
        /// </summary>
        public string? parametreValeur(List<parametresProjet> listevaleur, string parametre, bool texteListe = false)
        {
            if (listevaleur.Exists(x => x.nomParametre == parametre))
            {
                int index = listevaleur.FindIndex(x => x.nomParametre == parametre);
                if (texteListe)
                {
                    return listevaleur[index].indexTexte;
                }
                else
                {
                    return listevaleur[index].valeurParametre;
                }
            }

            return null;
        }

        /// <summary>
        /// Rounds up the ceiling of the value with a step chosen by its digit count: 500 for four
        /// digits, 50 for three, 10 for two. The division is integer division done before the
        /// decimal cast, so the result is the multiple of the step just above the floored quotient.
        /// Examples: 1234.2 gives 1235, then 2, then 3 × 500 = 1500; 640 gives 650; 47 gives 50; an
        /// exact 500 gives 1000. Values with one digit, or five or more, return 0.
        /// </summary>
        public int valeurMaxGraphic(double valeurMax)
        {
            int vx = (int)Math.Ceiling(valeurMax);
            int valeurMaximum = 0;

            // verif longueur graphique
            if (vx.ToString().Length == 4)
            {
                valeurMaximum = (int)(Math.Ceiling((decimal)(vx / 500) + 1) * 500); //1000
            }
            if (vx.ToString().Length == 3)
            {
                valeurMaximum = (int)(Math.Ceiling((decimal)(vx / 50) + 1) * 50); //100
            }
            if (vx.ToString().Length == 2)
            {
                valeurMaximum = (int)(Math.Ceiling((decimal)(vx / 10) + 1) * 10); //100
            }
            return valeurMaximum;
        }


    }


    /// <summary>
    /// Each instance reads the results again in its constructor; both calculations then scan the
    /// same cached entry list.
    /// </summary>
    public class BBClic_Env
    {
        private ResultatCalcul resultat_Calcul = new ResultatCalcul();
        private List<dataBBClic> sortie_Env = new List<dataBBClic>();
        public BBClic_Env()
        {
            // The results must be loaded before extraction, because extraction fills the list that
            // calcul_Ice and calcul_Icemax read.
            resultat_Calcul.chargerXML();
            sortie_Env = resultat_Calcul.extraireDonneesEnv();
        }


        /// <summary>
        /// Adds valeur × coefficient × IceMoyen × 50 for each entry whose texte contains "_imp_".
        /// Both strings are parsed with the invariant culture, so the decimal separator is a dot,
        /// and a non-numeric string throws FormatException. Example: valeur "2.5" and coefficient
        /// "0.4" add 0.79082684 × 50 = 39.541342, returned as 39.541. With no matching entry the
        /// result is 0.
        /// </summary>
        public double calcul_Ice()
        {
            double IceMoyen = 0.79082684;

            double sommeIce = 0.0;
            foreach (dataBBClic xml in sortie_Env)
            {
                if (xml.texte.Contains("_imp_"))
                {
                    sommeIce = sommeIce + (Convert.ToDouble(xml.valeur, CultureInfo.InvariantCulture) * Convert.ToDouble(xml.coefficient, CultureInfo.InvariantCulture) * IceMoyen * 50);
                }
            }

            return Math.Round(sommeIce, 3);
        }

        /// <summary>
        /// Scales the given average by 1 plus the sum of valeur over entries whose texte contains
        /// "O_Mc". Example: values 0.2 and 0.3 with an average of 600 give 1.5 × 600 = 900. With no
        /// match the result is the average itself, rounded to three decimals.
        /// </summary>
        public double calcul_Icemax(double valeurIceMoyen)
        {
            double sommeO_Mc = 0.0;
            foreach (dataBBClic xml in sortie_Env)
            {
                if (xml.texte.Contains("O_Mc"))
                {
                    sommeO_Mc = sommeO_Mc + Convert.ToDouble(xml.valeur, CultureInfo.InvariantCulture);
                }
            }
            double resIceMax = (sommeO_Mc + 1) * valeurIceMoyen;

            return Math.Round(resIceMax, 3);
        }
    }


    /// <summary>
    /// Each drawing call creates new Bitmap objects and hands them to the caller; the five colour
    /// brushes are shared by every chart this instance draws.
    /// </summary>
    public class BBClic_graphics
    {

        //variables pré-intégrées
        private BBClic_2020_fonctions bBClic_2020_Fonctions = new BBClic_2020_fonctions();

        //dessins des éléments graphiques spécifiques
        public Bitmap DessinerMaison(int angle)
        {
            // Create a Bitmap containing the drawing.
            Bitmap bitmapMaison = new Bitmap(200, 200);

            FontFamily fontFamilyCalibri = new FontFamily("Calibri");
            Font fontN = new Font(fontFamilyCalibri, 14, FontStyle.Regular, GraphicsUnit.Pixel);

            using (Graphics gr = Graphics.FromImage(bitmapMaison))
            {
                gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                // The compass letters are drawn before any transform, so they stay fixed while the
                // house turns.
                gr.DrawString("N", fontN, Brushes.Blue, 90, 0);
                gr.DrawString("S", fontN, Brushes.Blue, 90, 180);
                gr.DrawString("O", fontN, Brushes.Blue, 0, 90);
                gr.DrawString("E", fontN, Brushes.Blue, 188, 90);

                Rectangle r = new Rectangle(-75, -45, 150, 90);
                // The translation comes before the rotation so the house turns about the bitmap
                // centre (100,100). The outline, its middle line and both facade captions rotate
                // together by angle degrees, clockwise for positive values.
                gr.TranslateTransform(100, 100);
                gr.RotateTransform(angle);
                gr.DrawString("Facade sur jardin", fontN, Brushes.Black, -45, 50);
                gr.DrawString("Facade principale", fontN, Brushes.Black, -45, -65);
                gr.DrawRectangle(Pens.Black, r);
                gr.DrawLine(Pens.Black, -75, 0, 75, 0);
            }
            fontN.Dispose();
            fontFamilyCalibri.Dispose();

            return bitmapMaison;
        }

        /// <summary>
        /// Returns three bitmaps in a fixed order: the chart, a 300×300 legend and the axis caption
        /// strip. Bars stack from barre1 at the bottom upward. Optional bars must be supplied in
        /// order, because each later branch of the sum reads the earlier bars, and a missing middle
        /// bar throws NullReferenceException.
        /// </summary>
        public List<Bitmap> graphicBarre(dataBBClic valeurMax, dataBBClic barre1, dataBBClic? barre2 = null, dataBBClic? barre3 = null, dataBBClic? barre4 = null, dataBBClic? barre5 = null, dataBBClic? valeurMaxBis = null, string verticalTexteValue = null)
        {
            // Colours are indexed by stack position, 0 for barre1 up to 4 for barre5; the legend
            // uses the same indices.
            List<SolidBrush> listeColor = new List<SolidBrush>();
            listeColor.Add(color0);
            listeColor.Add(color1);
            listeColor.Add(color2);
            listeColor.Add(color3);
            listeColor.Add(color4);

            // Pixels per chart unit: a valeur_numeric of 1 is drawn 3 pixels tall.
            int zoom = 3;

            int espace = 100;
            int fontSize = 16;
            int barreLargeur = 25;

            int zoomNb = 1;
            double somme = barre1.valeur_numeric;
            if (barre2 != null) { somme = barre1.valeur_numeric + barre2.valeur_numeric; }
            if (barre3 != null) { somme = barre1.valeur_numeric + barre2.valeur_numeric + barre3.valeur_numeric; }
            if (barre4 != null) { somme = barre1.valeur_numeric + barre2.valeur_numeric + barre3.valeur_numeric + barre4.valeur_numeric; }
            if (barre5 != null) { somme = barre1.valeur_numeric + barre2.valeur_numeric + barre3.valeur_numeric + barre4.valeur_numeric + barre5.valeur_numeric; }

            //recherche max
            double max = 0;
            if (valeurMax.valeur_numeric > somme) { max = valeurMax.valeur_numeric; }
            else { max = somme; }
            // The scale comes from the larger of the threshold and the stack total. Example:
            // threshold 640 and total 520 round to 650, so zoomNb = ceil(6.5) = 7. That gives
            // limitMax 700 units, a 2100-pixel square, and bars 525 pixels wide starting at x = 37
            // × 7 × 3 = 777. When the rounding returns 0, zoomNb stays 1 and the chart spans 100
            // units.
            max = bBClic_2020_Fonctions.valeurMaxGraphic(max);

            //verif max longueur graphique
            if ((int)max > espace)
                zoomNb = (int)Math.Ceiling(max / espace);

            // 100
            int limitMax = espace * zoomNb;

            // With integer division, (100 − 25) / 2 = 37 units, which roughly centres the bar; the
            // value is then scaled by zoomNb.
            int positionBarre = ((espace - barreLargeur) / 2) * zoomNb;

            int size = limitMax * zoom;
            int barrePx = barreLargeur * zoom * zoomNb;

            Bitmap bmp = new Bitmap(size, size);

            FontFamily fontFamilyCalibri = new FontFamily("Calibri");
            Font fontNb = new Font(fontFamilyCalibri, fontSize * zoomNb, FontStyle.Regular, GraphicsUnit.Pixel);
            Font fontUnit = new Font(fontFamilyCalibri, fontSize * zoomNb, FontStyle.Bold, GraphicsUnit.Pixel);
            Font fontBarreUnit = new Font(fontFamilyCalibri, (fontSize - 2) * zoomNb, FontStyle.Bold, GraphicsUnit.Pixel);

            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;

            StringFormat stringFormatLeft = new StringFormat();
            stringFormatLeft.Alignment = StringAlignment.Far;
            stringFormatLeft.LineAlignment = StringAlignment.Center;

            StringFormat stringFormatRight = new StringFormat();
            stringFormatRight.Alignment = StringAlignment.Near;
            stringFormatRight.LineAlignment = StringAlignment.Center;

            Rectangle rectangleFull = new Rectangle(0, 0, size, size);
            // Bar heights truncate valeur_numeric to an int before scaling, so 12.8 is drawn 36
            // pixels tall, the same as 12.
            Rectangle rectangleBar1 = new Rectangle(0, 0, barrePx, (int)barre1.valeur_numeric * zoom);


            //grille
            using (Graphics gr = Graphics.FromImage(bmp))
            {
                gr.FillRectangle(new SolidBrush(System.Drawing.Color.Snow), rectangleFull);
                // Draws ten gridlines, a tenth of the height apart, starting at the bottom edge
                // and labelled i × 10 × zoomNb. The top edge gets no line, so with zoomNb 7 the
                // labels run from 0 to 630.
                for (int i = 0; i < 10; i++)
                {
                    int lineY = size - (i * size) / 10;
                    Rectangle r = new Rectangle(5, lineY - Convert.ToInt32(fontNb.Size), size - 10, Convert.ToInt32(fontNb.Size) + 5);

                    gr.DrawLine(Pens.Gray, 10, lineY, size - 10, lineY);
                    gr.DrawString(((i * 10) * zoomNb).ToString(), fontNb, Brushes.Black, r, stringFormatRight);

                }
            }

            //barres
            using (Graphics gr = Graphics.FromImage(bmp))
            {
                // Moves the origin to the top of barre1 so its rectangle fills down to the bottom
                // edge. Transforms on this Graphics accumulate: each later bar shifts up by its
                // own height before filling, which stacks it on the bar below.
                gr.TranslateTransform(positionBarre * zoom, (limitMax - (int)barre1.valeur_numeric) * zoom);
                gr.FillRectangle(listeColor[0], rectangleBar1);

                if (barre2 != null)
                {
                    Rectangle rectangleBar2 = new Rectangle(0, 0, barrePx, (int)barre2.valeur_numeric * zoom);
                    gr.TranslateTransform(0, (0 - (int)barre2.valeur_numeric) * zoom);

                    gr.FillRectangle(listeColor[1], rectangleBar2);
                }

                if (barre3 != null)
                {
                    Rectangle rectangleBar3 = new Rectangle(0, 0, barrePx, (int)barre3.valeur_numeric * zoom);
                    gr.TranslateTransform(0, (0 - (int)barre3.valeur_numeric) * zoom);

                    gr.FillRectangle(listeColor[2], rectangleBar3);
                }

                if (barre4 != null)
                {
                    Rectangle rectangleBar4 = new Rectangle(0, 0, barrePx, (int)barre4.valeur_numeric * zoom);
                    gr.TranslateTransform(0, (0 - (int)barre4.valeur_numeric) * zoom);

                    gr.FillRectangle(listeColor[3], rectangleBar4);
                }

                if (barre5 != null)
                {
                    Rectangle rectangleBar5 = new Rectangle(0, 0, barrePx, (int)barre5.valeur_numeric * zoom);
                    gr.TranslateTransform(0, (0 - (int)barre5.valeur_numeric) * zoom);

                    gr.FillRectangle(listeColor[4], rectangleBar5);
                }
            }

            //lignes
            Pen penRed = new Pen(Brushes.Red);
            Pen penBlue = new Pen(Brushes.Blue);
            penRed.DashPattern = new float[] { 4.0f, 4.0f };
            penRed.Width = 2 * zoomNb;
            penBlue.DashPattern = new float[] { 2.0f, 2.0f };
            penBlue.Width = 2 * zoomNb;

            using (Graphics gr = Graphics.FromImage(bmp))
            {
                // The threshold y is measured from the top as (limitMax − value) × zoom, so 640
                // with limitMax 700 sits 180 pixels down. Its label box starts 15 × zoomNb × zoom
                // pixels from the right edge, is as wide as the text plus two spaces, and
                // right-aligns the number.
                int maxValeurCalc = (limitMax - (int)valeurMax.valeur_numeric) * zoom;
                SizeF sizef = gr.MeasureString(valeurMax.valeur_numeric.ToString() + "  ", fontUnit);
                int width = (int)Math.Ceiling(sizef.Width);
                Rectangle r = new Rectangle(size - (15 * zoomNb * zoom), maxValeurCalc - Convert.ToInt32(fontNb.Size), width, Convert.ToInt32(fontUnit.Size));
                gr.DrawLine(penRed, 0, maxValeurCalc, size, maxValeurCalc);
                gr.DrawString(valeurMax.valeur_numeric.ToString(), fontUnit, Brushes.Red, r, stringFormatLeft);

                if (valeurMaxBis != null)
                {
                    sizef = gr.MeasureString(valeurMaxBis.valeur_numeric.ToString() + "  ", fontUnit);
                    width = (int)Math.Ceiling(sizef.Width);
                    maxValeurCalc = (limitMax - (int)valeurMaxBis.valeur_numeric) * zoom;
                    r = new Rectangle(size - (15 * zoomNb * zoom), maxValeurCalc - Convert.ToInt32(fontNb.Size), width, Convert.ToInt32(fontUnit.Size));

                    gr.DrawLine(penBlue, 0, maxValeurCalc, size, maxValeurCalc);
                    gr.DrawString(valeurMaxBis.valeur_numeric.ToString(), fontUnit, Brushes.Blue, r, stringFormatLeft);
                }
            }

            //Legend - partie DH
            Bitmap legendNbTotal = new Bitmap(300, 300);

            using (Graphics gr = Graphics.FromImage(legendNbTotal))
            {

                //Legend - partie DH
                Rectangle r = new Rectangle(0, 0, 50, 20);
                Font fontRX = new Font(fontFamilyCalibri, 13, FontStyle.Regular, GraphicsUnit.Pixel);
                Font fontUnitRX = new Font(fontFamilyCalibri, 13, FontStyle.Bold, GraphicsUnit.Pixel);

                Pen penRedDash = new Pen(Brushes.Red);
                penRedDash.DashPattern = new float[] { 4.0f, 4.0f };
                penRedDash.Width = 2f;
                Pen penBlueDash = new Pen(Brushes.Blue);
                penBlueDash.DashPattern = new float[] { 2.0f, 2.0f };
                penBlueDash.Width = 2f;

                // The list runs from barre5 down so the legend follows the stack from top to
                // bottom. Null entries are skipped but still advance j, so colour 4 − j stays each
                // bar's own colour: barre5 gets color4 and barre1 gets color0.
                List<dataBBClic> listeBarres = new List<dataBBClic>();
                listeBarres.Add(barre5);
                listeBarres.Add(barre4);
                listeBarres.Add(barre3);
                listeBarres.Add(barre2);
                listeBarres.Add(barre1);

                gr.TranslateTransform(10, 10);

                int j = 0;
                foreach (dataBBClic valeur in listeBarres)
                {
                    if (valeur != null)
                    {
                        gr.FillRectangle(listeColor[4 - j], r);
                        // The coefficient field serves as the entry's label, followed by its value
                        // and the axis caption text.
                        gr.DrawString(valeur.coefficient + " - " + valeur.valeur_numeric.ToString() + " " + verticalTexteValue, fontRX, Brushes.Black, new Point(60, 3));
                        gr.TranslateTransform(0, 30);
                    }
                    j++;
                }
                gr.TranslateTransform(0, 10);
                gr.DrawString("Total  = " + Math.Round(somme, 2).ToString() + " " + verticalTexteValue, fontUnitRX, Brushes.Black, new Point(60, -15));

                gr.TranslateTransform(0, 20);
                gr.DrawLine(penRedDash, 0, 0, 50, 0);
                gr.DrawString(valeurMax.coefficient + " - " + valeurMax.valeur_numeric.ToString() + " " + verticalTexteValue, fontRX, Brushes.Black, new Point(60, -7));

                if (valeurMaxBis != null)
                {
                    r = new Rectangle(60, -7, 240, 200);
                    gr.TranslateTransform(0, 20);
                    gr.DrawLine(penBlueDash, 0, 0, 50, 0);
                    gr.DrawString(valeurMaxBis.coefficient, fontRX, Brushes.Black, r, stringFormatRight);
                }
            }

            //vertical - axe Y
            return new List<Bitmap> { bmp, legendNbTotal, verticalTexte(verticalTexteValue) };
        }

        /// <summary>
        /// Returns a 20×300 strip with the text centred and turned 270 degrees, so it reads bottom
        /// to top beside the chart's y axis.
        /// </summary>
        public Bitmap verticalTexte(string texte)
        {
            Bitmap verticalTexte = new Bitmap(20, 300);
            Font fontN = new Font(new FontFamily("Calibri"), 13, FontStyle.Regular, GraphicsUnit.Pixel);

            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;
            using (Graphics graph = Graphics.FromImage(verticalTexte))
            {
                Rectangle rxx = new Rectangle(-150, -10, 300, 20);
                // The strip centre becomes the origin, so the 300×20 box centred on it rotates
                // into the strip's full height.
                graph.TranslateTransform(10, 150);
                graph.RotateTransform(270);
                graph.DrawString(texte, fontN, Brushes.Black, rxx, stringFormat);

            }

            return verticalTexte;
        }


        // couleurs pour les graphiques
        private SolidBrush color0 = new SolidBrush(System.Drawing.Color.Chocolate);
        private SolidBrush color1 = new SolidBrush(System.Drawing.Color.LightSkyBlue);
        private SolidBrush color2 = new SolidBrush(System.Drawing.Color.Moccasin);
        private SolidBrush color3 = new SolidBrush(System.Drawing.Color.Salmon);
        private SolidBrush color4 = new SolidBrush(System.Drawing.Color.OliveDrab);
    }


}
