/*
 * A web user with a username and version string, plus role ids, licenses and account ids held as
 * lists.
 */
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.CentralDb
{
    public class WebUser
    {
        public int WebUserId { get; set; }

        public string VendSysUsername { get; set; }

        public string MobileWebVersion { get; set; }

        public List<int> Roles { get; set; }

        public List<WebLicense> Licenses { get; set; }

        public List<int> Accounts { get; set; }
    }
}
