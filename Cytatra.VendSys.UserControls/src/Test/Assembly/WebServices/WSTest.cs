/*
 * Declares an empty public class in the web services test namespace.
 */
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;

namespace Cytatra.VendSys.Test.Assembly.WebServices
{
    public class WSTest
    {
    }
}
