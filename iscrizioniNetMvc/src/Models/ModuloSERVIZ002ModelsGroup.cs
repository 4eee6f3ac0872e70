/*
 * Same shape as ModuloSERVIZ001ModelsGroup: a list of IscrizioneServiziModels and an active-module
 * string, with no logic of its own.
 */
using System.Collections.Generic;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class ModuloSERVIZ002ModelsGroup
    {
        public List<IscrizioneServiziModels> iscrizioneServizi { get; set; }
        public string moduloAttivo { get; set; }
    }
}
