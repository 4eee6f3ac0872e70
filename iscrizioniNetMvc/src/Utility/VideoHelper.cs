using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using iscrizioniNetMvc.DB;
using iscrizioniNetMvc.Models;

namespace iscrizioniNetMvc.Utility
{
    public static class VideoHelper
    {
        // video guida visibili dell'area iscrizioni
        public static List<VideoModels> GetElencoVideoIscrizioni()
        {
            var elenco = new List<VideoModels>();
            string sql = @"SELECT V.ID, V.NOME, V.DESCRIZIONE, V.PRODUCT_ID, V.AREA_ID, V.AREA, V.AREA_DETTAGLIO_ID, V.DETTAGLIO, V.LINK, V.STATO_ID,
                S.ID, S.DB_ID, S.STATO_ID, S.IS_VISIBLE
                FROM SN_VIDEO V INNER JOIN SN_VIDEO_SETTINGS_DB S ON S.VIDEO_ID = V.ID
                WHERE V.AREA_ID = @AREA AND V.IS_DELETED = 0 AND S.IS_VISIBLE = 1 ORDER BY V.AREA_DETTAGLIO_ID, V.ID";
            using (var conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            using (var cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@AREA", VideoCostanti._area_iscrizioni);
                conn.Open();
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        var video = new VideoModels();
                        video.ID = Convert.ToInt32(r[0]);
                        video.Nome = r[1].ToString();
                        video.Descrizione = r[2].ToString();
                        video.ProductId = r[3] == DBNull.Value ? (int?)null : Convert.ToInt32(r[3]);
                        video.AreaId = Convert.ToInt32(r[4]);
                        video.Area = r[5].ToString();
                        video.AreaDettaglioId = Convert.ToInt32(r[6]);
                        video.Dettaglio = r[7].ToString();
                        video.Link = r[8].ToString();
                        video.StatoId = Convert.ToInt32(r[9]);
                        video.VideoSettingsDB.ID = Convert.ToInt32(r[10]);
                        video.VideoSettingsDB.VideoId = video.ID;
                        video.VideoSettingsDB.DbId = Convert.ToInt32(r[11]);
                        video.VideoSettingsDB.StatoId = Convert.ToInt32(r[12]);
                        video.VideoSettingsDB.IsVisible = Convert.ToInt32(r[13]);
                        elenco.Add(video);
                    }
                }
            }
            return elenco;
        }
    }
}
