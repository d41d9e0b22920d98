/*
 * Explicit values from -1 to 3. Include is an alias of Yes, so both names share the value 1 and
 * compare equal.
 */
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Enums
{
    // Returned in API call as string value
    [DataContract]
    public enum BackorderOption
    {
        [EnumMember]
        Unknown = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Yes = 1,
        [EnumMember]
        No = 2,
        [EnumMember]
        AskCustomer = 3,
        [EnumMember]
        Include = Yes,
    }
}
