/*
 * Builds four sets of bar-chart bitmaps when the form loads, then swaps them into three picture
 * boxes when the user picks an analysis. Form1_Load gets result lists from BBClic_RT and passes
 * each one to its get method. Each get method picks entries by key, sums per-service values where
 * needed, and hands them to graphicBarre, then stores the returned bitmap list in a field. Each
 * radio-button handler shows items 0, 1 and 2 of its own list and copies the button caption into
 * the heading label; while its get method has charted nothing, the list is empty and the option
 * shows nothing.
 */
using BBClicFonctions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BBClic_RE2020
{

    /// <summary>
    /// Classe dérivée de Form
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// One chart builder is shared by the four get methods, and each call to graphicBarre
        /// returns a new list of bitmaps.
        /// </summary>
        BBClic_graphics clic_Graphics = new BBClic_graphics( );
        List<dataBBClic> sortie_RT_bbio = new List<dataBBClic>( );
        /// <summary>
        /// Each analysis has its own chart set, which stays empty until Form1_Load runs the
        /// matching get method.
        /// </summary>
        List<Bitmap> bitmapsBbio = new List<Bitmap>( );
        List<Bitmap> bitmapsCep = new List<Bitmap>( );
        List<Bitmap> bitmapsCepNr = new List<Bitmap>( );
        List<Bitmap> bitmapsDH = new List<Bitmap>( );

        public Form1( )
        {
            InitializeComponent( );
        }

        /// <summary>
        /// Charts the Bbio maximum against the heating, cooling and lighting needs, each matched by
        /// exact key in texte, in points. If the list is null or has fewer than four entries,
        /// nothing is charted and bitmapsBbio keeps its previous content. When a key appears twice,
        /// the later entry wins, and a missing key leaves its argument null.
        /// </summary>
        public void getdatabbio( List<dataBBClic> données_graphics )
        {
            dataBBClic bbio_max = null;
            dataBBClic bbio_ch = null;
            dataBBClic bbio_fr = null;
            dataBBClic bbio_ecl = null;

            if( données_graphics != null && données_graphics.Count >= 4)
            {
                foreach(dataBBClic calculs in données_graphics)
                {
                    if(calculs.texte == "O_Bbio_Max")
                    {
                        bbio_max = new dataBBClic("Bbio_max", calculs.valeur_numeric,"Besoin Bbio max");
                    }
                    if (calculs.texte == "O_B_Ch_pts_annuel")
                    {
                        bbio_ch = new dataBBClic("Bbio_ch", calculs.valeur_numeric, "Besoin Bbio chauffage");
                    }
                    if (calculs.texte == "O_B_Fr_pts_annuel")
                    {
                        bbio_fr = new dataBBClic("Bbio_fr", calculs.valeur_numeric, "Besoin Bbio froid");
                    }
                    if (calculs.texte == "O_B_Ecl_pts_annuel")
                    {
                        bbio_ecl = new dataBBClic("Bbio_ecl", calculs.valeur_numeric, "Besoin Bbio eclairage");
                    }
                }

                // Only four bars are used here, so the fifth to seventh arguments are null; the
                // last argument is the unit label.
                bitmapsBbio = clic_Graphics.graphicBarre(bbio_max, bbio_ch, bbio_fr, bbio_ecl,null,null, null,"Points");

            }
        }
        /// <summary>
        /// Charts the Cep maximum against primary energy summed by service. The maximum is matched
        /// on texte, but service entries are matched on valeur, and several entries may feed one
        /// service.
        /// </summary>
        public void getdataCep(List<dataBBClic> données_graphics)
        {
            
            dataBBClic cep_max = null;
            dataBBClic cep_ch = null;
            dataBBClic cep_fr = null;
            dataBBClic cep_ecs = null;
            dataBBClic cep_ecl = null;
            dataBBClic cep_aux = null;

            // Running totals stay unrounded; only the value stored in each dataBBClic is rounded
            // to two decimals, so rounding does not build up across entries.
            double cep_Chauffage = 0;
            double cep_Froid = 0;
            double cep_ECS = 0;
            double cep_Ecl = 0;
            double cep_Aux = 0;

            if (données_graphics != null)
            {
                foreach (dataBBClic calculs in données_graphics)
                {
                    if (calculs.texte == "O_Cep_Max")
                    {
                        cep_max = new dataBBClic("Cep_max", calculs.valeur_numeric, "Cep max");
                    }
                    if (calculs.valeur == "chauffage")
                    {
                        // The coefficient is a string parsed with the invariant culture, so it
                        // needs a dot as decimal separator. Example: entries 10 × "2.3" and 5 ×
                        // "1" give 23 and then 28. The object is rebuilt on every match, so the
                        // last one holds the full sum, and cep_ch ends as 28.
                        cep_Chauffage += calculs.valeur_numeric * Convert.ToDouble(calculs.coefficient, System.Globalization.CultureInfo.InvariantCulture);
                        cep_ch = new dataBBClic("Cep_Chauffage", Math.Round(cep_Chauffage,2), "Chauffage");
                    }
                    if (calculs.valeur == "froid")
                    {
                        cep_Froid += calculs.valeur_numeric * Convert.ToDouble(calculs.coefficient, System.Globalization.CultureInfo.InvariantCulture);
                        cep_fr = new dataBBClic("Cep_Froid", Math.Round(cep_Froid,2), "Froid");
                    }
                    if (calculs.valeur == "ecs")
                    {
                        cep_ECS += calculs.valeur_numeric * Convert.ToDouble(calculs.coefficient, System.Globalization.CultureInfo.InvariantCulture);
                        cep_ecs = new dataBBClic("Cep_ECS", Math.Round(cep_ECS,2), "ECS");
                    }
                    if (calculs.valeur == "eclairage")
                    {
                        cep_Ecl += calculs.valeur_numeric * Convert.ToDouble(calculs.coefficient, System.Globalization.CultureInfo.InvariantCulture);
                        cep_ecl = new dataBBClic("Cep_Ecl",Math.Round(cep_Ecl,2), "Eclairage");
                    }
                    // Ventilation and distribution auxiliaries share one total and one bar.
                    if (calculs.valeur == "auxvent" ||( calculs.valeur == "auxdist"))
                    {
                        cep_Aux += calculs.valeur_numeric * Convert.ToDouble(calculs.coefficient, System.Globalization.CultureInfo.InvariantCulture);
                        cep_aux = new dataBBClic("Cep_Aux", Math.Round(cep_Aux,2), "Auxiliaires");
                    }
                }

                // A service with no matching entry is passed as null; the seventh slot is left
                // null here, unlike in the DH chart.
                bitmapsCep = clic_Graphics.graphicBarre(cep_max, cep_ch, cep_fr, cep_ecs, cep_ecl, cep_aux, null, "kWhEP/(m².an)");

            }
        }
        /// <summary>
        /// Uses the same accumulation as getdataCep, but on the non-renewable list and against the
        /// O_Cep_nr_Max entry, with its own totals and bars.
        /// </summary>
        public void getdataCepNr(List<dataBBClic> données_graphics)
        {
            
            dataBBClic cep_nr_max = null;
            dataBBClic cep_nr_ch = null;
            dataBBClic cep_nr_fr = null;
            dataBBClic cep_nr_ecs = null;
            dataBBClic cep_nr_ecl = null;
            dataBBClic cep_nr_aux = null;

            double cep_nr_Chauffage = 0;
            double cep_nr_Froid = 0;
            double cep_nr_ECS = 0;
            double cep_nr_Ecl = 0;
            double cep_nr_Aux = 0;

            if (données_graphics != null)
            {
                foreach (dataBBClic calculs in données_graphics)
                {
                    if (calculs.texte == "O_Cep_nr_Max")
                    {
                        cep_nr_max = new dataBBClic("Cep_nr_max", calculs.valeur_numeric, "Cep nr max");
                    }
                    if (calculs.valeur == "chauffage")
                    {
                        cep_nr_Chauffage += calculs.valeur_numeric * Convert.ToDouble(calculs.coefficient, System.Globalization.CultureInfo.InvariantCulture);
                        cep_nr_ch = new dataBBClic("Cep_nr_Chauffage", Math.Round(cep_nr_Chauffage, 2), "Chauffage");
                    }
                    if (calculs.valeur == "froid")
                    {
                        cep_nr_Froid += calculs.valeur_numeric * Convert.ToDouble(calculs.coefficient, System.Globalization.CultureInfo.InvariantCulture);
                        cep_nr_fr = new dataBBClic("Cep_nr_Froid", Math.Round(cep_nr_Froid, 2), "Froid");
                    }
                    if (calculs.valeur == "ecs")
                    {
                        cep_nr_ECS += calculs.valeur_numeric * Convert.ToDouble(calculs.coefficient, System.Globalization.CultureInfo.InvariantCulture);
                        cep_nr_ecs = new dataBBClic("Cep_nr_ECS", Math.Round(cep_nr_ECS, 2), "ECS");
                    }
                    if (calculs.valeur == "eclairage")
                    {
                        cep_nr_Ecl += calculs.valeur_numeric * Convert.ToDouble(calculs.coefficient, System.Globalization.CultureInfo.InvariantCulture);
                        cep_nr_ecl = new dataBBClic("Cep_nr_Ecl", Math.Round(cep_nr_Ecl, 2), "Eclairage");
                    }
                    if (calculs.valeur == "auxvent" || (calculs.valeur == "auxdist"))
                    {
                        cep_nr_Aux += calculs.valeur_numeric * Convert.ToDouble(calculs.coefficient, System.Globalization.CultureInfo.InvariantCulture);
                        cep_nr_aux = new dataBBClic("Cep_nr_Aux",Math.Round(cep_nr_Aux, 2), "Auxiliaires");
                    }
                }

                bitmapsCepNr= clic_Graphics.graphicBarre(cep_nr_max, cep_nr_ch, cep_nr_fr, cep_nr_ecs, cep_nr_ecl, cep_nr_aux, null, "kWhEP/(m².an)");

            }
        }
        /// <summary>
        /// Charts computed degree-hours against their maximum, both matched on texte; only two bars
        /// are used.
        /// </summary>
        public void getDataDh(List<dataBBClic> données_graphics)
        {
            
            dataBBClic DH_max = null;
            dataBBClic DH_calc = null;

            dataBBClic limiteCep_dh350 = null;


            if (données_graphics != null)
            {
                foreach (dataBBClic calculs in données_graphics)
                {
                    if (calculs.texte == "O_NbDegresHeures")
                    {
                            DH_calc = new dataBBClic("O_NbDegresHeures", calculs.valeur_numeric,"DH");
                    }
                    if (calculs.texte == "O_NbDegresHeures_max")
                    {
                        DH_max = new dataBBClic("O_NbDegresHeures_max", calculs.valeur_numeric, "DH max");
                    }
                }
                
                // This fixed 350 °C.h threshold is built whenever the list is non-null and goes
                // into the seventh slot whatever the computed values are.
                limiteCep_dh350 = new dataBBClic("valeurLimite",350, "si DH > 350°C.h : ajout d'une consommation de froid forfaitaire dans le Cep");
                



                bitmapsDH = clic_Graphics.graphicBarre(DH_max, DH_calc, null, null, null, null, limiteCep_dh350, "°C.h");
            }
        }

        /// <summary>
        /// Unchecks all four options so no chart shows until the user picks one. The handlers do
        /// nothing on an unchecked state, so these lines display nothing. All four chart sets are
        /// then built up front, so switching options only swaps images.
        /// </summary>
        public void Form1_Load(object sender, EventArgs e)
        {
            buttonAnalyseBbio.Checked = false;
            buttonAnalyseCep.Checked = false;
            buttonAnalyseCepnr.Checked = false;
            buttonAnalyseDH.Checked = false;

            BBClic_RT clic_resultats = new BBClic_RT();

            getdatabbio(clic_resultats.getBesoinsBBIO());
            getdataCep(clic_resultats.getBesoinsCep());
            getdataCepNr(clic_resultats.getBesoinsCepNr());
            getDataDh(clic_resultats.getBesoinsdh());

        }
        /// <summary>
        /// Radio buttons in one group box uncheck each other, so each switch raises two events, and
        /// only the newly checked button acts. Item 0 goes to the main 300-pixel box, zoomed to
        /// fit; item 1 goes to the box on its right and item 2 to the 20-pixel strip on its left.
        /// </summary>
        private void buttonAnalyseBbio_CheckedChanged(object sender, EventArgs e)
        {
            if (buttonAnalyseBbio.Checked && bitmapsBbio.Count > 0)
            {
                // The heading reuses the option caption so the title always matches the chart
                // shown.
                label1.Text = buttonAnalyseBbio.Text;

                pictureBox1.Image = bitmapsBbio[0];
                pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;

                pictureBox2.Image = bitmapsBbio[1];
                pictureBox3.Image = bitmapsBbio[2];

            }
        }

        /// <summary>
        /// Follows the same display steps as the Bbio handler, using the Cep chart set.
        /// </summary>
        private void buttonAnalyseCep_CheckedChanged(object sender, EventArgs e)
        {
            if (buttonAnalyseCep.Checked && bitmapsCep.Count > 0)
            {
                label1.Text = buttonAnalyseCep.Text;

                pictureBox1.Image = bitmapsCep[0];
                pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;

                pictureBox2.Image = bitmapsCep[1];
                pictureBox3.Image = bitmapsCep[2];
            }
        }

        /// <summary>
        /// Follows the same display steps, using the Cep nr chart set.
        /// </summary>
        private void buttonAnalyseCepnr_CheckedChanged(object sender, EventArgs e)
        {
            if (buttonAnalyseCepnr.Checked && bitmapsCepNr.Count > 0)
            {
                
                label1.Text = buttonAnalyseCepnr.Text;

                pictureBox1.Image = bitmapsCepNr[0];
                pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;

                pictureBox2.Image = bitmapsCepNr[1];
                pictureBox3.Image = bitmapsCepNr[2];

            }
        }

        /// <summary>
        /// Follows the same display steps, using the DH chart set.
        /// </summary>
        private void buttonAnalyseDH_CheckedChanged(object sender, EventArgs e)
        {
            if (buttonAnalyseDH.Checked && bitmapsDH.Count > 0)
            {
                label1.Text = buttonAnalyseDH.Text;

                pictureBox1.Image = bitmapsDH[0];
                pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;

                pictureBox2.Image = bitmapsDH[1];
                pictureBox3.Image = bitmapsDH[2];
            }
        }
    }
}
