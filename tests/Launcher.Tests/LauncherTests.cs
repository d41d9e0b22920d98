/*
 * Copies the launcher and its config into a scratch folder next to a small compiled program that
 * writes out its arguments, then runs the launcher. The checks cover the folder the launcher saved
 * in its config, its log, and the arguments the program received.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Xml;
using Microsoft.CSharp;
using Xunit;

namespace Cytatra.QuameZo.Launcher.Tests
{
    public class LauncherTests
    {
        // A scratch copy of the launcher and its config, with a fake QuameZo.exe in App/ that records its arguments.
        private static string MakeScratchCopy()
        {
            string dir = Path.Combine(Path.GetTempPath(), "LauncherTest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "App"));
            foreach (string file in new[] { "Launcher.exe", "Launcher.exe.config" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(dir, file));
            // The program writes each argument on its own line to args.txt in its own folder, App.
            var compiled = new CSharpCodeProvider().CompileAssemblyFromSource(
                new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(dir, "App", "QuameZo.exe") },
                "class P { static void Main(string[] a) { System.IO.File.WriteAllLines(System.AppDomain.CurrentDomain.BaseDirectory + \"args.txt\", a); } }");
            Assert.False(compiled.Errors.HasErrors);
            return dir;
        }

        // Runs the launcher as its users do and returns the arguments the started program received.
        private static string[] RunLauncher(string dir, string arguments)
        {
            using (var launcher = Process.Start(new ProcessStartInfo(Path.Combine(dir, "Launcher.exe"), arguments) { UseShellExecute = false }))
                Assert.True(launcher.WaitForExit(60000));
            string argsFile = Path.Combine(dir, "App", "args.txt");
            // The launcher may exit before the program it started has written anything. The
            // arguments file is therefore polled for up to 60 s and then given 200 ms more to be
            // finished.
            for (int i = 0; i < 600 && !File.Exists(argsFile); i++) Thread.Sleep(100);
            Thread.Sleep(200);
            return File.ReadAllLines(argsFile);
        }

        private static string SavedDirectory(string dir)
        {
            var doc = new XmlDocument();
            doc.Load(Path.Combine(dir, "Launcher.exe.config"));
            // The folder the launcher saved is the value of its applicationDirectory setting.
            return doc.SelectSingleNode("//setting[@name='applicationDirectory']/value").InnerText;
        }

        [Fact]
        public void SavesTheGivenFolderAndStartsQuameZoWithQuotedArguments()
        {
            string dir = MakeScratchCopy();

            // The first argument is the folder; each remaining argument should reach the program
            // as one argument with its spaces inside.
            string[] received = RunLauncher(dir, "App \"Name=a b\" \"x y\"");

            Assert.Contains("Setting applicationDirectory to App", File.ReadAllText(Path.Combine(dir, "LauncherLog.txt")));
            Assert.Equal("App", SavedDirectory(dir));
            // key=value is passed on as key="value"; other arguments with spaces are quoted whole.
            Assert.Equal(new[] { "Name=a b", "x y" }, received);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void WhenTheConfiguredFolderLacksQuameZoItSearchesSubfoldersAndSavesTheOneFound()
        {
            string dir = MakeScratchCopy();

            // With no arguments, the launcher finds App by searching subfolders, saves it, and
            // passes nothing on.
            string[] received = RunLauncher(dir, "");

            Assert.Equal("App", SavedDirectory(dir));
            Assert.Empty(received);
            Directory.Delete(dir, true);
        }
    }
}
