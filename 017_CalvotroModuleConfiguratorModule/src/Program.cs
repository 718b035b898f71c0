using System;
using System.Windows.Forms;
using System.Reflection;

using Calvotro.ModuleConfigurator.ModuleConfiguration.Properties;
using System.IO;
using System.Security.Cryptography;
using System.Collections;

namespace Calvotro.ModuleConfigurator.ModuleConfiguration {
    static class Program {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main(string[] args) {
            //устанавливаем текущую директорию исполняемого файла как текущую - через полный путь
            FileInfo fileInfo = new FileInfo(Assembly.GetExecutingAssembly().Location);
            // Relative paths, such as the icon directory, are resolved against the executable's
            // folder, not the folder it was started from.
            string fullName = fileInfo.Directory.FullName;
            Directory.SetCurrentDirectory(fullName);

            // Only the first command line argument is passed to the main form; null when there are
            // none.
            string arg = args.Length > 0 ? args[0] : null;

            // This must run before any signed XML is handled, so it comes before the form is
            // created.
            SignedXmlUserBugFix();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(arg));
        }

        private static void SignedXmlUserBugFix() {
            /*
             * This method is a bug fix for using SignedXml serializer (xmldsig) under .Net 2.0
             * under .Net 4.0 no need to call this method (user are to be able to read program's modules)
             */
            try {
                // => based on 'System.Security.Cryptography.CryptoConfig' internal class
                var cryptoConf = typeof(CryptoConfig);
                const BindingFlags flags = BindingFlags.Static | BindingFlags.NonPublic;

                var propDefaultOidHt = cryptoConf.GetProperty("DefaultOidHT", flags);
                // Reading the property first makes sure the private field is filled before it is
                // read below.
                propDefaultOidHt.GetValue(null, null);

                // this should be a dictionary containing oids
                var hashtable = cryptoConf.GetField("defaultOidHT", flags);
                var oids = hashtable.GetValue(null) as Hashtable;

                // add oids to hashtable
                if (oids != null) {
                    // first creates a copy of keys (because hashtable cannot be modified in foreach loop)
                    var oidsCopy = new Hashtable(oids);
                    foreach (DictionaryEntry de in oidsCopy) {
                        if (!oids.ContainsKey(de.Value))
                            oids.Add(de.Value, de.Value);
                    }
                }
            } catch (Exception) {
                // Most likely the cause is missing policyChange configuration settings (no redirect)
                // Fx Framework or client machine might rejected your 'machine.config', 
                // we just ignore and hope everything will work as espected.
            }
        }
    }
}
