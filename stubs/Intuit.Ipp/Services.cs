// Stand-in for Intuit.Ipp.Core, .Security, .DataService, .QueryFilter and .Exception (QuickBooks Online SDK):
// queries and adds go to an in-process company (QuickBooksOnlineHost) that keeps everything it is sent.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using Intuit.Ipp.Data;

namespace Intuit.Ipp.Core
{
    /// <summary>
    /// Queries and adds are answered from QuickBooksOnlineHost in process, not by the QuickBooks
    /// Online REST service. The minor version, base URL and logging settings are kept but never
    /// read. Only a small part of the service's validation and query language is reproduced.
    /// </summary>
    public enum IntuitServicesType { QBO, QBD, IPS, None }

    public class ServiceContext
    {
        public ServiceContext(string realmId, IntuitServicesType serviceType, Intuit.Ipp.Security.IRequestValidator requestValidator)
        {
            RealmId = realmId;
            ServiceType = serviceType;
            RequestValidator = requestValidator;
        }

        public string RealmId { get; private set; }
        public IntuitServicesType ServiceType { get; private set; }
        public Intuit.Ipp.Security.IRequestValidator RequestValidator { get; private set; }
        public IppConfiguration IppConfiguration { get; } = new IppConfiguration();

        /// <summary>Throws the service's authentication error unless the context carries an access token.</summary>
        internal void Authorize()
        {
            var v = RequestValidator as Intuit.Ipp.Security.OAuth2RequestValidator;
            if (v == null || string.IsNullOrEmpty(v.AccessToken))
                throw new Intuit.Ipp.Exception.IdsException("Unauthorized: no access token");
            if (string.IsNullOrEmpty(RealmId))
                throw new Intuit.Ipp.Exception.IdsException("No company (realm id) given");
        }
    }

    public class IppConfiguration
    {
        public MinorVersion MinorVersion { get; } = new MinorVersion();
        public BaseUrl BaseUrl { get; } = new BaseUrl();
        public Logger Logger { get; } = new Logger();
    }

    public class MinorVersion { public string Qbo { get; set; } }
    public class BaseUrl { public string Qbo { get; set; } }
    public class Logger { public RequestLog RequestLog { get; } = new RequestLog(); }
    public class RequestLog { public bool EnableRequestResponseLogging { get; set; } public string ServiceRequestLoggingLocation { get; set; } }

    /// <summary>The stand-in's QuickBooks Online company: its entities by type, every query and every add it was sent.</summary>
    public static class QuickBooksOnlineHost
    {
        public static readonly List<IntuitEntity> Entities = new List<IntuitEntity>();
        public static readonly List<string> Queries = new List<string>();
        public static readonly List<IntuitEntity> Added = new List<IntuitEntity>();
        private static int nextId;

        static QuickBooksOnlineHost() { Reset(); }

        /// <summary>Empties the company back to a new one, which holds only its default income account.</summary>
        public static void Reset()
        {
            lock (Entities)
            {
                Entities.Clear();
                Queries.Clear();
                Added.Clear();
                nextId = 0;
                Store(new Account { Name = "Sales of Product Income", AccountType = "Income" });
            }
        }

        public static T Store<T>(T entity) where T : IntuitEntity
        {
            lock (Entities)
            {
                entity.Id = (++nextId).ToString();
                Entities.Add(entity);
                return entity;
            }
        }
    }
}

namespace Intuit.Ipp.Security
{
    public interface IRequestValidator { }

    public class OAuth2RequestValidator : IRequestValidator
    {
        public OAuth2RequestValidator(string accessToken) { AccessToken = accessToken; }
        public string AccessToken { get; private set; }
    }
}

namespace Intuit.Ipp.Exception
{
    public class IdsError
    {
        public IdsError(string message, string errorCode, string element, string detail)
        {
            Message = message;
            ErrorCode = errorCode;
            Element = element;
            Detail = detail;
        }

        public string Message { get; private set; }
        public string ErrorCode { get; private set; }
        public string Element { get; private set; }
        public string Detail { get; private set; }
    }

    public class IdsException : System.Exception
    {
        public IdsException(string message) : base(message) { }
        public IdsException(string message, System.Exception innerException) : base(message, innerException) { }
    }

