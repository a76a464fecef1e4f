/*
 * Maps the JSON member "system.osd.text" to a string array for data-contract deserialization.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace ICV_400
{
    [DataContract]
    public class jsondesirialize
    {
        [DataMember(Name = "system.osd.text")]
        public string[] text { get; set; }
    }
}
