/*
 * Plain property bag: a classe label with a double valeurAmq and an integer valeurCmq.
 */
namespace BBClicFonctions
{
    public class dataInertie
    {
        public string classe { get; set; }
        public double valeurAmq { get; set; }
        public int valeurCmq { get; set; }
    }
}
