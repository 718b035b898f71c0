/*
 * Scans a directory for XML module layout files and builds an XmlModuleProfileInfo from the first
 * ModuleLayout element of each file, optionally filtered by model. The directory is the path last
 * reported by a control from GetAdditionalControl, or the DirModuleLayouts setting until a control
 * reports one. Both Infos methods hand off to the same scan, which runs again each time their
 * result is enumerated. A file that fails to read or parse is written to debug output and skipped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using Calvotro.ModuleConfigurator.ModuleProfiles;
using Calvotro.ModuleConfigurator.XmlProfileProvider.Properties;

namespace Calvotro.ModuleConfigurator.XmlProfileProvider
{
    public class XmlModuleProfileProvider : IModuleProfileProvider, INotifyPropertyChanged
    {
        private string name;
        private string m_strFileName;
        private ListView listViewProfiles;
        private Button buttonOk;
        private Button buttonCancel;
        private ImageList imageListModules;
        private Button btnBrowse;
        private TextBox txtPath;
        private Panel panel;
        private XmlModuleProfileProvider xmlModuleProfileProvider;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each call makes a new control, and every control made here can update the shared path
        /// through its PropertyChanged handler.
        /// </summary>
        public Control GetAdditionalControl()
        {
            ControlXmlProvider control = new ControlXmlProvider()
            {
                Dock = DockStyle.Fill
            };

            control.PropertyChanged += controlXml_PropertyChanged;

            return control;
        }

        /// <summary>
        /// The path is stored before "StrPath" is raised with this provider as sender, so a
        /// listener that rescans at once sees the new directory.
        /// </summary>
        void controlXml_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                ControlXmlProvider control = (ControlXmlProvider)sender;
                path = control.StrPath;
        
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("StrPath"));
                }
            }

        /// <summary>
        /// Stays null until a control reports a path, and GetModuleProfileInfo then falls back to
        /// Settings.Default.DirModuleLayouts.
        /// </summary>
        string path = null;
        
        public string Name
        {
            get { return "Xml-провайдер"; }
            set { name = value; }
        }

        public string StrFileName
        {
            get
            {
                return m_strFileName;
            }

            set
            {
                m_strFileName = value;
            }
        }

        private List<XmlModuleProfileInfo> GetModuleProfileInfo(string strReqModel)
        {
            var profilesFileNames = new List<XmlModuleProfileInfo>();
            // Only the top directory is searched; an exception from Directory.GetFiles is raised
            // before the per-file try, so it leaves this method.
            var xmlFiles = Directory.GetFiles(path == null ? Settings.Default.DirModuleLayouts : path, "*.xml", SearchOption.TopDirectoryOnly);
            foreach (var xmlFileName in xmlFiles)
            {
                XmlSchemaSet schems = new XmlSchemaSet();
                schems.Add("http://tempuri.org/ModuleTuningLayout.xsd", "ModuleTuningLayout.xsd");

                try
                {
                    using (var moduleLayout = XmlReader.Create(xmlFileName))
                    {
                        // Only the first ModuleLayout element counts; a file without one adds
                        // nothing.
                        if (moduleLayout.ReadToFollowing("ModuleLayout"))
                        {
                            var model = moduleLayout.GetAttribute("Model");
                            var icon = moduleLayout.GetAttribute("Icon");
                            // Address is hex text without a prefix, so "1F" gives 31. A missing
                            // attribute or a value above FF throws, and the catch below skips the
                            // whole file.
                            var address = Byte.Parse(moduleLayout.GetAttribute("Address"), NumberStyles.AllowHexSpecifier);
                            // The Interface value X is looked up as enum member eX; an unknown
                            // name throws, and the file is skipped.
                            var iface = (ModuleProfiles.TransferLayer.ECommunicatorProtocol)Enum.Parse(typeof(ModuleProfiles.TransferLayer.ECommunicatorProtocol), 'e' + moduleLayout.GetAttribute("Interface"));
                            string version = null;
                            string description = null;
                            // Version and Description are found by reading forward. If no Version
                            // element exists, the reader ends at end of file, so description also
                            // stays null. Description is found only if it follows Version.
                            try
                            {
                                if (moduleLayout.ReadToFollowing("Version"))
                                    version = moduleLayout.ReadString();
                            }
                            catch
                            {
                                version = null;
                            }
                            if (moduleLayout.ReadToFollowing("Description"))
                                description = moduleLayout.ReadString();
                            // A null or empty filter lists every layout; otherwise string.Compare
                            // keeps only a Model that matches exactly, using a culture-aware,
                            // case-sensitive comparison.
                            if (string.IsNullOrEmpty(strReqModel))
                            {
                                // The signature check against the embedded public key runs once
                                // for each file that is listed, and its result is stored with the
                                // info.
                                profilesFileNames.Add(new XmlModuleProfileInfo(model, version, description, icon,
                                    (string)xmlFileName.Clone(), address, iface, ModuleProfile.CheckXmlSign(Resources.PublicKey, xmlFileName)));
                            }
                            else
                            if (string.Compare(model, strReqModel) == 0)
                            {
                                profilesFileNames.Add(new XmlModuleProfileInfo(model, version, description, icon,
                                    (string)xmlFileName.Clone(), address, iface, ModuleProfile.CheckXmlSign(Resources.PublicKey, xmlFileName)));
                            }
                        }
                    }
                }
                catch (XmlException exeption)
                {
                    // Both handlers only log the message and stack trace, then continue with the
                    // next file.
                    Debug.WriteLine(exeption.Message + " " + exeption.StackTrace);
                }
                catch (Exception exeption)
                {
                    Debug.WriteLine(exeption.Message + " " + exeption.StackTrace);
                }
            }
            return profilesFileNames;
        }

        /// <summary>
        /// With yield, the directory scan starts only when enumeration begins, not when Infos is
        /// called.
        /// </summary>
        IEnumerable<IModuleProfileInfo> IModuleProfileProvider.Infos(string strReqModel)
        {
            foreach (var info in GetModuleProfileInfo(strReqModel))
            {
                yield return info;
            }
        }

        public IEnumerable<XmlModuleProfileInfo> Infos(string strReqModel)
        {
            foreach (var info in GetModuleProfileInfo(strReqModel))
            {
                yield return info;
            }
        }

        private IContainer components = null;

        public XmlModuleProfileProvider()
        {
        }
    }
}
