// Stand-in for Sage.Peachtree.API (Sage 50 US SDK): session, companies, factories and sales documents,
// kept by an in-process host (SageHost) that records every document saved.
using System;
using System.Collections.Generic;
using System.Linq;
using Sage.Peachtree.API.Exceptions;

namespace Sage.Peachtree.API
{
    public enum AuthorizationResult { Undetermined, Pending, Approved, Rejected, Removed }

    /// <summary>The stand-in's Sage 50 installation: its companies, and whether this application may open each.</summary>
    public static class SageHost
    {
        public class CompanyData
        {
            public CompanyData(string serverName, string companyName, string path)
            {
                Identifier = new CompanyIdentifier(serverName, companyName, path);
            }

            public CompanyIdentifier Identifier { get; private set; }
            public AuthorizationResult Access = AuthorizationResult.Approved;
            public readonly List<Customer> Customers = new List<Customer>();
            public readonly List<Vendor> Vendors = new List<Vendor>();
            public readonly List<Employee> Employees = new List<Employee>();
            public readonly List<InventoryItem> InventoryItems = new List<InventoryItem>();
            /// <summary>Every SalesInvoice and CustomerCreditMemo saved, in order.</summary>
            public readonly List<object> Saved = new List<object>();
        }

        public static readonly List<CompanyData> Companies = new List<CompanyData>();

        internal static CompanyData Find(CompanyIdentifier id)
        {
            CompanyData data = Companies.FirstOrDefault(c => c.Identifier == id);
            if (data == null) throw new PeachtreeException("Company '" + id?.CompanyName + "' not found");
            return data;
        }
    }

    public class CompanyIdentifier
    {
        internal CompanyIdentifier(string serverName, string companyName, string path)
        {
            ServerName = serverName;
            CompanyName = companyName;
            Path = path;
        }

        public string ServerName { get; private set; }
        public string CompanyName { get; private set; }
        public string Path { get; private set; }
    }

    public class CompanyIdentifierList : List<CompanyIdentifier>
    {
        internal CompanyIdentifierList(IEnumerable<CompanyIdentifier> ids) : base(ids) { }
    }

    public class PeachtreeSession : IDisposable
    {
        public bool SessionActive { get; private set; }

        /// <summary>
        /// Accepts any non-empty identifier, whereas the real SDK also checks that the identifier
        /// is valid and has not expired.
        /// </summary>
        public void Begin(string applicationIdentifier)
        {
            if (string.IsNullOrEmpty(applicationIdentifier))
                throw new ApplicationIdentifierRejectedException("No application identifier was given.");
            SessionActive = true;
        }

        public void End() { SessionActive = false; }

        public CompanyIdentifierList CompanyList() { return CompanyList(null); }

