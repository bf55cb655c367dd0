/*
 * Holds one JSON row's id, texte and value; CreerMenuJson's third fill overload builds one per
 * row, in ComboBox order.
 */
namespace BBClicFonctions
{
    public class dataJsonBasic
    {
        public int id { get; set; }
        public string texte { get; set; }
        public string valeur { get; set; }
        public dataJsonBasic(int id, string texte, string valeur)
        {
            this.id = id;
            this.texte = texte;
            this.valeur = valeur;
        }
    }
}
