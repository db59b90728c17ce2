/*
 * Runs a registration wizard when the first argument is exactly "license", first hooking assembly
 * resolution so the wizard assembly can be loaded from beside this program; any exception is shown
 * in a message box. Returns 1 with no arguments, otherwise 0.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.IO;


namespace SetITHitWebDAVServerLicense
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                return 1;
            }

            if (string.CompareOrdinal(args[0], "license") == 0)
            {
                try
                { 
                    // Attached before RunRegWizard is called; keeping the wizard call in its own
                    // method means its type is only resolved after this handler exists.
                    AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(currentDomain_AssemblyResolve);
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    RunRegWizard();
                } 
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                return 0;
            }

            return 0;
        }

        private static System.Reflection.Assembly currentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        
        {
            if (args.Name.StartsWith("ITHit.WebDAV.Server.Wizard", StringComparison.InvariantCultureIgnoreCase))
            {
                // The code base is a URI, so it is converted to a local path before taking its
                // directory.
                string wizardPath = Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetCallingAssembly().EscapedCodeBase).LocalPath), "ITHit.WebDAV.Server.Wizard.dll");
                Assembly assembly = System.Reflection.Assembly.LoadFrom(wizardPath);

                return assembly;
            }
            
            // Returning null leaves every other assembly name to the default resolution.
            return null;
        }



      

        private static void RunRegWizard()
        {
            ITHit.WebDAV.Server.Wizard5_8_3741_14.WebDavWizard.RegistrationRun();
        } 
    }
}
