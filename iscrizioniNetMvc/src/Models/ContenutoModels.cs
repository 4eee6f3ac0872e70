using AlbeDex.Web.ANPR.C021.Models;
using iscrizioniNetMvc.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Elnolor.Survey.ServiceIntegration;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web;
using System.Web.Mvc;

namespace iscrizioniNetMvc.Models
{
    public class ContenutoModels
    {
        public string daPortaleGen { get; set; }
        public string hashSalvataggio { get; set; }
        public string codiceFiscale { get; set; }
        public string nuovoUtente { get; set; }
        public string comune { get; set; }

        public string displaySalva { get; set; }

        public string moduloPagAttivo { get; set; }

        public string tipologiaSchoolNet { get; set; }

        public string salvataggioBozza { get; set; }

        public string Messaggio { get; set; }

        public bool AttivaIscrizioniDaANPR { get; set; }
        public bool BloccaCampiDaANPR { get; set; }

        public bool ProtocollazioneAttiva { get; set; }

        public ModuloStatoIscrizioneModels moduloStatoIscrizione { get; set; }
        public ModuloPAGANT001Models moduloPAGANT001 { get; set; }
        public ModuloPAGANT002Models moduloPAGANT002 { get; set; }
        public ModuloPAGANT004Models moduloPAGANT004 { get; set; }

        public ModuloUTENTE001Models moduloUTENTE001 { get; set; }
        public ModuloUTENTE002Models moduloUTENTE002 { get; set; }
        public ModuloUTENTE003Models moduloUTENTE003 { get; set; }
        public ModuloUTENTE004Models moduloUTENTE004 { get; set; }
        public ModuloUTENTE005Models moduloUTENTE005 { get; set; }

        public ModuloDELEGATIACCESSO001Models moduloDELEGATIACCESSO001 { get; set; }
        public ModuloFIGLI001Models moduloFIGLI001 { get; set; }
        public ModuloGIORNI001Models moduloGIORNI001 { get; set; }
        public ModuloGIORNI001Models moduloGIORNI002 { get; set; }
        public ModuloDIETA001Models moduloDIETA001 { get; set; }
        public ModuloDIETA002Models moduloDIETA002 { get; set; }
        public ModuloSERVIZ001ModelsGroup moduloSERVIZ001Group { get; set; }
        public ModuloSERVIZ002ModelsGroup moduloSERVIZ002Group { get; set; }
        public ModuloSERVIZ003ModelsGroup moduloSERVIZ003Group { get; set; }
        public ModuloSERVIZ004ModelsGroup moduloSERVIZ004Group { get; set; }
        public ModuloSPEDIZIONE001Models moduloSPEDIZIONE001 { get; set; }
        public ModuloFASCIA001Models moduloFASCIA001 { get; set; }
        public ModuloSERVZALNOLIX001Models moduloSERVZALNOLIX001 { get; set; }
        public ModuloTRASPORTO001Models moduloTRASPORTO001 { get; set; }
        public ModuloTRASPORTO002Models moduloTRASPORTO002 { get; set; }

        public moduloADISEE001Models moduloADISEE001 { get; set; }
        public moduloADISEE002Models moduloADISEE002 { get; set; }
        public ModuloADISEE003Models moduloADISEE003 { get; set; }
        public ModuloADISEE004Models moduloADISEE004 { get; set; }
        public ModuloADISEE005Models moduloADISEE005 { get; set; }

        public ModuloSCUCL001Models moduloSCUCL001 { get; set; }

        public ModuloPAGAME001Models moduloPAGAME001 { get; set; }
        public ModuloPAGAME005Models moduloPAGAME005 { get; set; }
        public ModuloPAGAME006Models moduloPAGAME006 { get; set; }
        public ModuloSALDO001Models moduloSALDO001 { get; set; }

        public ModuloDICHIARA001Models moduloDICHIARA001 { get; set; }
        public ModuloALLEG001Models moduloALLEG001 { get; set; }
        public moduloTESTO001Models moduloTESTO001 { get; set; }

        public ModuloNOTE001Models moduloNOTE001 { get; set; }
        public ModuloSPUNTE001Models moduloSPUNTE001 { get; set; }
        public ModuloLAVORO001Models moduloLAVORO001 { get; set; }
        public ModuloDOCUMENTAZIONI001Models moduloDOCUMENTAZIONI001 { get; set; }

        public ModuloVACCINAZIONE001Models moduloVACCINAZIONE001 { get; set; }
        public ModuloCUSTOMER001Models moduloCUSTOMER001 { get; set; }

        public Dictionary<string, string> selectProvinciaNascita { get; set; }
        public Dictionary<string, string> selectLuogoNascita { get; set; }
        public Dictionary<string, string> selectLuogoNascitaPagante { get; set; }

        public Dictionary<string, string> selectProvincia { get; set; }
        public Dictionary<string, string> selectCitta { get; set; }
        public Dictionary<string, string> selectCittaPagante { get; set; }

        public Dictionary<string, string> selectScuole { get; set; }
        public Dictionary<string, string> collapseFrasiServizi { get; set; }
        public Dictionary<string, string> selectFasce { get; set; }
        public List<Dieta> selectDiete { get; set; }
        public Dictionary<string, string> selectCittadinanza { get; set; }
        public List<RisultatoQuestionarioGuid> questionariDaEliminare { get; set; }
        public List<VideoModels> ElencoVideo { get; set; }


        public CampiRicevutiDaANPR CampiRicevutiDaANPR { get; set; }


    }

    [JsonObject]
    public class Dieta
    {
        public string CodiceDieta { get; set; }
        public string DescrizioneDieta { get; set; }
        public bool Visibile { get; set; }
        public bool CertificatoMedicoObbligatorio { get; set; }
    }

    [JsonObject]
    public class RisultatoQuestionarioGuid
    {
        public string GuidRisultatoQuestionario { get; set; }
    }

    [JsonObject]
    public class CampiRicevutiDaANPR
    {
        public bool Cognome { get; set; }
        public bool Nome { get; set; }
        public bool CodiceFiscale { get; set; }
        public bool ProvinciaNascita { get; set; }
        public bool LuogoNascita { get; set; }
        public bool DataNascita { get; set; }
        public bool Sesso { get; set; }
        public bool Indirizzo { get; set; }
        public bool Cap { get; set; }
        public bool Citta { get; set; }
        public bool Provincia { get; set; }
        public bool Cittadinanza { get; set; }

    }



}
