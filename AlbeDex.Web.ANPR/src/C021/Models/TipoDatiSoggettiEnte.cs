using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Web;

namespace AlbeDex.Web.ANPR.C021.Models {
  /// <summary>
  /// Tipo contenente i dati da asseverare riferiti al soggetto correlato all&#39;evento di decesso da asseverare
  /// </summary>
  [DataContract]
  public class TipoDatiSoggettiEnte {
    /// <summary>
    /// Initializes a new instance of the <see cref="TipoDatiSoggettiEnte" /> class.
    /// </summary>
    /// <param name="generalita">generalita.</param>
    /// <param name="identificativi">identificativi.</param>
    /// <param name="datiDecesso">datiDecesso.</param>
    /// <param name="legameSoggetto">legameSoggetto.</param>
    /// <param name="infoSoggettoEnte">infoSoggettoEnte.</param>
    public TipoDatiSoggettiEnte(TipoGeneralita generalita = null, TipoIdentificativi identificativi = null, TipoDatiEvento datiDecesso = null, TipoLegameSoggettoCompleto legameSoggetto = null, List<TipoInfoSoggettoEnte> infoSoggettoEnte = null) {
      // Arguments are stored without checks. The list is kept by reference, so later changes the
      // caller makes to it show up in this instance.
      this.Generalita = generalita;
      this.Identificativi = identificativi;
      this.DatiDecesso = datiDecesso;
      this.LegameSoggetto = legameSoggetto;
      this.InfoSoggettoEnte = infoSoggettoEnte;
    }

    /// <summary>
    /// Gets or Sets Generalita
    /// </summary>
    [DataMember(Name="generalita", EmitDefaultValue=false)]
    public TipoGeneralita Generalita { get; set; }

    /// <summary>
    /// Gets or Sets Identificativi
    /// </summary>
    [DataMember(Name="identificativi", EmitDefaultValue=false)]
    public TipoIdentificativi Identificativi { get; set; }

    /// <summary>
    /// Gets or Sets DatiDecesso
    /// </summary>
    [DataMember(Name="datiDecesso", EmitDefaultValue=false)]
    public TipoDatiEvento DatiDecesso { get; set; }

    /// <summary>
    /// Gets or Sets LegameSoggetto
    /// </summary>
    [DataMember(Name="legameSoggetto", EmitDefaultValue=false)]
    public TipoLegameSoggettoCompleto LegameSoggetto { get; set; }

    /// <summary>
    /// Gets or Sets InfoSoggettoEnte
    /// </summary>
    [DataMember(Name="infoSoggettoEnte", EmitDefaultValue=false)]
    public List<TipoInfoSoggettoEnte> InfoSoggettoEnte { get; set; }

    /// <summary>
    /// Returns the string presentation of the object
    /// </summary>
    /// <returns>String presentation of the object</returns>
    public override string ToString()  {
      var sb = new StringBuilder();
      sb.Append("class TipoDatiSoggettiEnte {\n");
      sb.Append("  Generalita: ").Append(Generalita).Append("\n");
      sb.Append("  Identificativi: ").Append(Identificativi).Append("\n");
      sb.Append("  DatiDecesso: ").Append(DatiDecesso).Append("\n");
      sb.Append("  LegameSoggetto: ").Append(LegameSoggetto).Append("\n");
      // List<T> does not override ToString, so this line prints the list's type name, not its
      // elements.
      sb.Append("  InfoSoggettoEnte: ").Append(InfoSoggettoEnte).Append("\n");
      sb.Append("}\n");
      return sb.ToString();
    }

    /// <summary>
    /// Get the JSON string presentation of the object
    /// </summary>
    /// <returns>JSON string presentation of the object</returns>
    public virtual string ToJson() {
      // A null list is omitted, but an empty list is written as [], because EmitDefaultValue drops
      // only default values.
      return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
    }

    /// <summary>
    /// Returns true if objects are equal
    /// </summary>
    /// <param name="input">Object to be compared</param>
    /// <returns>Boolean</returns>
    public override bool Equals(object input) {
      // The cast yields null for a null argument or another type, giving false.
      return this.Equals(input as TipoDatiSoggettiEnte);
    }

    /// <summary>
    /// Returns true if TipoDatiSoggettiEnte instances are equal
    /// </summary>
    /// <param name="input">Instance of TipoDatiSoggettiEnte to be compared</param>
    /// <returns>Boolean</returns>
    public bool Equals(TipoDatiSoggettiEnte input) {
      if (input == null)
        return false;

      // Nested objects match through their own Equals. The list matches when both are null, when
      // both are the same instance, or when both are non-null with equal elements in the same
      // order. A null list and an empty list are not equal, and a reordered list is not equal
      // either.
      return 
        (
          this.Generalita == input.Generalita ||
          (this.Generalita != null &&
          this.Generalita.Equals(input.Generalita))
        ) && 
        (
          this.Identificativi == input.Identificativi ||
          (this.Identificativi != null &&
          this.Identificativi.Equals(input.Identificativi))
        ) && 
        (
          this.DatiDecesso == input.DatiDecesso ||
          (this.DatiDecesso != null &&
          this.DatiDecesso.Equals(input.DatiDecesso))
        ) && 
        (
          this.LegameSoggetto == input.LegameSoggetto ||
          (this.LegameSoggetto != null &&
          this.LegameSoggetto.Equals(input.LegameSoggetto))
        ) && 
        (
          this.InfoSoggettoEnte == input.InfoSoggettoEnte ||
          this.InfoSoggettoEnte != null &&
          input.InfoSoggettoEnte != null &&
          this.InfoSoggettoEnte.SequenceEqual(input.InfoSoggettoEnte)
        );
    }

    /// <summary>
    /// Gets the hash code
    /// </summary>
    /// <returns>Hash code</returns>
    public override int GetHashCode() {
      // Every property is settable and feeds this hash. An instance must not change while it
      // serves as a key in a hashed collection.
      unchecked // Overflow is fine, just wrap
      {
        // With every field null the result is 41. Each non-null field multiplies the running value
        // by 59 before adding its own hash.
        int hashCode = 41;
        if (this.Generalita != null)
          hashCode = hashCode * 59 + this.Generalita.GetHashCode();
        if (this.Identificativi != null)
          hashCode = hashCode * 59 + this.Identificativi.GetHashCode();
        if (this.DatiDecesso != null)
          hashCode = hashCode * 59 + this.DatiDecesso.GetHashCode();
        if (this.LegameSoggetto != null)
          hashCode = hashCode * 59 + this.LegameSoggetto.GetHashCode();
        if (this.InfoSoggettoEnte != null)
          hashCode = hashCode * 59 + this.InfoSoggettoEnte.GetHashCode();
        return hashCode;
      }
    }

  }
}
