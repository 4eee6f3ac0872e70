using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Web.Script.Serialization;

namespace AlbeDex.Web.ANPR.C020.Models {
    /// <summary>
    /// Gestisce un single atto ANSC con anagrafica di basee elenco di eventi da ANPR
    /// </summary>
    [DataContract]
    public class TipoAttoANSC {
      /// <summary>
      /// Initializes a new instance of the <see cref="TipoAttoANSC" /> class.
      /// </summary>
      /// <param name="IdANSC">Iddentificativo ANSC.</param>
      /// <param name="ComuneRegistrazione">.</param>
      /// <param name="Anno">Anno di registrazione.</param>
      /// <param name="UfficioMunicipio">Codice del foglio osato nel Comune.</param>
      /// <param name="NumeroComunale">Numero dell&#39;atto nel Comune.</param>
      /// <param name="DataFormazioneAtto">data formazione dell&#39;atto.</param>
      /// <param name="Trascritto">trascritto.</param>
      public TipoAttoANSC (string idANSC = null, TipoComune comuneRegistrazione = null, string anno = null, string ufficioMunicipio = null, string numeroComunale = null, string dataFormazioneAtto = null, string trascritto = null) { 
        
        // Every argument defaults to null and is stored as given, with no check or trimming.
        // Because each member has EmitDefaultValue=false, a property left null is omitted when the
        // object is serialized.
        this.IdANSC = idANSC;
        this.ComuneRegistrazione = comuneRegistrazione;
        this.Anno = anno;
        this.UfficioMunicipio = ufficioMunicipio;
        this.NumeroComunale = numeroComunale;
        this.DataFormazioneAtto = dataFormazioneAtto;
        this.Trascritto = trascritto;
        
      }
      
      /// <summary>
      /// Iddentificativo ANSC
      /// </summary>
      /// <value>Iddentificativo ANSC</value>
      [DataMember(Name="idANSC", EmitDefaultValue=false)]
      public string IdANSC { get; set; }

      /// <summary>
      /// Gets or Sets ComuneRegistrazione
      /// </summary>
      [DataMember(Name="comuneRegistrazione", EmitDefaultValue=false)]
      public TipoComune ComuneRegistrazione { get; set; }

      /// <summary>
      /// Anno di registrazione
      /// </summary>
      /// <value>Anno di registrazione</value>
      [DataMember(Name="anno", EmitDefaultValue=false)]
      public string Anno { get; set; }

      /// <summary>
      /// Codice del foglio osato nel Comune
      /// </summary>
      /// <value>Codice del foglio osato nel Comune</value>
      [DataMember(Name="ufficioMunicipio", EmitDefaultValue=false)]
      public string UfficioMunicipio { get; set; }

      /// <summary>
      /// Numero dell&#39;atto nel Comune
      /// </summary>
      /// <value>Numero dell&#39;atto nel Comune</value>
      [DataMember(Name="numeroComunale", EmitDefaultValue=false)]
      public string NumeroComunale { get; set; }

      /// <summary>
      /// data formazione dell&#39;atto
      /// </summary>
      /// <value>data formazione dell&#39;atto</value>
      [DataMember(Name="dataFormazioneAtto", EmitDefaultValue=false)]
      public string DataFormazioneAtto { get; set; }

      /// <summary>
      /// trascritto
      /// </summary>
      /// <value>trascritto</value>
      [DataMember(Name="trascritto", EmitDefaultValue=false)]
      public string Trascritto { get; set; }

      /// <summary>
      /// Returns the string presentation of the object
      /// </summary>
      /// <returns>String presentation of the object</returns>
      public override string ToString()  {
        // Appending a null adds nothing, so an unset field prints its label followed by an empty
        // value rather than the word null.
        var sb = new StringBuilder();
        sb.Append("class TipoAttoANSC {\n");
        sb.Append("  IdANSC: ").Append(IdANSC).Append("\n");
        // ComuneRegistrazione is written through TipoComune.ToString. Its multi-line block is
        // inserted as it is, without extra indentation.
        sb.Append("  ComuneRegistrazione: ").Append(ComuneRegistrazione).Append("\n");
        sb.Append("  Anno: ").Append(Anno).Append("\n");
        sb.Append("  UfficioMunicipio: ").Append(UfficioMunicipio).Append("\n");
        sb.Append("  NumeroComunale: ").Append(NumeroComunale).Append("\n");
        sb.Append("  DataFormazioneAtto: ").Append(DataFormazioneAtto).Append("\n");
        sb.Append("  Trascritto: ").Append(Trascritto).Append("\n");
        sb.Append("}\n");
        return sb.ToString();
      }
  
