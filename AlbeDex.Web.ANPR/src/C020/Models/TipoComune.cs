using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Web.Script.Serialization;

namespace AlbeDex.Web.ANPR.C020.Models {
    /// <summary>
    /// tipo comune
    /// </summary>
    [DataContract]
    public class TipoComune {
      /// <summary>
      /// Initializes a new instance of the <see cref="TipoComune" /> class.
      /// </summary>
      /// <param name="NomeComune">.</param>
      /// <param name="CodiceIstat">.</param>
      /// <param name="SiglaProvinciaIstat">.</param>
      /// <param name="DescrizioneLocalita">.</param>
      public TipoComune (string nomeComune = null, string codiceIstat = null, string siglaProvinciaIstat = null, string descrizioneLocalita = null) { 
        
        // None of the four values is required. As far as this class is concerned, a comune given
        // only by CodiceIstat is complete.
        this.NomeComune = nomeComune;
        this.CodiceIstat = codiceIstat;
        this.SiglaProvinciaIstat = siglaProvinciaIstat;
        this.DescrizioneLocalita = descrizioneLocalita;
        
      }
      
      /// <summary>
      /// Gets or Sets NomeComune
      /// </summary>
      [DataMember(Name="nomeComune", EmitDefaultValue=false)]
      public string NomeComune { get; set; }

      /// <summary>
      /// Gets or Sets CodiceIstat
      /// </summary>
      [DataMember(Name="codiceIstat", EmitDefaultValue=false)]
      public string CodiceIstat { get; set; }

      /// <summary>
      /// Gets or Sets SiglaProvinciaIstat
      /// </summary>
      [DataMember(Name="siglaProvinciaIstat", EmitDefaultValue=false)]
      public string SiglaProvinciaIstat { get; set; }

      /// <summary>
      /// Gets or Sets DescrizioneLocalita
      /// </summary>
      [DataMember(Name="descrizioneLocalita", EmitDefaultValue=false)]
      public string DescrizioneLocalita { get; set; }

      /// <summary>
      /// Returns the string presentation of the object
      /// </summary>
      /// <returns>String presentation of the object</returns>
      public override string ToString()  {
        // Other models call this method when they print a TipoComune field, so changing the format
        // here also changes their output.
        var sb = new StringBuilder();
        sb.Append("class TipoComune {\n");
        sb.Append("  NomeComune: ").Append(NomeComune).Append("\n");
        sb.Append("  CodiceIstat: ").Append(CodiceIstat).Append("\n");
        sb.Append("  SiglaProvinciaIstat: ").Append(SiglaProvinciaIstat).Append("\n");
        sb.Append("  DescrizioneLocalita: ").Append(DescrizioneLocalita).Append("\n");
        sb.Append("}\n");
        return sb.ToString();
      }
  
      /// <summary>
      /// Returns the JSON string presentation of the object
      /// </summary>
      /// <returns>JSON string presentation of the object</returns>
      public virtual string ToJson() {
        return JsonConvert.SerializeObject(this, Formatting.Indented);
      }

      /// <summary>
      /// Returns true if objects are equal
      /// </summary>
      /// <param name="input">Object to be compared</param>
      /// <returns>Boolean</returns>
      public override bool Equals(object input) {
        // Any other type, or null, compares unequal.
        return this.Equals(input as TipoComune);
      }

      /// <summary>
      /// Returns true if TipoComune instances are equal
      /// </summary>
      /// <param name="input">Instance of TipoComune to be compared</param>
      /// <returns>Boolean</returns>
      public bool Equals(TipoComune input) {
        if (input == null)
          return false;
          // NomeComune and DescrizioneLocalita take part in the comparison. Two instances with the
          // same CodiceIstat but names written differently, even only in letter case, are
          // therefore unequal.
          return 
            (
              this.NomeComune == input.NomeComune ||
              (this.NomeComune != null &&
              this.NomeComune.Equals(input.NomeComune))
            ) && 
            (
              this.CodiceIstat == input.CodiceIstat ||
              (this.CodiceIstat != null &&
              this.CodiceIstat.Equals(input.CodiceIstat))
            ) && 
            (
              this.SiglaProvinciaIstat == input.SiglaProvinciaIstat ||
              (this.SiglaProvinciaIstat != null &&
              this.SiglaProvinciaIstat.Equals(input.SiglaProvinciaIstat))
            ) && 
            (
              this.DescrizioneLocalita == input.DescrizioneLocalita ||
              (this.DescrizioneLocalita != null &&
              this.DescrizioneLocalita.Equals(input.DescrizioneLocalita))
            );
      }

      /// <summary>
      /// Gets the hash code
      /// </summary>
      /// <returns>Hash code</returns>
      public override int GetHashCode() {
        unchecked{ 
        // The hash follows the same four fields as Equals, so equal instances always hash alike.
        // With all fields null the result is the seed, 41.
        int hashCode = 41;
          if (this.NomeComune != null)
            hashCode = hashCode * 59 + this.NomeComune.GetHashCode();
          if (this.CodiceIstat != null)
            hashCode = hashCode * 59 + this.CodiceIstat.GetHashCode();
          if (this.SiglaProvinciaIstat != null)
            hashCode = hashCode * 59 + this.SiglaProvinciaIstat.GetHashCode();
          if (this.DescrizioneLocalita != null)
            hashCode = hashCode * 59 + this.DescrizioneLocalita.GetHashCode();
        return hashCode;
        }
      }

    }
}
