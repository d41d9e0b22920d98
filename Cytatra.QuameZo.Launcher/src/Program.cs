using System;
using System.Linq;
using System.Text;

using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Cytatra.QuameZo.Launcher
{
    public class Launcher
    {
        private static string AppPath => AppDomain.CurrentDomain.BaseDirectory;

        private static string LogFile => Path.Combine(AppPath, "LauncherLog.txt");

        /// <summary>
        /// Every line is appended to LauncherLog.txt in the launcher's folder, so the log grows
        /// across runs.
        /// </summary>
        private static void WriteLog(string message)
        {
            File.AppendAllText(LogFile, $"{DateTime.Now.ToLongTimeString()}: {message}\r\n");
        }

        [STAThread]
        public static void Main(string[] args)
        {
            string launchDir = null;

            WriteLog("Launcher started");

            try
            {
                // Check if there have been any args
                if (args.Length != 0)
                {
                    WriteLog($"Args length {args.Length}");
                    // Use the first argument as the launch directory
                    string newLaunchDir = args[0];
                    // The new directory is written to the config file before the settings are read
                    // back, so it is used for this launch and kept for later launches.
                    SetApplicationSetting("applicationDirectory", newLaunchDir);
                    WriteLog("Setting applicationDirectory to " + newLaunchDir);
                }
                // Read the executable from the configuration
                string launchFilename = GetApplicationSetting("applicationFilename");

                // Read the directory from the configuration
                string launchDirSetting = GetApplicationSetting("applicationDirectory");

                // Combine the base directory with the configured directory
                launchDir = Path.Combine(AppPath, launchDirSetting);

                WriteLog("applicationFilename = " + launchFilename);
                WriteLog("applicationDirectory = " + launchDirSetting);

                // Build the launch file
                string launchFile = Path.Combine(launchDir, launchFilename);

                WriteLog("launchFile = " + launchFile);

                // If the expected file does not exist, then look search based on QuameZo.exe
                if (!File.Exists(launchFile))
                {
                    
                    WriteLog("launchFile not found, searching sub-directories for QuameZo.exe");

                    // Search all of the sub-directories of the executing folder
                    bool foundExecutable = false;
                    string executableDir = "";

                    // Only the immediate subfolders are searched, in the order GetDirectories
                    // returns them, and the first QuameZo.exe found wins. The configured file
                    // name is not used for this search.
                    foreach (string applicationFolder in Directory.GetDirectories(AppPath))
                    {
                        var searchResults = Directory.GetFiles(applicationFolder, "QuameZo.exe");

                        foreach (var foundFile in searchResults)
                        {
                            WriteLog("Found QuameZo.exe at " + foundFile);
                            
                            launchFile = foundFile;
                            // GetDirectories returns full paths starting with AppPath, so this
                            // keeps only the part after it. BaseDirectory normally ends with a
                            // separator, so "C:\App\" and "C:\App\Bin" give "Bin", which
                            // Path.Combine later joins back onto the base directory.
                            executableDir = applicationFolder.Substring(AppPath.Length);

                            foundExecutable = true;
                            break;
                        }

                        if (foundExecutable) break;
                    }

                    // Store the found directory, or inform the user the application is not correct
                    if (foundExecutable)
                    {
                        WriteLog("Setting applicationDirectory to " + executableDir);
                        // Saving the folder that was found means the next start finds the program
                        // directly and skips the search.
                        SetApplicationSetting("applicationDirectory", executableDir);
                    }
                    else
                    {
                        
                        WriteLog("No launch file found, applicaiton is corrupt, displaying message and closing");
                        System.Windows.Forms.MessageBox.Show("The application installation is corrupt.  Please re-install the application from the original setup file.", "Error Launching App");
                        return;
                    }
                }


                // Now that we have found the executable file, we can call it, first we need to build the arguments, starting at index 1
                StringBuilder call = new StringBuilder();
                // Index 0 is the launch directory consumed above, so only the arguments after it
                // are forwarded to the program.
                if (args.Length > 1)
                {
                    for (int index = 1; index < args.Length; index++)
                    {
                        // Arguments are split on every '='. "a=b" is passed on as a="b", while
                        // "a=b=c" or an argument with no '=' is passed on whole, in quotes when
                        // it contains white space.
                        var keyValuePair = args[index].Split('=');
                        if (keyValuePair.Length == 2)
                            call.AppendFormat("{0}=\"{1}\" ", keyValuePair[0], keyValuePair[1]);
                        else if (args[index].Any(char.IsWhiteSpace))
                            call.AppendFormat("\"{0}\" ", args[index]);
                        else
                            call.AppendFormat("{0} ", args[index]);
                    }
                }

                // Call this
                string arguments = call.ToString();

                WriteLog("Starting process " + launchFile + " with arguments " + arguments);
                Process.Start(launchFile, arguments);
                WriteLog("Launcher completed");
            }
            catch (Exception ex)
            {
                WriteLog(ex.ToString());

                // Report any errors
                MessageBox.Show(ex.ToString());
                // Report the directories in use
                MessageBox.Show("Application base directory is " + AppDomain.CurrentDomain.BaseDirectory + ", launch dir is " + launchDir);
            }
        }

        /// <summary>
        /// Rewrites a single value under userSettings in Launcher.exe.config and saves the file.
        /// SelectSingleNode returns null when no setting has this name, and the assignment then
        /// throws.
        /// </summary>
        private static void SetApplicationSetting(string setting, string newValue)
        {
            // Load the exe.config
            XmlDocument doc = new XmlDocument();

            // Build the source file
            string sourceFile = Path.Combine(AppPath, "Launcher.exe.config");

            // Load it
            doc.Load(sourceFile);
            var xpath = $@"//configuration/userSettings/Launcher.Properties.Settings/setting[@name='{setting}']/value";
            // Replace the setting value with the new value
            doc.SelectSingleNode(xpath).InnerText = newValue;

            // Save and close the document
            doc.Save(sourceFile);
        }

        /// <summary>
        /// Reads the value straight from Launcher.exe.config on every call, so it always sees
        /// values written earlier in the same run.
        /// </summary>
        private static string GetApplicationSetting(string setting)
        {
            // Load the exe.config
            XmlDocument doc = new XmlDocument();

            // Build the source file
            string sourceFile = Path.Combine(AppPath, "Launcher.exe.config");
            
            // Load it
            doc.Load(sourceFile);
            
            // And return the value
            var xpath = $@"//configuration/userSettings/Launcher.Properties.Settings/setting[@name='{setting}']/value";
            return doc.SelectSingleNode(xpath).InnerText;
        }
    }
}
