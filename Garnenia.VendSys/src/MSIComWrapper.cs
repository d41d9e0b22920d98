/*
 * Writes one property into a Windows Installer package through P/Invoke calls to msi. It opens the
 * package, sets the property and closes the handle, in that order. Each step's return code is
 * checked against ERROR_SUCCESS, progress and errors are written to the console, and the caller
 * gets only true or false.
 */
using System;

using System.Runtime.InteropServices;

namespace Garnenia.VendSys {
	public static class MSIComWrapper {
		public enum CoInit {
			MultiThreaded = 0,
			ApartmentThreaded = 2,
			DisableOLE1DDE = 0x4,
			SpeedOverMemory = 0x8
		}
		public const int ERROR_SUCCESS = 0;
		private const uint MSIOPENPACKAGEFLAGS_IGNOREMACHINESTATE = 1;

		[DllImport("ole32.dll")]
		public static extern int CoInitializeEx(IntPtr pvReserved, CoInit coInit);

		[DllImport("ole32.dll")]
		private static extern void CoUninitialize();

		[DllImport("msi")]
		public static extern int MsiOpenPackageEx(string packagePath, uint options, out IntPtr hPackage);

		[DllImport("msi")]
		public static extern int MsiCloseHandle(IntPtr hAny);

		/// <summary>
		/// CharSet.Unicode makes the name and value strings marshal as UTF-16 for the
		/// wide-character entry point.
		/// </summary>
		[DllImport("msi.dll", CharSet = CharSet.Unicode)]
		private static extern int MsiSetProperty(IntPtr hInstall,
			string szName,
			string szValue);

		/// <summary>
		/// Returns true only when the open, the set and the close all return ERROR_SUCCESS.
		/// </summary>
		public static bool SetProperty(string msiFile, string propertyName, string value) {
			IntPtr hPackage = IntPtr.Zero;
			int iResult = 0;
			Console.WriteLine($"Opening package {msiFile}");
			iResult = MsiOpenPackageEx(msiFile, MSIOPENPACKAGEFLAGS_IGNOREMACHINESTATE, out hPackage);
			if (iResult == ERROR_SUCCESS) {
				Console.WriteLine("Package opened.");
				iResult = MsiSetProperty(hPackage, propertyName, value);
				if (iResult == ERROR_SUCCESS) {
					Console.WriteLine("Property set.");
					iResult = MsiCloseHandle(hPackage);
					if (iResult == ERROR_SUCCESS) {
						Console.WriteLine("Package closed.");
						return true;
					}
					// The close failed.
					Console.WriteLine($"Error {iResult} closing package.");
					return false;
				}
				// set failed
				Console.WriteLine($"Error {iResult} setting property {propertyName}={value}.");
				// The handle is still closed after a failed set, but this close result is ignored
				// so that the reported error stays the set error.
				MsiCloseHandle(hPackage);
				return false;
			} else {
				// Failed to open the package
				switch (iResult) {
					case 1619:
						Console.WriteLine($"Package {msiFile} is in use by another program.");
						return false;
					case 653:
						Console.WriteLine($"Package {msiFile} not found (specify the complete path to the msi file).");
						return false;
					default:
						Console.WriteLine($"Error {iResult} opening package.");
						return false;
				}
			}
		}
	}
}