      /// <summary>
      /// Returns the JSON string presentation of the object
      /// </summary>
      /// <returns>JSON string presentation of the object</returns>
      public virtual string ToJson() {
        // Json.NET follows the DataContract attributes. Keys therefore use the DataMember names
        // (idANSC, anno and so on), and null properties are left out.
        return JsonConvert.SerializeObject(this, Formatting.Indented);
      }

      /// <summary>
      /// Returns true if objects are equal
      /// </summary>
      /// <param name="input">Object to be compared</param>
      /// <returns>Boolean</returns>
      public override bool Equals(object input) {
        // The as cast gives null for any other type, so the typed overload then returns false.
        return this.Equals(input as TipoAttoANSC);
      }

      /// <summary>
      /// Returns true if TipoAttoANSC instances are equal
      /// </summary>
      /// <param name="input">Instance of TipoAttoANSC to be compared</param>
      /// <returns>Boolean</returns>
      public bool Equals(TipoAttoANSC input) {
        // This is a reference check only, because the class defines no == operator.
        if (input == null)
          return false;
          // Strings compare by ordinal value and are case-sensitive. Two nulls count as equal, but
          // null against a value does not. ComuneRegistrazione is compared field by field through
          // TipoComune.Equals.
          return 
            (
              this.IdANSC == input.IdANSC ||
              (this.IdANSC != null &&
              this.IdANSC.Equals(input.IdANSC))
            ) && 
            (
              this.ComuneRegistrazione == input.ComuneRegistrazione ||
              (this.ComuneRegistrazione != null &&
              this.ComuneRegistrazione.Equals(input.ComuneRegistrazione))
            ) && 
            (
              this.Anno == input.Anno ||
              (this.Anno != null &&
              this.Anno.Equals(input.Anno))
            ) && 
            (
              this.UfficioMunicipio == input.UfficioMunicipio ||
              (this.UfficioMunicipio != null &&
              this.UfficioMunicipio.Equals(input.UfficioMunicipio))
            ) && 
            (
              this.NumeroComunale == input.NumeroComunale ||
              (this.NumeroComunale != null &&
              this.NumeroComunale.Equals(input.NumeroComunale))
            ) && 
            (
              this.DataFormazioneAtto == input.DataFormazioneAtto ||
              (this.DataFormazioneAtto != null &&
              this.DataFormazioneAtto.Equals(input.DataFormazioneAtto))
            ) && 
            (
              this.Trascritto == input.Trascritto ||
              (this.Trascritto != null &&
              this.Trascritto.Equals(input.Trascritto))
            );
      }

      /// <summary>
      /// Gets the hash code
      /// </summary>
      /// <returns>Hash code</returns>
      public override int GetHashCode() {
        // unchecked makes the multiply-and-add wrap around instead of throwing OverflowException
        // when the project builds with overflow checking.
        unchecked{ 
        // The seed is 41 and the factor is 59. With every field null the result stays 41. With
        // only IdANSC set it is 41*59 + IdANSC.GetHashCode(), that is 2419 + that hash.
        int hashCode = 41;
          // The hash is built from settable properties. If a property changes after the object is
          // used as a dictionary key or set element, the object can no longer be found there.
          if (this.IdANSC != null)
            hashCode = hashCode * 59 + this.IdANSC.GetHashCode();
          if (this.ComuneRegistrazione != null)
            hashCode = hashCode * 59 + this.ComuneRegistrazione.GetHashCode();
          if (this.Anno != null)
            hashCode = hashCode * 59 + this.Anno.GetHashCode();
          if (this.UfficioMunicipio != null)
            hashCode = hashCode * 59 + this.UfficioMunicipio.GetHashCode();
          if (this.NumeroComunale != null)
            hashCode = hashCode * 59 + this.NumeroComunale.GetHashCode();
          if (this.DataFormazioneAtto != null)
            hashCode = hashCode * 59 + this.DataFormazioneAtto.GetHashCode();
          if (this.Trascritto != null)
            hashCode = hashCode * 59 + this.Trascritto.GetHashCode();
        return hashCode;
        }
      }

    }
}
