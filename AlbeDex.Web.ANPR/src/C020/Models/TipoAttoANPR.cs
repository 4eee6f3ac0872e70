using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Web.Script.Serialization;

namespace AlbeDex.Web.ANPR.C020.Models {
    /// <summary>
    /// Gestisce necessità di distinguere l&#39;atto 
    /// </summary>
    [DataContract]
    public class TipoAttoANPR {
      /// <summary>
      /// Initializes a new instance of the <see cref="TipoAttoANPR" /> class.
      /// </summary>
      /// <param name="Atto">.</param>
      /// <param name="AttoANSC">.</param>
      public TipoAttoANPR (TipoAtto atto = null, TipoAttoANSC attoANSC = null) { 
        
        this.Atto = atto;
        this.AttoANSC = attoANSC;
        
      }
      
      /// <summary>
      /// Gets or Sets Atto
      /// </summary>
      [DataMember(Name="atto", EmitDefaultValue=false)]
      public TipoAtto Atto { get; set; }

      /// <summary>
      /// Gets or Sets AttoANSC
      /// </summary>
      [DataMember(Name="attoANSC", EmitDefaultValue=false)]
      public TipoAttoANSC AttoANSC { get; set; }

      /// <summary>
      /// Returns the string presentation of the object
      /// </summary>
      /// <returns>String presentation of the object</returns>
      public override string ToString()  {
        var sb = new StringBuilder();
        sb.Append("class TipoAttoANPR {\n");
        sb.Append("  Atto: ").Append(Atto).Append("\n");
        sb.Append("  AttoANSC: ").Append(AttoANSC).Append("\n");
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
        return this.Equals(input as TipoAttoANPR);
      }

      /// <summary>
      /// Returns true if TipoAttoANPR instances are equal
      /// </summary>
      /// <param name="input">Instance of TipoAttoANPR to be compared</param>
      /// <returns>Boolean</returns>
      public bool Equals(TipoAttoANPR input) {
        if (input == null)
          return false;
          return 
            (
              this.Atto == input.Atto ||
              (this.Atto != null &&
              this.Atto.Equals(input.Atto))
            ) && 
            (
              this.AttoANSC == input.AttoANSC ||
              (this.AttoANSC != null &&
              this.AttoANSC.Equals(input.AttoANSC))
            );
      }

      /// <summary>
      /// Gets the hash code
      /// </summary>
      /// <returns>Hash code</returns>
      public override int GetHashCode() {
        unchecked{ 
        int hashCode = 41;
          if (this.Atto != null)
            hashCode = hashCode * 59 + this.Atto.GetHashCode();
          if (this.AttoANSC != null)
            hashCode = hashCode * 59 + this.AttoANSC.GetHashCode();
        return hashCode;
        }
      }
    }
}
