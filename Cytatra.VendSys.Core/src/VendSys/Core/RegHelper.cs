/*
 * Keeps application settings in the current user's registry under one application key, and probes
 * the machine for installed software. The static constructor makes sure the company and
 * application keys exist. Each get and set method passes its root and key name through CreateKey,
 * which creates the subkey if needed and returns the full path that Registry.GetValue or SetValue
 * then uses.
 */
using System;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.Win32;

namespace Cytatra.VendSys.Core
{
    public class RegHelper
    {
        #region Registry Roots

        /// <summary>
        /// This is the only root that CreateKey and GetKey accept; any other string makes them
        /// throw NotSupportedException.
        /// </summary>
        public const string HKCU = "HKEY_CURRENT_USER";

        #endregion

        // Registry constants
        private const string COMPANY_BASE = @"SOFTWARE\Cytatra Software Solutions";
        /// <summary>
        /// Every key this class reads, writes or creates sits under this path below the
        /// current-user root.
        /// </summary>
        private const string APP_BASE = @"SOFTWARE\Cytatra Software Solutions\Vendsys";

        public const string UI_REGKEY = "UserInterface";

        public const string REG_DEFAULT_WINDOW_STATE = "DefaultWindowState";
        public const string REG_MAIN_WINDOW_WIDTH = "MainWindowWidth";
        public const string REG_MAIN_WINDOW_HEIGHT = "MainWindowHeight";
        public const string REG_MAIN_WINDOW_STATE = "MainWindowState";
        public const string REG_MAIN_WINDOW_X = "MainWindowX";
        public const string REG_MAIN_WINDOW_Y = "MainWindowY";
        public const string REG_COMMISSION = "Commission";
        public const string REG_SERVICING = "Servicing";

        /// <summary>
        /// Shared security descriptor applied whenever the static constructor or CreateKey creates
        /// a key; when the user name cannot be mapped, it holds no rule.
        /// </summary>
        private static RegistrySecurity rs;

        static RegHelper()
        {
            // Setup registry secuirty to cover potential access problems

            // Get current windows user 
            string winUser = WindowsIdentity.GetCurrent().Name;

            // Add registry access rule for this user
            rs = new RegistrySecurity();
            try
            {
                rs.AddAccessRule(new RegistryAccessRule(winUser,
                    RegistryRights.QueryValues | RegistryRights.SetValue | RegistryRights.CreateSubKey | RegistryRights.EnumerateSubKeys | RegistryRights.Notify | RegistryRights.ReadPermissions,
                    InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow));
            }
            catch (IdentityNotMappedException)
            {
                // Mono maps no user name to a Windows SID: its registry keeps no access rules, so
                // the keys are created without one.
            }

            // Reserve app code company level default key
            RegistryKey default_base_key = Registry.CurrentUser;

            // Keys that already exist are left as they are, so the access rule only reaches keys
            // created here.
            if (default_base_key.OpenSubKey(COMPANY_BASE, true) == null)
                default_base_key.CreateSubKey(COMPANY_BASE, RegistryKeyPermissionCheck.Default, rs);

            if (default_base_key.OpenSubKey(APP_BASE, true) == null)
                default_base_key.CreateSubKey(APP_BASE, RegistryKeyPermissionCheck.Default, rs);
        }

        private RegHelper()
        {
        }


