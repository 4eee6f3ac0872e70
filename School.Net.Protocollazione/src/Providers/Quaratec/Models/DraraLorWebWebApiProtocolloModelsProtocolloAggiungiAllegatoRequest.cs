    using System;
    using System.Linq;
    using System.Text;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.ComponentModel.DataAnnotations;

    namespace School.Net.Protocollazione.Providers.Quaratec.Models
     {
        /// <summary>
        /// Request to add attachments to a pratica. A null property is omitted from the JSON.
        /// GeneraMarcatura = false is still written, because the default of bool? is null, so false
        /// and "not set" reach the server differently.
        /// </summary>
        [DataContract]
        public class DraraLorWebWebApiProtocolloModelsProtocolloAggiungiAllegatoRequest :  IEquatable<DraraLorWebWebApiProtocolloModelsProtocolloAggiungiAllegatoRequest>, IValidatableObject
        { 
            /// <summary>
            /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsProtocolloAggiungiAllegatoRequest" /> class.
            /// </summary>
            /// <param name="idPratica">IdPratica.</param>
            /// <param name="allegati">Allegati.</param>
            /// <param name="idRegistro">IdRegistro.</param>
            /// <param name="generaMarcatura">GeneraMarcatura.</param>
            public DraraLorWebWebApiProtocolloModelsProtocolloAggiungiAllegatoRequest(long? idPratica = default(long?), List<DraraLorWebWebApiProtocolloModelsAllegatoWSModel> allegati = default(List<DraraLorWebWebApiProtocolloModelsAllegatoWSModel>), long? idRegistro = default(long?), bool? generaMarcatura = default(bool?))
            {
                
                
                this.IdPratica = idPratica;
                
                // The caller's list is kept by reference, not copied. An empty list is written as
                // [] in the JSON, while a null list is left out.
                this.Allegati = allegati;
                
                this.IdRegistro = idRegistro;
                
                this.GeneraMarcatura = generaMarcatura;
                
            }
            
            /// <summary>
            /// Gets or Sets IdPratica
            /// </summary>
            [DataMember(Name="idPratica", EmitDefaultValue=false)]
            public long? IdPratica { get; set; }
            
            /// <summary>
            /// Gets or Sets Allegati
            /// </summary>
            [DataMember(Name="allegati", EmitDefaultValue=false)]
            public List<DraraLorWebWebApiProtocolloModelsAllegatoWSModel> Allegati { get; set; }
            
            /// <summary>
            /// Gets or Sets IdRegistro
            /// </summary>
            [DataMember(Name="idRegistro", EmitDefaultValue=false)]
            public long? IdRegistro { get; set; }
            
            /// <summary>
            /// Gets or Sets GeneraMarcatura
            /// </summary>
            [DataMember(Name="generaMarcatura", EmitDefaultValue=false)]
            public bool? GeneraMarcatura { get; set; }

            /// <summary>
            /// Returns the string presentation of the object
            /// </summary>
            /// <returns>String presentation of the object</returns>
            public override string ToString()
            {
                var sb = new StringBuilder();
                sb.Append("class DraraLorWebWebApiProtocolloModelsProtocolloAggiungiAllegatoRequest {\n");
                
                sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
                // List<T>.ToString prints the type name, so the attachments themselves never
                // appear in this text.
                sb.Append("  Allegati: ").Append(Allegati).Append("\n");
                sb.Append("  IdRegistro: ").Append(IdRegistro).Append("\n");
                sb.Append("  GeneraMarcatura: ").Append(GeneraMarcatura).Append("\n");
                sb.Append("}\n");
                return sb.ToString();
            }

            /// <summary>
            /// Returns the JSON string presentation of the object
            /// </summary>
            /// <returns>JSON string presentation of the object</returns>
            public virtual string ToJson()
            {
                return JsonConvert.SerializeObject(this, Formatting.Indented);
            }

            /// <summary>
            /// Returns true if objects are equal
            /// </summary>
            /// <param name="input">Object to be compared</param>
            /// <returns>Boolean</returns>
            public override bool Equals(object input)
            {
                return this.Equals(input as DraraLorWebWebApiProtocolloModelsProtocolloAggiungiAllegatoRequest);
            }

            /// <summary>
            /// Returns true if DraraLorWebWebApiProtocolloModelsProtocolloAggiungiAllegatoRequest instances are equal
            /// </summary>
            /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsProtocolloAggiungiAllegatoRequest to be compared</param>
            /// <returns>Boolean</returns>
            public bool Equals(DraraLorWebWebApiProtocolloModelsProtocolloAggiungiAllegatoRequest input)
            {
                if (input == null)
                    return false;

                // Allegati is compared element by element, in order, with SequenceEqual. Each pair
                // goes through the element type's Equals. Reordering the attachments makes two
                // requests unequal, and a null list never equals an empty one.
                return 
                    (
                        this.IdPratica == input.IdPratica ||
                        (this.IdPratica != null &&
                        this.IdPratica.Equals(input.IdPratica))
                    ) && 
                    (
                        this.Allegati == input.Allegati ||
                        this.Allegati != null &&
                        input.Allegati != null &&
                        this.Allegati.SequenceEqual(input.Allegati)
                    ) && 
                    (
                        this.IdRegistro == input.IdRegistro ||
                        (this.IdRegistro != null &&
                        this.IdRegistro.Equals(input.IdRegistro))
                    ) && 
                    (
                        this.GeneraMarcatura == input.GeneraMarcatura ||
                        (this.GeneraMarcatura != null &&
                        this.GeneraMarcatura.Equals(input.GeneraMarcatura))
                    );
            }

            /// <summary>
            /// Gets the hash code
            /// </summary>
            /// <returns>Hash code</returns>
            public override int GetHashCode()
            {
                unchecked // Overflow is fine, just wrap
                {
                    // Start from 41 and mix in each non-null property as hash * 59 + property
                    // hash. Example: with only IdRegistro = 3 set, the result is 41 * 59 + 3 =
                    // 2422. With nothing set, it stays 41.
                    int hashCode = 41;
                    if (this.IdPratica != null)
                        hashCode = hashCode * 59 + this.IdPratica.GetHashCode();
                    if (this.Allegati != null)
                        hashCode = hashCode * 59 + this.Allegati.GetHashCode();
                    if (this.IdRegistro != null)
                        hashCode = hashCode * 59 + this.IdRegistro.GetHashCode();
                    if (this.GeneraMarcatura != null)
                        hashCode = hashCode * 59 + this.GeneraMarcatura.GetHashCode();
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
                // Yields no results, so validation always passes. Neither IdPratica nor Allegati
                // is required here.
                yield break;
            }
        }
    }
