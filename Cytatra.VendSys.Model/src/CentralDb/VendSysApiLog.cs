/*
 * Records one outbound API call: when it was sent, its URL and body, and the HTTP status code,
 * message and response body, all as text.
 */
using System;

namespace Cytatra.VendSys.Model.CentralDb
{
    public class VendSysApiLog
    {
        public DateTime RequestTime { get; set; }
        public string RequestUrl { get; set; }
        public string RequestBody { get; set; }
        public string HttpResponseCode { get; set; }
        public string HttpResponseMessage { get; set; }
        public string ResponseBody { get; set; }
    }
}
