// Stand-in for the VendSys back-end server (account contacts): the contacts an account is saved with (AccountModel.ContactsXml),
// kept in the account's contact and contact-location tables that GetAccount answers with.
using System;
using System.Data;
using System.Linq;
using System.Xml;
using Cytatra.VendSys.Model.Account;

namespace VendSysServer
{
    public static partial class DataService
    {
        /// <summary>
        /// Each contact sent replaces the row of its id (a new one, of an id below 1, gets the next id; a deleted one is removed)
        /// under the account, its role named from its role id; its locations replace those it had.
        /// </summary>
        static void StoreAccountContacts(AccountModel account, int accountId)
        {
            if (string.IsNullOrEmpty(account.ContactsXml)) return;
            Func<string, DataTable> part = name => data.Tables.Cast<DataTable>().First(t => t.TableName.StartsWith("Account_") && AnswerName(t) == name);
            DataTable contacts = part("AccountContact"), locations = part("AccountContactLocation");
            var document = new XmlDocument();
            document.LoadXml(account.ContactsXml);
            foreach (XmlElement contact in document.DocumentElement.SelectNodes("contact"))
            {
                Func<string, string> text = name => contact[name] == null || contact[name].InnerText == "" ? null : contact[name].InnerText;
                Func<string, object> number = name => text(name) == null ? (object)DBNull.Value : long.Parse(text(name));
                var id = int.Parse(text("id"));
                var row = contacts.Rows.Cast<DataRow>().FirstOrDefault(r => id > 0 && Equals(r["Id"], id));
                locations.Rows.Cast<DataRow>().Where(r => row != null && Equals(r["AccountContactId"], id)).ToList().ForEach(locations.Rows.Remove);
                if (text("deleted") == "1")
                {
                    if (row != null) contacts.Rows.Remove(row);
                    continue;
                }
                if (row == null)
                {
                    row = contacts.NewRow();
                    row["Id"] = id > 0 ? id : contacts.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Id"])).DefaultIfEmpty(0).Max() + 1;
                    contacts.Rows.Add(row);
                }
                var roleId = int.Parse(text("roleId"));
                row["AccountId"] = accountId;
                row["FirstName"] = (object)text("first") ?? DBNull.Value;
                row["LastName"] = (object)text("last") ?? DBNull.Value;
                row["AccountContactRoleId"] = roleId;
                row["Role"] = (object)Description("AccountContactRole", roleId) ?? DBNull.Value;
                row["EmailAddress"] = (object)text("email") ?? DBNull.Value;
                row["OfficePhone"] = number("office");
                row["OfficePhoneExt"] = number("officeext");
                row["CellPhone"] = number("cell");
                row["Fax"] = number("fax");
                row["EmailDeliverySlip"] = text("emailDeliverySlip") == "1";
                row["IsCommissionPayee"] = text("commPayee") == "1";
                row["Deleted"] = false;
                foreach (XmlNode location in contact["locations"]?.ChildNodes.Cast<XmlNode>() ?? new XmlNode[0])
                    locations.Rows.Add(accountId, row["Id"], int.Parse(location.InnerText));
            }
        }
    }
}
