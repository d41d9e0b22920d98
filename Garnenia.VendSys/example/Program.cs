/*
 * Exits with 2 and prints usage unless given exactly three arguments; otherwise returns 0 when
 * MSIComWrapper.SetProperty reports success, else 1.
 */
using System;

namespace Garnenia.VendSys.Example {
	/// <summary>
	/// Usage: SetMsiProperty.exe package.msi PropertyName Value
	/// </summary>
	public static class Program {
		public static int Main(string[] args) {
			if (args.Length != 3) {
				Console.WriteLine("Usage: SetMsiProperty.exe package.msi PropertyName Value");
				return 2;
			}
			return MSIComWrapper.SetProperty(args[0], args[1], args[2]) ? 0 : 1;
		}
	}
}
