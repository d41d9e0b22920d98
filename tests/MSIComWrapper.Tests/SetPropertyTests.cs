using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Garnenia.VendSys.Tests
{
    public class SetPropertyTests
    {
        // Runs the example as the README does and returns what it printed.
        private static string RunExample(string package)
        {
            var start = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SetMsiProperty.exe"),
                $"\"{package}\" COMPANYNAME \"Test Vending\"") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var example = Process.Start(start))
            {
                string output = example.StandardOutput.ReadToEnd();
                example.WaitForExit();
                return output;
            }
        }

        [Fact]
        public void SetsThePropertyOnAPackageAndReportsAMissingOne()
        {
            // An MSI is an OLE compound file: its signature is enough to open it as a package.
            string package = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".msi");
            File.WriteAllBytes(package, new byte[] { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 });

            Assert.Equal($"Opening package {package}\nPackage opened.\nProperty set.\nPackage closed.\n", RunExample(package));
            File.Delete(package);
            Assert.Equal($"Opening package {package}\nPackage {package} is in use by another program.\n", RunExample(package));
        }
    }
}