        public static string GetDotNet4Version()
        {
            // Reads the Version value of the .NET 4 full profile key, returning an empty string
            // when the key is missing.
            using (RegistryKey ndpKey = Registry.LocalMachine.OpenSubKey(
                @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full"))
                if (ndpKey != null)
                    return ndpKey.GetValue("Version").ToString();

            return string.Empty;
        }

        public static bool IsDotNet4Installed()
        {
            using (RegistryKey ndpKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full"))

                //ran on machine with .net4; '1' means it's installed
                return (ndpKey != null && (int)ndpKey.GetValue("Install") == 1);
        }

        public static bool IsExcel2007OrLaterInstalled()
        {
            // The default value of CurVer names the current Excel ProgID, which ends in its major
            // version number.
            RegistryKey runkey = Registry.ClassesRoot.OpenSubKey("Excel.Application\\CurVer");

            if (runkey == null) return false; //not installed

            object value = runkey.GetValue(string.Empty);
            runkey.Close();
            if (value == null) return false; //unreadable?

            string valueString = value.ToString();

            // For "Excel.Application.12" the last two characters give 12, so the result is true; a
            // suffix such as ".9" fails to parse and gives false, and a value shorter than two
            // characters makes Substring throw.
            int excelVersion = 0;

            //last two charaters are version (ignore the 'Excel.Application'
            if (int.TryParse(valueString.Substring(valueString.Length - 2), out excelVersion))
                return excelVersion >= 12; //excel 12 == 2007
            else
                return false; //unreadable?
        }

        // Low level registry methods

        // Main creat methods

        public static string GetCreateString(string root, string keyName, string valueName, string defaultValue)
        {
            // Registry.GetValue returns defaultValue when the value name is absent; that default
            // is returned but not written, so only the key is created.
            return (string)Registry.GetValue(CreateKey(root, keyName), valueName, defaultValue);
        }

        public static long GetCreateDWORD(string root, string keyName, string valueName, long defaultValue)
        {
            // Convert.ToInt64 accepts both stored numbers and the numeric strings that SetDWORD
            // writes.
            return Convert.ToInt64(Registry.GetValue(CreateKey(root, keyName), valueName, defaultValue));
        }

        public static bool GetCreateBoolean(string root, string keyName, string valueName, bool defaultValue)
        {
            // Convert.ToBoolean parses the "True" or "False" text that SetBoolean stores.
            return Convert.ToBoolean(Registry.GetValue(CreateKey(root, keyName), valueName, defaultValue));
        }

        // Main save methods

        public static void SetString(string root, string keyName, string valueName, string value)
        {
            Registry.SetValue(CreateKey(root, keyName), valueName, value);
        }

        public static void SetBoolean(string root, string keyName, string valueName, bool value)
        {
            // A bool has no registry kind of its own, so it is saved as its ToString text, "True"
            // or "False".
            Registry.SetValue(CreateKey(root, keyName), valueName, value);
        }

        public static void SetDWORD(string root, string keyName, string valueName, long value)
        {
            // Without an explicit kind, this SetValue overload stores a long as a string value
            // rather than a QWORD.
            Registry.SetValue(CreateKey(root, keyName), valueName, value);
        }


        // Helper methods

        private static string CreateKey(string root, string keyName)
        {
            // An empty key name addresses the application key itself, giving
            // "HKEY_CURRENT_USER\SOFTWARE\Cytatra Software Solutions\Vendsys".
            string fullKeyName = string.Format(@"{0}\{1}\{2}", root, APP_BASE, keyName);
            if (string.IsNullOrEmpty(keyName))
                fullKeyName = string.Format(@"{0}\{1}", root, APP_BASE);

            RegistryKey baseKey = null;

            // Open base key object
            if (root == HKCU)
                baseKey = Registry.CurrentUser;
            else
                throw new NotSupportedException("Only HKEY_CURRENT_USER registry trees are supported.");

            // Reserve app code level registry key
            using (RegistryKey subKey = baseKey.OpenSubKey(string.Format(@"{0}\{1}", APP_BASE, keyName), true))
                if (subKey == null)
                    using (baseKey.CreateSubKey(string.Format(@"{0}\{1}", APP_BASE, keyName), RegistryKeyPermissionCheck.Default, rs)) { }

            // The returned text starts with the root name, which is the form Registry.GetValue and
            // SetValue need to find the hive. For example, root HKCU and key "UserInterface" give
            // the root, the application path and "UserInterface" joined by backslashes.
            return fullKeyName;
        }


        // Getter methods

        public static int GetCreateInt(string root, string keyName, string valueName, long defaultValue)
        {
            // Convert.ToInt32 throws OverflowException when the stored number lies outside the int
            // range.
            return Convert.ToInt32(GetCreateDWORD(root, keyName, valueName, defaultValue));
        }

        public static bool KeyExists(string root, string keyName)
        {
            // This only opens the key and never creates it, and it disposes the key straight away.
            using (RegistryKey key = GetKey(root, keyName))
                return (key != null);
        }

        /// <summary>
        /// Opens the key writable and returns null if it is missing; the caller owns the returned
        /// key and must dispose it.
        /// </summary>
        public static RegistryKey GetKey(string root, string keyName)
        {
            RegistryKey baseKey = null;

            if (root == HKCU)
                baseKey = Registry.CurrentUser;
            else
                throw new NotSupportedException("Only HKEY_CURRENT_USER registry trees are supported.");

            return baseKey.OpenSubKey(string.Format(@"{0}\{1}", APP_BASE, keyName), true);
        }

        public static string[] GetValueNames(string root, string keyName)
        {
            using (RegistryKey key = RegHelper.GetKey(root, keyName))
                return key.GetValueNames();
        }
    }
}
