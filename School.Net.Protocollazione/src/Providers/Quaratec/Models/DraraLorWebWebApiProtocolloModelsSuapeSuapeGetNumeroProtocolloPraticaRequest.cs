/*
 * Holds one request's data: a nullable author id, two strings, two byte arrays and two lists of
 * byte arrays. It is a data contract, and its member names set the camel-case JSON keys. Callers
 * fill it through the optional-argument constructor or the setters, then ToJson turns it into
 * indented JSON through Newtonsoft, which honours the DataMember names. Equals and GetHashCode let
 * instances be compared and used as keys, and ToString gives a line-per-member text dump.
 * Validation yields nothing, so this type itself rejects no missing or empty member.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace School.Net.Protocollazione.Providers.Quaratec.Models 
{
    /// <summary>
    /// Every member has EmitDefaultValue=false, so a member left null is omitted from the
    /// serialized output rather than written as null.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaRequest : IEquatable<DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaRequest>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaRequest" /> class.
        /// </summary>
        public DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaRequest(long? idAutore = default(long?), string codiceLivelloOrganigramma = null, string idPratica = null, byte[] xmlPratica = null, byte[] moduloRiepilogo = null, List<byte[]> moduli = null, List<byte[]> allegati = null)
        {
            // Each argument is stored as given. The arrays and lists are kept by reference, so
            // later changes the caller makes to them show in this instance and in its JSON.
            this.IdAutore = idAutore;
            this.CodiceLivelloOrganigramma = codiceLivelloOrganigramma;
            this.IdPratica = idPratica;
            this.XmlPratica = xmlPratica;
            this.ModuloRiepilogo = moduloRiepilogo;
            this.Moduli = moduli;
            this.Allegati = allegati;
        }
        
        /// <summary>
        /// Gets or Sets IdAutore
        /// </summary>
        [DataMember(Name="idAutore", EmitDefaultValue=false)]
        public long? IdAutore { get; set; }
        /// <summary>
        /// Gets or Sets CodiceLivelloOrganigramma
        /// </summary>
        [DataMember(Name="codiceLivelloOrganigramma", EmitDefaultValue=false)]
        public string CodiceLivelloOrganigramma { get; set; }
        /// <summary>
        /// Gets or Sets IdPratica
        /// </summary>
        [DataMember(Name="idPratica", EmitDefaultValue=false)]
        public string IdPratica { get; set; }
        /// <summary>
        /// Gets or Sets XmlPratica
        /// </summary>
        [DataMember(Name="xmlPratica", EmitDefaultValue=false)]
        public byte[] XmlPratica { get; set; }
        /// <summary>
        /// Gets or Sets ModuloRiepilogo
        /// </summary>
        [DataMember(Name="moduloRiepilogo", EmitDefaultValue=false)]
        public byte[] ModuloRiepilogo { get; set; }
        /// <summary>
        /// Gets or Sets Moduli
        /// </summary>
        [DataMember(Name="moduli", EmitDefaultValue=false)]
        public List<byte[]> Moduli { get; set; }
        /// <summary>
        /// Gets or Sets Allegati
        /// </summary>
        [DataMember(Name="allegati", EmitDefaultValue=false)]
        public List<byte[]> Allegati { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Nullable and string members print their value, or nothing when null. The byte arrays
            // and lists go through StringBuilder.Append(object), so they print their type name,
            // not their bytes or element count.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaRequest {\n");
            sb.Append("  IdAutore: ").Append(IdAutore).Append("\n");
            sb.Append("  CodiceLivelloOrganigramma: ").Append(CodiceLivelloOrganigramma).Append("\n");
            sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
            sb.Append("  XmlPratica: ").Append(XmlPratica).Append("\n");
            sb.Append("  ModuloRiepilogo: ").Append(ModuloRiepilogo).Append("\n");
            sb.Append("  Moduli: ").Append(Moduli).Append("\n");
            sb.Append("  Allegati: ").Append(Allegati).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Json.NET writes each byte array as a base64 string and each list as a JSON array of
            // such strings; Formatting.Indented only adds line breaks and indentation.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast yields null for null input or for any other type, and the typed overload
            // then returns false.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaRequest);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsSuapeSuapeGetNumeroProtocolloPraticaRequest input)
        {
            // A null argument can never equal an existing instance, so it is rejected before any
            // member is read.
            if (input == null)
                return false;

            // Each member matches when both sides are null or both hold equal values: longs by
            // value, strings by ordinal content. The byte arrays go through object.Equals, so they
            // match only when both refer to the same array. The lists match when they are the same
            // list, or when both are non-null with equal length and the same array instances in
            // the same order, because SequenceEqual uses the default comparer. A null list never
            // matches an empty one.
            return 
                (
                    this.IdAutore == input.IdAutore ||
                    (this.IdAutore != null &&
                    this.IdAutore.Equals(input.IdAutore))
                ) && 
                (
                    this.CodiceLivelloOrganigramma == input.CodiceLivelloOrganigramma ||
                    (this.CodiceLivelloOrganigramma != null &&
                    this.CodiceLivelloOrganigramma.Equals(input.CodiceLivelloOrganigramma))
                ) && 
                (
                    this.IdPratica == input.IdPratica ||
                    (this.IdPratica != null &&
                    this.IdPratica.Equals(input.IdPratica))
                ) && 
                (
                    this.XmlPratica == input.XmlPratica ||
                    (this.XmlPratica != null &&
                    this.XmlPratica.Equals(input.XmlPratica))
                ) && 
                (
                    this.ModuloRiepilogo == input.ModuloRiepilogo ||
                    (this.ModuloRiepilogo != null &&
                    this.ModuloRiepilogo.Equals(input.ModuloRiepilogo))
                ) && 
                (
                    this.Moduli == input.Moduli ||
                    (this.Moduli != null &&
                    input.Moduli != null &&
                    this.Moduli.SequenceEqual(input.Moduli))
                ) && 
                (
                    this.Allegati == input.Allegati ||
                    (this.Allegati != null &&
                    input.Allegati != null &&
                    this.Allegati.SequenceEqual(input.Allegati))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Starts at 41 and, for each non-null member in declaration order, computes hash =
            // hash * 59 + memberHash. An instance with every member null hashes to 41; with only
            // IdAutore = 1 it is 41 * 59 + 1 = 2420. unchecked lets large products wrap instead of
            // throwing when the project compiles with overflow checking.
            unchecked // Overflow is fine, just wrap
            {
                int hashCode = 41;
                if (this.IdAutore != null)
                    hashCode = hashCode * 59 + this.IdAutore.GetHashCode();
                if (this.CodiceLivelloOrganigramma != null)
                    hashCode = hashCode * 59 + this.CodiceLivelloOrganigramma.GetHashCode();
                if (this.IdPratica != null)
                    hashCode = hashCode * 59 + this.IdPratica.GetHashCode();
                // Arrays and lists add their default object hashes, which depend on the instance
                // rather than on its contents.
                if (this.XmlPratica != null)
                    hashCode = hashCode * 59 + this.XmlPratica.GetHashCode();
                if (this.ModuloRiepilogo != null)
                    hashCode = hashCode * 59 + this.ModuloRiepilogo.GetHashCode();
                if (this.Moduli != null)
                    hashCode = hashCode * 59 + this.Moduli.GetHashCode();
                if (this.Allegati != null)
                    hashCode = hashCode * 59 + this.Allegati.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields an empty sequence, so this method never reports a validation result for any
            // instance.
            yield break;
        }
    }

}
