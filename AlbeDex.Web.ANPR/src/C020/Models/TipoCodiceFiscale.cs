using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Web.Script.Serialization;

namespace AlbeDex.Web.ANPR.C020.Models {
    /// <summary>
    /// Codice fiscale
    /// </summary>
    [DataContract]
    public class TipoCodiceFiscale {
      /// <summary>
      /// Initializes a new instance of the <see cref="TipoCodiceFiscale" /> class.
      /// </summary>
      /// <param name="CodFiscale">.</param>
      /// <param name="ValiditaCF">.</param>
      /// <param name="DataAttribuzioneValidita">data attribuzione/validità informazione.</param>
      public TipoCodiceFiscale (string codFiscale = null, string validitaCF = null, string dataAttribuzioneValidita = null) { 
        
        // Arguments are stored as given. The fiscal code is not checked here for length,
        // characters or check character.
        this.CodFiscale = codFiscale;
        this.ValiditaCF = validitaCF;
        this.DataAttribuzioneValidita = dataAttribuzioneValidita;
        
      }
      
      /// <summary>
      /// Gets or Sets CodFiscale
      /// </summary>
      [DataMember(Name="codFiscale", EmitDefaultValue=false)]
      public string CodFiscale { get; set; }

      /// <summary>
      /// Gets or Sets ValiditaCF
      /// </summary>
      [DataMember(Name="validitaCF", EmitDefaultValue=false)]
      public string ValiditaCF { get; set; }

      /// <summary>
      /// data attribuzione/validità informazione
      /// </summary>
      /// <value>data attribuzione/validità informazione</value>
      [DataMember(Name="dataAttribuzioneValidita", EmitDefaultValue=false)]
      public string DataAttribuzioneValidita { get; set; }

      /// <summary>
      /// Returns the string presentation of the object
      /// </summary>
      /// <returns>String presentation of the object</returns>
      public override string ToString()  {
        // Unset fields print as empty values, so a missing code and an empty code look the same in
        // this output.
        var sb = new StringBuilder();
        sb.Append("class TipoCodiceFiscale {\n");
        sb.Append("  CodFiscale: ").Append(CodFiscale).Append("\n");
        sb.Append("  ValiditaCF: ").Append(ValiditaCF).Append("\n");
        sb.Append("  DataAttribuzioneValidita: ").Append(DataAttribuzioneValidita).Append("\n");
        sb.Append("}\n");
        return sb.ToString();
      }
  
      /// <summary>
      /// Returns the JSON string presentation of the object
      /// </summary>
      /// <returns>JSON string presentation of the object</returns>
      public virtual string ToJson() {
        // Null fields are omitted from the JSON, following the DataMember settings.
        return JsonConvert.SerializeObject(this, Formatting.Indented);
      }

      /// <summary>
      /// Returns true if objects are equal
      /// </summary>
      /// <param name="input">Object to be compared</param>
      /// <returns>Boolean</returns>
      public override bool Equals(object input) {
        return this.Equals(input as TipoCodiceFiscale);
      }

      /// <summary>
      /// Returns true if TipoCodiceFiscale instances are equal
      /// </summary>
      /// <param name="input">Instance of TipoCodiceFiscale to be compared</param>
      /// <returns>Boolean</returns>
      public bool Equals(TipoCodiceFiscale input) {
        // Equality covers all three fields. The same CodFiscale with a different ValiditaCF or
        // DataAttribuzioneValidita is a different value. The text comparison is ordinal and
        // case-sensitive.
        if (input == null)
          return false;
          return 
            (
              this.CodFiscale == input.CodFiscale ||
              (this.CodFiscale != null &&
              this.CodFiscale.Equals(input.CodFiscale))
            ) && 
            (
              this.ValiditaCF == input.ValiditaCF ||
              (this.ValiditaCF != null &&
              this.ValiditaCF.Equals(input.ValiditaCF))
            ) && 
            (
              this.DataAttribuzioneValidita == input.DataAttribuzioneValidita ||
              (this.DataAttribuzioneValidita != null &&
              this.DataAttribuzioneValidita.Equals(input.DataAttribuzioneValidita))
            );
      }

      /// <summary>
      /// Gets the hash code
      /// </summary>
      /// <returns>Hash code</returns>
      public override int GetHashCode() {
        unchecked{ 
        // With nothing set the hash is 41. With only CodFiscale set it is 2419 +
        // CodFiscale.GetHashCode().
        int hashCode = 41;
          if (this.CodFiscale != null)
            hashCode = hashCode * 59 + this.CodFiscale.GetHashCode();
          if (this.ValiditaCF != null)
            hashCode = hashCode * 59 + this.ValiditaCF.GetHashCode();
          if (this.DataAttribuzioneValidita != null)
            hashCode = hashCode * 59 + this.DataAttribuzioneValidita.GetHashCode();
        return hashCode;
        }
      }

    }
}
