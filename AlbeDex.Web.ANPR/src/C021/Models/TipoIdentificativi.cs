using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Web;

namespace AlbeDex.Web.ANPR.C021.Models {
  /// <summary>
  /// Tipo contenente un insieme di identificativi del cittadino presenti in banca dati
  /// </summary>
  [DataContract]
  public class TipoIdentificativi {
    /// <summary>
    /// Initializes a new instance of the <see cref="TipoIdentificativi" /> class.
    /// </summary>
    /// <param name="idANPR">Identificativo ANPR del soggetto (a 12-digit string composed by YXXXXXXXXXXX).</param>
    public TipoIdentificativi(string idANPR = null) {
      // The 12-character identifier is stored as given, with no length or digit check.
      this.IdANPR = idANPR;
    }

    /// <summary>
    /// Identificativo ANPR del soggetto (a 12-digit string composed by YXXXXXXXXXXX)
    /// </summary>
    /// <value>Identificativo ANPR del soggetto (a 12-digit string composed by YXXXXXXXXXXX)</value>
    [DataMember(Name="idANPR", EmitDefaultValue=false)]
    public string IdANPR { get; set; }

    /// <summary>
    /// Returns the string presentation of the object
    /// </summary>
    /// <returns>String presentation of the object</returns>
    public override string ToString()  {
      var sb = new StringBuilder();
      sb.Append("class TipoIdentificativi {\n");
      sb.Append("  IdANPR: ").Append(IdANPR).Append("\n");
      sb.Append("}\n");
      return sb.ToString();
    }

    /// <summary>
    /// Get the JSON string presentation of the object
    /// </summary>
    /// <returns>JSON string presentation of the object</returns>
    public virtual string ToJson() {
      // With IdANPR null, the output is an empty JSON object.
      return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
    }

    /// <summary>
    /// Returns true if objects are equal
    /// </summary>
    /// <param name="input">Object to be compared</param>
    /// <returns>Boolean</returns>
    public override bool Equals(object input) {
      return this.Equals(input as TipoIdentificativi);
    }

    /// <summary>
    /// Returns true if TipoIdentificativi instances are equal
    /// </summary>
    /// <param name="input">Instance of TipoIdentificativi to be compared</param>
    /// <returns>Boolean</returns>
    public bool Equals(TipoIdentificativi input) {
      if (input == null)
        return false;

      // Two instances with a null IdANPR are equal, so empty identifiers all collapse into a
      // single key.
      return 
        (
          this.IdANPR == input.IdANPR ||
          (this.IdANPR != null &&
          this.IdANPR.Equals(input.IdANPR))
        );
    }

    /// <summary>
    /// Gets the hash code
    /// </summary>
    /// <returns>Hash code</returns>
    public override int GetHashCode() {
      unchecked // Overflow is fine, just wrap
      {
        // The result is 41 when IdANPR is null, and 41 * 59 + h = 2419 + h otherwise.
        int hashCode = 41;
        if (this.IdANPR != null)
          hashCode = hashCode * 59 + this.IdANPR.GetHashCode();
        return hashCode;
      }
    }

  }
}
