/*
 * Holds an account contact's names, role id, phone, fax and email details, and the ids of the
 * locations the contact is linked to. GetLocationsXml turns those ids into an XML string.
 */
using System.Collections.Generic;
using System.Text;

namespace Cytatra.VendSys.Model.Account {

    public class AccountContactModel {
        public int Id { get; set; }
        public int AccountId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
        public int AccountContactRoleId { get; set; }
        public string OfficePhone { get; set; }
        public string OfficePhoneExt { get; set; }
        public string CellPhone { get; set; }
        public string Fax { get; set; }
        public string EmailAddress { get; set; }
        public bool EmailDeliverySlip { get; set; }
        public List<int>  Locations  { get; set; }

        /// <summary>
        /// A null or empty Locations list gives &lt;root&gt;&lt;/root&gt;, and ids 4 and 9 give
        /// &lt;root&gt;&lt;location&gt;&lt;id&gt;4&lt;/id&gt;&lt;/location&gt;&lt;location&gt;&lt;id&gt;9&lt;/id&gt;&lt;/location&gt;&lt;/root&gt;.
        /// </summary>
        public  string  GetLocationsXml() {
            var xml = new StringBuilder("<root>");
            if (Locations != null) {
                foreach (var lid in Locations) {
                    xml.Append(string.Format(@"<location><id>{0}</id></location>", lid));
                }
            }
            xml.Append("</root>");
            return xml.ToString();
        }

    }
}
