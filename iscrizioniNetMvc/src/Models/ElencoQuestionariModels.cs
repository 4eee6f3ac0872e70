using System;
using System.Collections.Generic;
using Elnolor.Survey.ServiceIntegration;

namespace iscrizioniNetMvc.Models
{
    public class ElencoQuestionariModels
    {
        public int codiceUtente { get; set; }
        public string bozza { get; set; }
        public string codiceFiscale { get; set; }
        public string hash { get; set; }
        public string nuovoUtente { get; set; }
        public string Messaggio { get; set; }
        public string statoSalvataggio { get; set; }
        public bool InviaIscrizioneAbilitato { get; set; }
        public bool ParamsValid { get; set; }
        public bool ResultValid { get; set; }
        public string ResultValidMessage { get; set; }
        public string ListaParametriInvalid { get; set; }
        public string ListaParametriEmpty { get; set; }
        public List<Questionario> ElencoQuestionari { get; set; }

        public ElencoQuestionariModels()
        {
            ElencoQuestionari = new List<Questionario>();
        }
    }

    public class Questionario
    {
        public Guid GuidQuestionario { get; set; }
        public Guid ExecutionKey { get; set; }
        public string TitoloQuestionario { get; set; }
        public ActivationResultState State { get; set; }
        public List<SurveyActivationParam> Parametri { get; set; }
        public bool ResultSuccess { get; set; }
        public string ResultMessage { get; set; }
    }
}
