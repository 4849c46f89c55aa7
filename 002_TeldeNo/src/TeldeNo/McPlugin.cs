/*
 * Holds plugin metadata and XML config settings for a Revit add-in. McPlugin exposes a name,
 * description, ribbon push button and panel list through getters over private fields. Its setters
 * discard assigned values and its constructor stores nothing, so every property reads as null
 * after construction. Mc_Config groups a settings object naming a root node, an edited node and a
 * config file path with static methods that take it. The lookup and loader methods return null,
 * and the change and refresh methods do nothing.
 */
using Autodesk.Revit.UI;
using TeldeNo;
using System.Collections.Generic;
using System.Windows;

namespace TeldeNo
{
   public class McPlugin
    {
        string _name;
        string _Description;
        PushButton _Plugin;
        List<RibbonPanel> _Panels;
        

        /// <summary>
        /// Plugin Name
        /// </summary>

        public string Name
        {
            get
            {
                return _name;
            }
            set { }
        }
        /// <summary>
        /// Plugin Description
        /// </summary>

        public string Description
        {
            get
            {
                return _Description;
            }
            set { }
        }
        /// <summary>
        /// Is plugin to Show in Revit Ribbon
        /// </summary>

        public PushButton Plugin
        {
            get
            {
                return _Plugin;
            }
            set { }
        }
        /// <summary>
        /// Panels to Add to Revit Ribbon
        /// </summary>
        public List<RibbonPanel> Panels
        {
            get { return _Panels; }
            set { }
        }

        /// <summary>
        /// The parameter named _Description hides the field of the same name, so storing it would
        /// need this._Description.
        /// </summary>
        public McPlugin(string name, string _Description, List<RibbonPanel> panels)
        {
            

        }
    }

    public static class Mc_Config
    {
        public class ConfigModificatorSettings
        {
            /// <summary>
            /// Root Node with options
            /// </summary>
            public string RootNode { get; set; }
            /// <summary>
            /// Node With Option to Modify
            /// </summary>
            public string NodeForEdit { get; set; }
            /// <summary>
            /// Config Path
            /// </summary>
            public string ConfigPath { get; set; }
            /// <summary>
            /// Arguments map by position: root node first, then the node to edit, then the config
            /// path.
            /// </summary>
            public ConfigModificatorSettings(string str1, string str2, string str3)
            {
                RootNode = str1;
                NodeForEdit = str2;
                ConfigPath = str3;
            }
        }
        public static void ChangeValueByKey(string key, string value, string attributeForChange, ConfigModificatorSettings configWriterSettings)
        {
        }

        private static System.Xml.XmlDocument LoadConfigDocument(object source)
        {
            return null;
        }

        public static string GetValueByKey(string key, string attributeForChange, ConfigModificatorSettings configWriterSettings)
        {
            return null;
        }

        public static void RefreshAppSettings()
        {
        }
    }
    
}
