/*
 * Holds the string keys under which connection and account settings are looked up; the constants
 * are key names, not the settings themselves.
 */
namespace Cytatra.VendSys.Model.WellsFargo
{
	public static class WellsFargoSettings
	{
		/// <summary>
		/// All seven keys share one dotted prefix, so a lookup must use these exact strings.
		/// </summary>
		public const string SERVER = "wells.fargo.arp.server";
		public const string PORT = "wells.fargo.arp.port";
		public const string USERNAME = "wells.fargo.arp.username";
		public const string PASSWORD = "wells.fargo.arp.password";
		public const string REMOTE_PATH = "wells.fargo.arp.remote.path";
		public const string BANK_ID = "wells.fargo.arp.bank.id";
		public const string ACCOUNT_NUMBER = "wells.fargo.arp.account.number";
	}
}
