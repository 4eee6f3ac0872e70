using iscrizioniNetMvc.Utility;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class VideoModels
    {
        public int ID { get; set; } 
        public string Nome { get; set; } 
        public string Descrizione { get; set; } 
        public int? ProductId { get; set; } 
        public int AreaId { get; set; } 
        public string Area { get; set; } 
        public int AreaDettaglioId { get; set; } 
        public string Dettaglio { get; set; } 
        public string Link { get; set; } 
        public int StatoId { get; set; }
        public bool IsDeleted { get; set; }

        
        public VideoSettingsDB VideoSettingsDB { get; set; }

        public VideoModels()
        {
            ID = 0;
            Nome = "";
            Descrizione = "";
            ProductId = null;
            AreaId = 0;
            Area = "";
            AreaDettaglioId = 0;
            Dettaglio = "";
            Link = "";
            StatoId = 0;
            IsDeleted = false;
            VideoSettingsDB = new VideoSettingsDB();
        }

    }
}
