/*
 * Stores an active-module string and two flags for one form module; both flags start false.
 */
namespace iscrizioniNetMvc.Models
{
    public class ModuloSPUNTE001Models
    {
        public string moduloAttivo { get; set; }
        public bool handicap { get; set; }
        public bool iscritto40 { get; set; }
   }
}
