/*
 * Holds one form control's name, its value as text and the control itself, so exporterConfig can
 * reach the control again by name when loading a file.
 */
using System.Windows.Forms;

namespace BBClicFonctions
{
    public class IO_BBClic
    {
        public string nomParametre { get; set; }
        public string valeurParametre { get; set; }
        public Control controlParametre { get; set; }

        public IO_BBClic(string nomParametre, string valeurParametre, Control controlParametre)
        {
            this.nomParametre = nomParametre;
            this.valeurParametre = valeurParametre;
            this.controlParametre = controlParametre;
        }

    }
}
