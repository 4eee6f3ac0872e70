using iscrizioniNetMvc.Utility;
using System;
using System.Security.Cryptography;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class VisualizzaQuestionarioModels
    {
        public Guid QuestionarioGUID { get; set; }
        public Guid ExecutionKey { get; set; }
        public string BaseUrlTenant { get; set; }
        public string ReturnUrl { get; set; }
    }
}