        /// <summary>The companies on the given server (all of them when no server is named).</summary>
        public CompanyIdentifierList CompanyList(string serverName)
        {
            CheckActive();
            return new CompanyIdentifierList(SageHost.Companies.Select(c => c.Identifier)
                .Where(c => string.IsNullOrEmpty(serverName) || string.Equals(c.ServerName, serverName, StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>
        /// Returns the flag stored in SageHost at once, whereas the real SDK can ask the Sage 50
        /// user to approve the application and reports Pending until then.
        /// </summary>
        public AuthorizationResult RequestAccess(CompanyIdentifier company)
        {
            CheckActive();
            return SageHost.Find(company).Access;
        }

        public Company Open(CompanyIdentifier company)
        {
            CheckActive();
            SageHost.CompanyData data = SageHost.Find(company);
            if (data.Access != AuthorizationResult.Approved)
                throw new AuthorizationException("Access to company '" + company.CompanyName + "' is " + data.Access);
            return new Company(data);
        }

        private void CheckActive()
        {
            if (!SessionActive) throw new PeachtreeException("The session has not begun.");
        }

        public void Dispose() { End(); }
    }

    public class Company
    {
        private readonly SageHost.CompanyData data;

        internal Company(SageHost.CompanyData data)
        {
            this.data = data;
            Factories = new Factories(this, data);
        }

        public CompanyIdentifier CompanyIdentifier { get { return data.Identifier; } }
        public bool IsClosed { get; private set; }
        public Factories Factories { get; private set; }

        public void Close() { IsClosed = true; }

        internal void CheckOpen()
        {
            if (IsClosed) throw new PeachtreeException("The company is closed.");
        }
    }

    public class Factories
    {
        internal Factories(Company company, SageHost.CompanyData data)
        {
            CustomerFactory = new CustomerFactory(company, data);
            VendorFactory = new VendorFactory(company, data);
            EmployeeFactory = new EmployeeFactory(company, data);
            InventoryItemFactory = new InventoryItemFactory(company, data);
            SalesInvoiceFactory = new SalesInvoiceFactory(company, data);
            CustomerCreditMemoFactory = new CustomerCreditMemoFactory(company, data);
        }

        public CustomerFactory CustomerFactory { get; private set; }
        public VendorFactory VendorFactory { get; private set; }
        public EmployeeFactory EmployeeFactory { get; private set; }
        public InventoryItemFactory InventoryItemFactory { get; private set; }
        public SalesInvoiceFactory SalesInvoiceFactory { get; private set; }
        public CustomerCreditMemoFactory CustomerCreditMemoFactory { get; private set; }
    }

    public abstract class Factory
    {
        protected readonly Company company;
        protected readonly SageHost.CompanyData data;
        internal Factory(Company company, SageHost.CompanyData data) { this.company = company; this.data = data; }
    }

    public class CustomerFactory : Factory
    {
        internal CustomerFactory(Company c, SageHost.CompanyData d) : base(c, d) { }
        public CustomerList List() { company.CheckOpen(); return new CustomerList(() => data.Customers.ToList()); }
    }

    public class VendorFactory : Factory
    {
        internal VendorFactory(Company c, SageHost.CompanyData d) : base(c, d) { }
        public VendorList List() { company.CheckOpen(); return new VendorList(() => data.Vendors.ToList()); }
    }

    public class EmployeeFactory : Factory
    {
        internal EmployeeFactory(Company c, SageHost.CompanyData d) : base(c, d) { }
        public EmployeeList List() { company.CheckOpen(); return new EmployeeList(() => data.Employees.ToList()); }
    }

    public class InventoryItemFactory : Factory
    {
        internal InventoryItemFactory(Company c, SageHost.CompanyData d) : base(c, d) { }
        public InventoryItemList List() { company.CheckOpen(); return new InventoryItemList(() => data.InventoryItems.ToList()); }
    }

    public class SalesInvoiceFactory : Factory
    {
        internal SalesInvoiceFactory(Company c, SageHost.CompanyData d) : base(c, d) { }
        public SalesInvoice Create() { company.CheckOpen(); return new SalesInvoice(company, data); }
    }

    public class CustomerCreditMemoFactory : Factory
    {
        internal CustomerCreditMemoFactory(Company c, SageHost.CompanyData d) : base(c, d) { }
        public CustomerCreditMemo Create() { company.CheckOpen(); return new CustomerCreditMemo(company, data); }
    }

    public class SalesLine
    {
        public decimal Amount { get; set; }
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public string Description { get; set; }
        public EntityReference<InventoryItem> InventoryItemReference { get; set; }
        public EntityReference<Account> AccountReference { get; set; }
        public int SalesTaxType { get; set; }
    }

    public class SalesInvoiceSalesLine : SalesLine { }
    public class CustomerCreditMemoSalesLine : SalesLine { }

    public class Address
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }

    public class NameAndAddress
    {
        public string Name { get; set; }
        public Address Address { get; } = new Address();
    }

    /// <summary>A customer sales document; Save records it in the company once it names a customer.</summary>
    public abstract class SalesDocument<TLine> where TLine : SalesLine, new()
    {
        private readonly Company company;
        private readonly SageHost.CompanyData data;

        internal SalesDocument(Company company, SageHost.CompanyData data) { this.company = company; this.data = data; }

        public EntityReference<Customer> CustomerReference { get; set; }
        public EntityReference<Employee> SalesRepresentativeReference { get; set; }
        public string ReferenceNumber { get; set; }
        public DateTime Date { get; set; }
        public string CustomerNote { get; set; }
        public string CustomerPurchaseOrderNumber { get; set; }
        public List<TLine> SalesLines { get; } = new List<TLine>();

        public TLine AddSalesLine()
        {
            var line = new TLine();
            SalesLines.Add(line);
            return line;
        }

        public void Save()
        {
            // Checks only that the customer is one of the company's customers and then keeps the
            // document in SageHost, whereas the real Save validates the whole document and writes
            // it to the company's data.
            company.CheckOpen();
            if (CustomerReference == null || !data.Customers.Contains(CustomerReference.Entity))
                throw new ValidationException("A valid customer is required.");
            lock (data.Saved)
                if (!data.Saved.Contains(this)) data.Saved.Add(this);
        }
    }

    public class SalesInvoice : SalesDocument<SalesInvoiceSalesLine>
    {
        internal SalesInvoice(Company c, SageHost.CompanyData d) : base(c, d) { }
        public NameAndAddress ShipToAddress { get; } = new NameAndAddress();
    }

    public class CustomerCreditMemo : SalesDocument<CustomerCreditMemoSalesLine>
    {
        internal CustomerCreditMemo(Company c, SageHost.CompanyData d) : base(c, d) { }
    }
}
