using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json.Linq;

namespace AlbeDex.Web.ANPR.C020.Models
{
    /// <summary>
    /// Gets or Sets TipoInfoValore
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum TipoInfoValore
    {
        /// <summary>
        /// Enum A for value: A
        /// </summary>
        [EnumMember(Value = "A")]
        A = 1,

        /// <summary>
        /// Enum N for value: N
        /// </summary>
        [EnumMember(Value = "N")]
        N = 2,

        /// <summary>
        /// Enum S for value: S
        /// </summary>
        [EnumMember(Value = "S")]
        S = 3
    }

}
