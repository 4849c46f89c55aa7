/*
 * McFilter holds a filter description as settable properties: a name, tooltip, group, identifiers,
 * category, type, property text, a list of values, document titles and two images. Its static
 * helpers do not touch any stored state. The converter hands back the argument it was given. The
 * storage lookup, the data parser and Get each return null, so callers must check for null before
 * using their results.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using Application = System.Windows.Application;
using Button = System.Windows.Controls.Button;
using CheckBox = System.Windows.Controls.CheckBox;
using ComboBox = System.Windows.Controls.ComboBox;
using Control = System.Windows.Controls.Control;
using DataFormats = System.Windows.Forms.DataFormats;
using DragDropEffects = System.Windows.Forms.DragDropEffects;
using MessageBox = System.Windows.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxDefaultButton = System.Windows.Forms.MessageBoxDefaultButton;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;

namespace Quavevia.Revit.DB {
    public class McFilter
    {
        public string Name { get; set; }
        public string ToolTip { get; set; }
        public string Group { get; set; }
        public string Guid { get; set; }
        /// <summary>
        /// Starts as true on every new instance, while the other properties keep their defaults, so
        /// Values stays null until a list is assigned.
        /// </summary>
        public bool IsCommenting { get; set; } = true;
        public string Date { get; set; }
        public string Category { get; set; }
        public string Type { get; set; }
        public string Props { get; set; }
        public List<string> Values { get; set; }
        public string DocumentTitle { get; set; }
        public string DocIdTitle { get; set; }
        public string FilterExternal { get; set; }
        public System.Windows.Media.ImageSource Image { get; set; }
        public System.Windows.Media.ImageSource LargeImage { get; set; }

        public McFilter(string key, string value) {
        }

        public McFilter() {
        }


        /// <summary>
        /// Returns the same reference it receives, so changes made through the result also appear
        /// on the argument, and a null argument comes back as null.
        /// </summary>
        public static McFilter McFilterConvert(McFilter filter) 
        {
            return filter;
        }

        private static DataStorage GetOrCreateFilterDataStorage()
        {
            return null;
        }

        private static IDictionary<string, string> ParseElementData(object data)
        {
            return null;
        }

        public static IEnumerable<McFilter> Get() {
            return null;
        }
    }
}
