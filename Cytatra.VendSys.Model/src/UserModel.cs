/*
 * The logged-in user as sent through the service, with login details, name, administrator flag, an
 * optional route and startup preferences.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model
{
    /// <summary>
    /// The logged-in user.
    /// </summary>
    [DataContract]
    public class UserModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Username { get; set; }
        /// <summary>
        /// The password is a data member, so it travels with every serialized copy of this model.
        /// </summary>
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public string EmailAddress { get; set; }
        [DataMember]
        public bool IsAdministrator { get; set; }
        /// <summary>
        /// RouteId is null when the user is not tied to a route.
        /// </summary>
        [DataMember]
        public int? RouteId { get; set; }
        /// <summary>
        /// This flag is worded in the negative, so its default of false means the setup screen is
        /// shown at startup.
        /// </summary>
        [DataMember]
        public bool DontShowSetupAtStartup { get; set; }
        [DataMember]
        public string NewVersion { get; set; }
    }
}
