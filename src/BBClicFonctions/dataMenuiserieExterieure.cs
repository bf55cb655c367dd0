/*
 * Plain property bag with only public settable properties and the default constructor, so an
 * instance is filled by setting its properties by name. Every double defaults to 0 and every
 * string to null.
 */
namespace BBClicFonctions
{
    public class dataMenuiserieExterieure
    {
        /// <summary>
        /// dataMenuiserieExterieure class
        /// -performance
        /// </summary>
        public long id { get; set; }
        public string performance { get; set; }
        public string type { get; set; }
        public string montage { get; set; }
        public string intercalaire { get; set; }
        /// <summary>
        /// The four U values pair an _ap or _sp suffix with a vert or horiz suffix.
        /// </summary>
        public double Uap_vert { get; set; }
        public double Usp_vert { get; set; }
        public double Uap_horiz { get; set; }
        public double Usp_horiz { get; set; }
        /// <summary>
        /// Sw1 to Sw3 appear in three groups (_sp_c, _sp_e and _ap), while Tli and Tlid come in _sp
        /// and _ap forms.
        /// </summary>
        public double Sw1_sp_c { get; set; }
        public double Sw2_sp_c { get; set; }
        public double Sw3_sp_c { get; set; }
        public double Sw1_sp_e { get; set; }
        public double Sw2_sp_e { get; set; }  
        public double Sw3_sp_e { get; set; }
        public double Tli_sp   { get; set; }    
        public double Tlid_sp  { get; set; }
        public double Sw1_ap  { get; set; }
        public double Sw2_ap  { get; set; }
        public double Sw3_ap  { get; set; }
        public double Tli_ap  { get; set; }
        public double Tlid_ap { get; set; }
    }
}