    public class ValidationException : IdsException
    {
        public ValidationException(List<IdsError> errors) : base("ValidationException was thrown.") { InnerExceptions = errors; }
        public List<IdsError> InnerExceptions { get; private set; }
    }
}

namespace Intuit.Ipp.QueryFilter
{
    using Intuit.Ipp.Core;

    public class QueryService<T> where T : IntuitEntity
    {
        /// <summary>
        /// Only one equality condition on a property of T is understood. AND, other operators,
        /// ORDER BY and a select list other than * fail as parse errors here, though the real
        /// service accepts them.
        /// </summary>
        private static readonly Regex Query = new Regex(@"^\s*select\s+\*\s+from\s+(\w+)(?:\s+where\s+(\w+)\s*=\s*'((?:[^'\\]|\\.)*)')?(?:\s+startposition\s+(\d+))?(?:\s+maxresults\s+(\d+))?\s*$", RegexOptions.IgnoreCase);
        private readonly ServiceContext context;

        public QueryService(ServiceContext context) { this.context = context; }

        /// <summary>Answers "Select * From Entity [Where Field='value'] [StartPosition n] [MaxResults m]" from the company's entities.</summary>
        public ReadOnlyCollection<T> ExecuteIdsQuery(string idsQuery)
        {
            context.Authorize();
            Match m = Query.Match(idsQuery);
            if (!m.Success || !string.Equals(m.Groups[1].Value, typeof(T).Name, System.StringComparison.OrdinalIgnoreCase))
                throw new Intuit.Ipp.Exception.IdsException("QueryParserError: Invalid query: " + idsQuery);
            lock (QuickBooksOnlineHost.Entities)
            {
                QuickBooksOnlineHost.Queries.Add(idsQuery);
                IEnumerable<T> found = QuickBooksOnlineHost.Entities.OfType<T>();
                if (m.Groups[2].Success)
                {
                    var property = typeof(T).GetProperty(m.Groups[2].Value);
                    if (property == null)
                        throw new Intuit.Ipp.Exception.IdsException("QueryValidationError: property '" + m.Groups[2].Value + "' is not queryable");
                    string value = Regex.Unescape(m.Groups[3].Value);
                    found = found.Where(e => System.Convert.ToString(property.GetValue(e)) == value);
                }
                int start = m.Groups[4].Success ? int.Parse(m.Groups[4].Value) : 1;
                int max = m.Groups[5].Success ? int.Parse(m.Groups[5].Value) : 100;
                return found.Skip(start - 1).Take(max).ToList().AsReadOnly();
            }
        }
    }
}

namespace Intuit.Ipp.DataService
{
    using Intuit.Ipp.Core;
    using Intuit.Ipp.Exception;

    public class DataService
    {
        private readonly ServiceContext context;

        public DataService(ServiceContext context) { this.context = context; }

        /// <summary>Stores the entity in the company with a new Id and returns it; transactions must name a known customer and named entities a name.</summary>
        public T Add<T>(T entity) where T : IntuitEntity
        {
            context.Authorize();
            var errors = new List<IdsError>();
            var txn = entity as Transaction;
            // Any entity that is a Transaction must name an existing Customer here, while the real
            // service asks for a customer only on types that carry one. Apart from this, only an
            // item's Name is checked.
            if (txn != null && (txn.CustomerRef == null || !QuickBooksOnlineHost.Entities.OfType<Customer>().Any(c => c.Id == txn.CustomerRef.Value)))
                errors.Add(new IdsError("Invalid Reference Id", "2500", "CustomerRef", "Invalid Reference Id : Customer assigned to this transaction has been deleted or does not exist."));
            var item = entity as Item;
            if (item != null && string.IsNullOrEmpty(item.Name))
                errors.Add(new IdsError("Required param missing", "2020", "Name", "Required parameter Name is missing in the request"));
            if (errors.Count > 0)
                throw new IdsException("ValidationException was thrown.", new ValidationException(errors));
            lock (QuickBooksOnlineHost.Entities)
            {
                QuickBooksOnlineHost.Added.Add(entity);
                return QuickBooksOnlineHost.Store(entity);
            }
        }
    }
}
