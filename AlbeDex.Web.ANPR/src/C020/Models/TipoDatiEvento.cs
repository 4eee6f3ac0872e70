using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Web.Script.Serialization;

namespace AlbeDex.Web.ANPR.C020.Models {
    /// <summary>
    /// Dati evento
    /// </summary>
    [DataContract]
    public class TipoDatiEvento {
      /// <summary>
      /// Initializes a new instance of the <see cref="TipoDatiEvento" /> class.
      /// </summary>
      /// <param name="DataEvento">data dell&#39;evento (formato YYYYMMDD in caso di data conosciuta) o YYYY00MM in caso di anno e mese noti o YYYY0000 in caso di anno noto.</param>
      /// <param name="SenzaGiorno">Assenza del giorno.</param>
      /// <param name="SenzaGiornoMese">assenza di giorno e mese.</param>
      /// <param name="LuogoEvento">.</param>
      /// <param name="AttoEventoANPR">.</param>
      public TipoDatiEvento (string dataEvento = null, string senzaGiorno = null, string senzaGiornoMese = null, TipoLuogoEvento luogoEvento = null, TipoAttoANPR attoEventoANPR = null) { 
        
        // DataEvento is kept as text and never parsed here. According to its documentation, an
        // event known only by year is written with zeros, for example 19900000 for 1990.
        // SenzaGiorno and SenzaGiornoMese are not checked against DataEvento.
        this.DataEvento = dataEvento;
        this.SenzaGiorno = senzaGiorno;
        this.SenzaGiornoMese = senzaGiornoMese;
        this.LuogoEvento = luogoEvento;
        this.AttoEventoANPR = attoEventoANPR;
        
      }
      
      /// <summary>
      /// data dell&#39;evento (formato YYYYMMDD in caso di data conosciuta) o YYYY00MM in caso di anno e mese noti o YYYY0000 in caso di anno noto
      /// </summary>
      /// <value>data dell&#39;evento (formato YYYYMMDD in caso di data conosciuta) o YYYY00MM in caso di anno e mese noti o YYYY0000 in caso di anno noto</value>
      [DataMember(Name="dataEvento", EmitDefaultValue=false)]
      public string DataEvento { get; set; }

      /// <summary>
      /// Assenza del giorno
      /// </summary>
      /// <value>Assenza del giorno</value>
      [DataMember(Name="senzaGiorno", EmitDefaultValue=false)]
      public string SenzaGiorno { get; set; }

      /// <summary>
      /// assenza di giorno e mese
      /// </summary>
      /// <value>assenza di giorno e mese</value>
      [DataMember(Name="senzaGiornoMese", EmitDefaultValue=false)]
      public string SenzaGiornoMese { get; set; }

      /// <summary>
      /// Gets or Sets LuogoEvento
      /// </summary>
      [DataMember(Name="luogoEvento", EmitDefaultValue=false)]
      public TipoLuogoEvento LuogoEvento { get; set; }

      /// <summary>
      /// Gets or Sets AttoEventoANPR
      /// </summary>
      [DataMember(Name="attoEventoANPR", EmitDefaultValue=false)]
      public TipoAttoANPR AttoEventoANPR { get; set; }

      /// <summary>
      /// Returns the string presentation of the object
      /// </summary>
      /// <returns>String presentation of the object</returns>
      public override string ToString()  {
        // LuogoEvento and AttoEventoANPR print through their own ToString. When either is null,
        // its line shows an empty value.
        var sb = new StringBuilder();
        sb.Append("class TipoDatiEvento {\n");
        sb.Append("  DataEvento: ").Append(DataEvento).Append("\n");
        sb.Append("  SenzaGiorno: ").Append(SenzaGiorno).Append("\n");
        sb.Append("  SenzaGiornoMese: ").Append(SenzaGiornoMese).Append("\n");
        sb.Append("  LuogoEvento: ").Append(LuogoEvento).Append("\n");
        sb.Append("  AttoEventoANPR: ").Append(AttoEventoANPR).Append("\n");
        sb.Append("}\n");
        return sb.ToString();
      }
  
      /// <summary>
      /// Returns the JSON string presentation of the object
      /// </summary>
      /// <returns>JSON string presentation of the object</returns>
      public virtual string ToJson() {
        // Null members, including the nested objects, are omitted from the JSON.
        return JsonConvert.SerializeObject(this, Formatting.Indented);
      }

      /// <summary>
      /// Returns true if objects are equal
      /// </summary>
      /// <param name="input">Object to be compared</param>
      /// <returns>Boolean</returns>
      public override bool Equals(object input) {
        // Any other type, or null, compares unequal.
        return this.Equals(input as TipoDatiEvento);
      }

      /// <summary>
      /// Returns true if TipoDatiEvento instances are equal
      /// </summary>
      /// <param name="input">Instance of TipoDatiEvento to be compared</param>
      /// <returns>Boolean</returns>
      public bool Equals(TipoDatiEvento input) {
        if (input == null)
          return false;
          // Dates compare as raw text, so "19900000" and "1990" are unequal even when they mean
          // the same year. The nested place and act are compared through their own Equals when the
          // references differ.
          return 
            (
              this.DataEvento == input.DataEvento ||
              (this.DataEvento != null &&
              this.DataEvento.Equals(input.DataEvento))
            ) && 
            (
              this.SenzaGiorno == input.SenzaGiorno ||
              (this.SenzaGiorno != null &&
              this.SenzaGiorno.Equals(input.SenzaGiorno))
            ) && 
            (
              this.SenzaGiornoMese == input.SenzaGiornoMese ||
              (this.SenzaGiornoMese != null &&
              this.SenzaGiornoMese.Equals(input.SenzaGiornoMese))
            ) && 
            (
              this.LuogoEvento == input.LuogoEvento ||
              (this.LuogoEvento != null &&
              this.LuogoEvento.Equals(input.LuogoEvento))
            ) && 
            (
              this.AttoEventoANPR == input.AttoEventoANPR ||
              (this.AttoEventoANPR != null &&
              this.AttoEventoANPR.Equals(input.AttoEventoANPR))
            );
      }

      /// <summary>
      /// Gets the hash code
      /// </summary>
      /// <returns>Hash code</returns>
      public override int GetHashCode() {
        unchecked{ 
        // With only DataEvento set the hash is 2419 + DataEvento.GetHashCode(). Each further
        // non-null field multiplies by 59 and adds its hash, wrapping around on overflow.
        int hashCode = 41;
          if (this.DataEvento != null)
            hashCode = hashCode * 59 + this.DataEvento.GetHashCode();
          if (this.SenzaGiorno != null)
            hashCode = hashCode * 59 + this.SenzaGiorno.GetHashCode();
          if (this.SenzaGiornoMese != null)
            hashCode = hashCode * 59 + this.SenzaGiornoMese.GetHashCode();
          if (this.LuogoEvento != null)
            hashCode = hashCode * 59 + this.LuogoEvento.GetHashCode();
          if (this.AttoEventoANPR != null)
            hashCode = hashCode * 59 + this.AttoEventoANPR.GetHashCode();
        return hashCode;
        }
      }

    }
}
