/*
 * Extension methods that find Revit link instances, and the documents behind them, through element
 * collectors. RevitLinkDocs and RevitLinks search the given document by class, while RevitLink and
 * FindLinkInstance search the result of DuplicateDocument by the links category and return the
 * first match or null.
 */
#region Namespaces
using System;
using System.Linq;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using System.Collections.Generic;
using Autodesk.Revit.Exceptions;

using Autodesk.Revit.UI;
using System.Windows.Forms;
using Autodesk.Revit.UI.Events;
using Autodesk.Revit.DB.Events;
using System.Windows.Interop;
using Application = Autodesk.Revit.ApplicationServices.Application;
using Document = Autodesk.Revit.DB.Document;
using System.Security.Principal;
using System.Diagnostics.SymbolStore;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI.Selection;
using Autodesk.Windows;
using Autodesk.Revit.ApplicationServices;
using System.IO.Compression;
using System.ComponentModel;
using System.Security.Cryptography;

#endregion

namespace TeldeNo
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public static class Mc_Link
    {
        static Mc_Link()
        {
            LicenseManager.Validate(typeof(Mc_Link));
        }

        /// <summary>
        /// Unloaded links have no link document, so their null results are dropped and the list
        /// holds only loaded linked documents.
        /// </summary>
        public static List<Document> RevitLinkDocs(this Document doc)
        {
            // Collector Revit Links
            var collectorInstances = new FilteredElementCollector(doc).OfClass(typeof(RevitLinkInstance)).ToElements();

            // Métodos de extensão
            return collectorInstances
                 .Select(x => (x as RevitLinkInstance).GetLinkDocument())
                 .Where(y => y != null)
                 .ToList();
        }

        /// <summary>
        /// OfClass already limits the elements to RevitLinkInstance, so the cast yields no nulls
        /// and both loaded and unloaded links are kept.
        /// </summary>
        public static List<RevitLinkInstance> RevitLinks(this Document doc)
        {
            // Collector do Link recebido
            var collector = new FilteredElementCollector(doc).OfClass(typeof(RevitLinkInstance)).ToElements();

            // Métodos de extensão
            return collector.Select(l => (l as RevitLinkInstance)).ToList();
        }

        /// <summary>
        /// The links category also holds link types, so the as-cast plus the null check keeps only
        /// instances; with none found the result is null.
        /// </summary>
        public static RevitLinkInstance RevitLink(this Document docLink)
        {
            // Collector do arquivo atual
            var collector = new FilteredElementCollector(docLink.DuplicateDocument()).OfCategory(BuiltInCategory.OST_RevitLinks);

            // Métodos de extensão
            return collector.Select(x => x as RevitLinkInstance).Where(x => x != null).FirstOrDefault();
        }

        /// <summary>
        /// Both names go through ToUpper, so the match ignores case; the first instance whose name
        /// matches is returned, or null.
        /// </summary>
        public static RevitLinkInstance FindLinkInstance(this Document docLink, string NameLink)
        {
            // Collector do arquivo atual
            var collector = new FilteredElementCollector(docLink.DuplicateDocument()).OfCategory(BuiltInCategory.OST_RevitLinks);

            // Métodos de extensão
            return collector.Select(x => x as RevitLinkInstance).Where(y => y != null && y.Name.ToUpper() == NameLink.ToUpper()).FirstOrDefault();
        }
    }

}
