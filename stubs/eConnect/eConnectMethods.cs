// Stand-in for Microsoft.Dynamics.GP.eConnect (the Dynamics GP eConnect client): documents go to an
// in-process GP company (eConnectHost) that keeps them, and record queries answer from its customers and vendors.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Microsoft.Dynamics.GP.eConnect
{
    public static class EnumTypes
    {
        public enum ConnectionStringType { SqlClient, OleDb }
        public enum SchemaValidationType { None, XSD }
    }

    public class eConnectException : Exception
    {
        public eConnectException(string message) : base(message) { }
    }

    /// <summary>The stand-in's GP company: its customer and vendor ids, and every document it received.</summary>
    public static class eConnectHost
    {
        public static readonly HashSet<string> Customers = new HashSet<string>();
        public static readonly HashSet<string> Vendors = new HashSet<string>();
        /// <summary>Each document accepted by eConnect_EntryPoint, as the XML text sent.</summary>
        public static readonly List<string> Documents = new List<string>();
        /// <summary>Each query sent to eConnect_Requester, as the XML text sent.</summary>
        public static readonly List<string> Requests = new List<string>();

        public static void Reset()
        {
            Customers.Clear();
            Vendors.Clear();
            Documents.Clear();
            Requests.Clear();
        }
    }

    public class eConnectMethods : IDisposable
    {
        /// <summary>Answers an eConnectOut query with the record ids found; a record that does not exist is an error.</summary>
        public string eConnect_Requester(string connectionString, EnumTypes.ConnectionStringType connectionType, string sXml)
        {
            Connect(connectionString);
            var doc = new XmlDocument();
            doc.LoadXml(sXml);
            lock (eConnectHost.Requests) eConnectHost.Requests.Add(sXml);
            var result = new XmlDocument();
            XmlElement root = result.CreateElement("root");
            result.AppendChild(root);
            foreach (XmlNode q in doc.SelectNodes("//eConnectOut"))
            {
                string docType = q.SelectSingleNode("DOCTYPE")?.InnerText;
                string id = q.SelectSingleNode("INDEX1FROM")?.InnerText;
                HashSet<string> known = docType == "Customer" ? eConnectHost.Customers : docType == "Vendor" ? eConnectHost.Vendors : null;
                if (known == null)
                    throw new eConnectException("Unsupported document type '" + docType + "'");
                if (!known.Contains(id))
                    throw new eConnectException(docType + " '" + id + "' does not exist");
                XmlElement rec = result.CreateElement(docType);
                rec.InnerText = id;
                root.AppendChild(rec);
            }
            return result.OuterXml;
        }

        /// <summary>Takes a document in; sales documents must name a known customer and purchase/payables documents a known vendor.</summary>
        public bool eConnect_EntryPoint(string connectionString, EnumTypes.ConnectionStringType connectionType, string sXml, EnumTypes.SchemaValidationType validationType, string validationSchema)
        {
            Connect(connectionString);
            var doc = new XmlDocument();
            doc.LoadXml(sXml);
            foreach (string customer in doc.SelectNodes("//SOPTransactionType//CUSTNMBR").Cast<XmlNode>().Select(n => n.InnerText).Distinct())
                if (!eConnectHost.Customers.Contains(customer))
                    throw new eConnectException("Error Number = 1  Stored Procedure= taSopHdrIvcInsert  Error Description = Customer number " + customer + " does not exist");
            foreach (string vendor in doc.SelectNodes("//POPEnterMatchInvoiceType//VENDORID | //PMTransactionType//VENDORID").Cast<XmlNode>().Select(n => n.InnerText).Distinct())
                if (!eConnectHost.Vendors.Contains(vendor))
                    throw new eConnectException("Error Number = 2  Stored Procedure= taPopEnterMatchInvHdr  Error Description = Vendor ID " + vendor + " does not exist");
            lock (eConnectHost.Documents) eConnectHost.Documents.Add(sXml);
            return true;
        }

        private static void Connect(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
                throw new eConnectException("The ConnectionString property has not been initialized.");
        }

        public void Dispose() { }
    }
}
