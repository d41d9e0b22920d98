/*
 * Loads a grid customization by description and saves a customize flag for a grid id, each through
 * a single service call on a client that is disposed afterwards.
 */
using Cytatra.VendSys.Model;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        #region Public Methods

        public CustomizeGridModel GetCustomizeGrid(string description)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetCustomizeGrid(Credential, description);
            }
        }

        public void SaveCustomizeGrid(int customizeGridId, bool customize)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.SaveCustomizeGrid(Credential, customizeGridId, customize);
            }
        }

        #endregion
    }
}
