using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Web.Script.Serialization;

namespace AlbeDex.Web.ANPR.C020.Models {
    /// <summary>
    /// Tipo consolato
    /// </summary>
    [DataContract]
    public class TipoConsolato {
      /// <summary>
      /// Initializes a new instance of the <see cref="TipoConsolato" /> class.
      /// </summary>
      /// <param name="CodiceConsolato">.</param>
      /// <param name="DescrizioneConsolato">.</param>
      public TipoConsolato (string codiceConsolato = null, string descrizioneConsolato = null) { 
        
        // Both arguments are optional and stored unchanged; no lookup of the code happens here.
        this.CodiceConsolato = codiceConsolato;
        this.DescrizioneConsolato = descrizioneConsolato;
        
      }
      
      /// <summary>
      /// Gets or Sets CodiceConsolato
      /// </summary>
      [DataMember(Name="codiceConsolato", EmitDefaultValue=false)]
      public string CodiceConsolato { get; set; }

      /// <summary>
      /// Gets or Sets DescrizioneConsolato
      /// </summary>
      [DataMember(Name="descrizioneConsolato", EmitDefaultValue=false)]
      public string DescrizioneConsolato { get; set; }

      /// <summary>
      /// Returns the string presentation of the object
      /// </summary>
      /// <returns>String presentation of the object</returns>
      public override string ToString()  {
        var sb = new StringBuilder();
        sb.Append("class TipoConsolato {\n");
        sb.Append("  CodiceConsolato: ").Append(CodiceConsolato).Append("\n");
        sb.Append("  DescrizioneConsolato: ").Append(DescrizioneConsolato).Append("\n");
        sb.Append("}\n");
        return sb.ToString();
      }
  
      /// <summary>
      /// Returns the JSON string presentation of the object
      /// </summary>
      /// <returns>JSON string presentation of the object</returns>
      public virtual string ToJson() {
        // A consolato with only CodiceConsolato set serializes to a single "codiceConsolato" key.
        return JsonConvert.SerializeObject(this, Formatting.Indented);
      }

      /// <summary>
      /// Returns true if objects are equal
      /// </summary>
      /// <param name="input">Object to be compared</param>
      /// <returns>Boolean</returns>
      public override bool Equals(object input) {
        return this.Equals(input as TipoConsolato);
      }

      /// <summary>
      /// Returns true if TipoConsolato instances are equal
      /// </summary>
      /// <param name="input">Instance of TipoConsolato to be compared</param>
      /// <returns>Boolean</returns>
      public bool Equals(TipoConsolato input) {
        if (input == null)
          return false;
          // Code and description must both match. The same code with a different description text
          // is not equal.
          return 
            (
              this.CodiceConsolato == input.CodiceConsolato ||
              (this.CodiceConsolato != null &&
              this.CodiceConsolato.Equals(input.CodiceConsolato))
            ) && 
            (
              this.DescrizioneConsolato == input.DescrizioneConsolato ||
              (this.DescrizioneConsolato != null &&
              this.DescrizioneConsolato.Equals(input.DescrizioneConsolato))
            );
      }

      /// <summary>
      /// Gets the hash code
      /// </summary>
      /// <returns>Hash code</returns>
      public override int GetHashCode() {
        unchecked{ 
        // With only CodiceConsolato set the result is 41*59 + its hash. Wrapping under unchecked
        // is expected.
        int hashCode = 41;
          if (this.CodiceConsolato != null)
            hashCode = hashCode * 59 + this.CodiceConsolato.GetHashCode();
          if (this.DescrizioneConsolato != null)
            hashCode = hashCode * 59 + this.DescrizioneConsolato.GetHashCode();
        return hashCode;
        }
      }

    }
}
