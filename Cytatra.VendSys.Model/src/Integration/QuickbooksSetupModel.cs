/*
 * QuickBooks connection settings as a data contract: the desktop fields from AppID to ENRqOnError
 * and the online OAuth fields from ConsumerKey to OAuthRefreshTokenExpiresAt. Every member, the
 * client secret and tokens included, is a DataMember and is serialized with the rest.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Integration
{
    /// <summary>
    /// The QuickBooks (desktop and online) connection of the company.
    /// </summary>
    [DataContract]
    public class QuickbooksSetupModel
    {
        [DataMember]
        public string AppID { get; set; }
        [DataMember]
        public string AppName { get; set; }
        [DataMember]
        public string QbFile { get; set; }
        [DataMember]
        public string Country { get; set; }
        /// <summary>
        /// The qbXML version is held as two short values, major and minor.
        /// </summary>
        [DataMember]
        public short QbXMLMajorVersion { get; set; }
        [DataMember]
        public short QbXMLMinorVersion { get; set; }
        [DataMember]
        public string ENConnectionType { get; set; }
        [DataMember]
        public string ENOpenMode { get; set; }
        [DataMember]
        public string ENRqOnError { get; set; }
        [DataMember]
        public string ConsumerKey { get; set; }
        [DataMember]
        public string ClientSecret { get; set; }
        [DataMember]
        public string Environment { get; set; }
        [DataMember]
        public string RealmId { get; set; }
        [DataMember]
        public string OAuthToken { get; set; }
        /// <summary>
        /// The access token's expiry is nullable but the refresh token's is not, so an unset
        /// refresh expiry reads as DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime? OAuthTokenExpiresAt { get; set; }
        [DataMember]
        public string OAuthRefreshToken { get; set; }
        [DataMember]
        public DateTime OAuthRefreshTokenExpiresAt { get; set; }
    }
}
