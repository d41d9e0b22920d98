using Cytatra.VendSys.Integration.Integrators;
using Cytatra.VendSys.Model.Integration;
using Cytatra.VendSys.WebServiceProxy;
using System.Collections.Generic;

namespace Cytatra.VendSys.Integration
{
	/// <summary>
	/// Creates a list of all <see cref="IIntegrator"/> objects that are registered.
	/// </summary>
	public static class IntegratorFactory
	{
		static System.Collections.Generic.List<IIntegrator> integrators;

		static QuickbooksSetupModel qbSetup;

        static IntegratorFactory()
		{
			// The QuickBooks setup is loaded once, when the class is first used, and is handed to
			// every QuickBooks Online integrator created after that.
			qbSetup = ClientProxy.Instance.GetQuickbooksSetup();
		}

        /// <summary>
        /// Gets an enumerator for the list of integrators.
        /// </summary>
        /// <returns>An IEnumerator for the list of <see cref="IIntegrator"/> objects.</returns>
        public static ICollection<IIntegrator> GetIntegrators()
        {
			// Each call builds new instances and replaces the saved list, so the reload below only
			// reaches the integrators from the most recent call.
			integrators = new List<IIntegrator>
			{
				new QuickbooksIntegrator(),
				new ExcelIntegrator(),
				new DynamicsIntegrator(),
				new QuickBooksOnlineIntegrator(qbSetup),
				new SageIntegrator(),
				new SageX3Integrator()
			};
            return integrators;
        }

		public static void ReloadQuickBooksSettings()
		{
			qbSetup = ClientProxy.Instance.GetQuickbooksSetup();
			if (integrators != null)
			{
				foreach (IIntegrator item in integrators)
				{
					if (item is QuickBooksOnlineIntegrator)
					{
						((QuickBooksOnlineIntegrator)item).Settings = qbSetup;
					}
				}
			}
		}
	}
}
