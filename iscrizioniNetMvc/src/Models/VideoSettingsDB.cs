using iscrizioniNetMvc.Utility;
using System.Web;

namespace iscrizioniNetMvc.Models
{
    public class VideoSettingsDB
    {
        public int ID { get; set; }
        public int VideoId { get; set; }
        public int DbId { get; set; }
        public int StatoId { get; set; }
        public int IsVisible { get; set; }
        public bool isDeleteRecord { get; set; }
    }
}
