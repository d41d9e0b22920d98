using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model
{
    /// <summary>
    /// The caller's credential, passed first to every call of the service: the company the user
    /// works in and the user's login.
    /// </summary>
    [DataContract]
    public class SecurityInfo
    {
        [DataMember]
        public string CompanyID { get; set; }
        [DataMember]
        public string Username { get; set; }
        [DataMember]
        public string Password { get; set; }
    }
}
