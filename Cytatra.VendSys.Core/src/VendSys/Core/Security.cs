using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security;
using System.Windows.Forms;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.Core
{
    /// <summary>
    /// Stores current user details and supports permission checks and other
    /// maintenence of current user details.
    /// </summary>
    public static class Security
    {
        #region Properties

        /// <summary>
        /// The user currently logged in
        /// </summary>
        public static UserModel User { get; set; }

        /// <summary>
        /// The company logo
        /// </summary>
        public static Image Logo { get; set; }

        /// <summary>
        /// The company ID (short name)
        /// </summary>
        public static string CompanyID { get; set; }

        /// <summary>
        /// The company name (long name)
        /// </summary>
        public static string CompanyName
        {
            get
            {
                if (Company == null) return string.Empty;
                else return Company.CompanyName;
            }
        }

        /// <summary>
        /// Information about the current company
        /// </summary>
        public static CompanyInfoModel Company { get; set; }

        /// <summary>
        /// A list of permissions associated with the currnet user's user group
        /// </summary>
        public static HashSet<Permission> Permissions { get; set; }

        /// <summary>
        /// A list of program settings
        /// </summary>
        public static Dictionary<string, string> Settings { get; set; }

        /// <summary>
        /// all licensed companies
        /// </summary>
        public static CompanyLicenseDictionary LicensedCompanies { get; set; }

        /// <summary>
        /// Indicates whether a current user is logged in or not.
        /// </summary>
        public static bool IsLoggedIn { get; set; }

        /// <summary>
        /// Indicates the version of the current database
        /// </summary>
        public static string DBVersion { get; set; }

        /// <summary>
        /// The current database version as a version object
        /// </summary>
        public static Version DatabaseVersion
        {
            get
            {
                try
                {
                    return new Version(DBVersion);
                }
                catch
                {
                    return new Version("0.0.0.0");
                }
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes the Security class
        /// </summary>
        static Security()
        {
            //ensure objects are always initiated
            Permissions = new HashSet<Permission>();
            // Starting empty means HasPermission is false and setting lookups return defaults
            // until login loads real values.
            Settings = new Dictionary<string, string>();
        }

        #endregion

        #region Date Format Methods

        /// <summary>
        /// The date format on the system.
        /// </summary>
        public static string DateFormat
        {
            get { return Cytatra.VendSys.Core.International.LongDateFormat; }
        }

        /// <summary>
        /// The date time format used on the system.
        /// </summary>
        public static string DateTimeFormat
        {
            get { return Cytatra.VendSys.Core.International.LongDateAndTimeFormat; }
        }

        #endregion
        #region Schedule Setting Methods

        /// <summary>
        /// The start date of all schedules.
        /// </summary>
        public static DateTime ScheduleStartDate
        {
            get
            {
                if (Security.Settings != null && Security.Settings.ContainsKey("schedule.startdate"))
                    return DateTime.Parse(Security.Settings["schedule.startdate"]);

                // Default schedule start date (new)
                return new DateTime(2009, 1, 5);
            }
        }

        #endregion
        #region Show Route Transfer Costs Setting Methods

        /// <summary>
        /// Should route transfer costs be shown
        /// </summary>
        public static bool ShowRouteTransferCosts
        {
            get
            {
                if (Security.Settings != null && Security.Settings.ContainsKey("show.route.transfer.costs"))
                    if (Security.Settings["show.route.transfer.costs"] == "1")
                        return true;

                return false;
            }
        }
        #endregion
        #region Tax Rounding Setting Methods

        /// <summary>
        /// The rounding of tax(decimal places).
        /// </summary>
        public static int TaxRoundingDecimalPlaces
        {
            get
            {
                if (Security.Settings != null && Security.Settings.ContainsKey("tax.rounding.dp"))
                    return int.Parse(Security.Settings["tax.rounding.dp"]);

                // Return default value of 4
                return 4;
            }
        }

        #endregion

        /// <summary>
        /// Checks to see if the current user has the specified permission.
        /// </summary>
        /// <param name="perm">The Permission enum value representing the required permission.</param>
        /// <returns>True if the user has the specified permission, otherwise false.</returns>
        public static bool HasPermission(Permission perm)
        {
            if (Permissions.Contains(perm)) return true;
            return false;
        }

        #region Setting Management Methods

        public static string GetSetting(string label)
        {
            if (Settings.ContainsKey(label))
                return Settings[label];

            // Returns null for a missing label; use the overload with a default to avoid this.
            return null;
        }

        public static string GetSetting(string label, string defaultValueIfMissing)
        {
            if (Settings.ContainsKey(label))
                return Settings[label];

            return defaultValueIfMissing;
        }

        public static void SaveSetting(string label, string value)
        {
            if (Settings.ContainsKey(label))
                Settings[label] = value;
            else
                Settings.Add(label, value);
        }

        #endregion

        #region Company Methods

        public static void ChangeCompany(CompanyLicense company)
        {
            CompanyID = company.CompanyID;
            // Throws NullReferenceException when no Company has been loaded, after CompanyID has
            // already changed.
            Company.CompanyName = company.CompanyName;
        }

        #endregion

        #region Interface Mode Methods

        public static InterfaceStructureType GetInterfaceType()
        {
            if (Settings.ContainsKey("InterfaceStructure"))
                return (InterfaceStructureType)Int32.Parse(Settings["InterfaceStructure"]);

            //default for all other clients
            return InterfaceStructureType.Vend;
        }

        #endregion

        #region Access Denied Methods

        /// <summary>
        /// Displays an-already prepared, user-friendly access denied message.
        /// </summary>
        /// <param name="secEx">The SEcurityException containing the message.</param>
        public static void AccessDenied(SecurityException secEx)
        {
            // The exception message is inserted into the localized NoPermission text.
            MessageBox.Show(string.Format(Resources.Strings.NoPermission, secEx.Message),
                Resources.Strings.AccessDenied,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion
    }
}
