/*
 * A simple name/value pair of strings, both set by the constructor and writable afterwards.
 */
namespace BBClicFonctions
{
    public class bbclicSettings
    {
        public string nomParametre { get; set; }
        public string valeurParametre { get; set; }

        public bbclicSettings(string nomParametre, string valeurParametre)
        {
            this.nomParametre = nomParametre;
            this.valeurParametre = valeurParametre;
        }

    }
}
