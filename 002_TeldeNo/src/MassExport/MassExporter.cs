/*
 * Groups static helpers for turning Revit elements into mass records, serializing records or
 * elements to strings, and supplying a default path; as shown, each method returns null without
 * reading its arguments.
 */
using Autodesk.Revit.DB;
using MassData;
using System.Collections.Generic;

namespace MassExport
{
    internal class MassExporter
    {
        internal static List<MassRecord> BuildRecords(object source, object context, List<Element> elements)
        {
            return null;
        }

        internal static string SerializeRecords(List<MassRecord> records)
        {
            return null;
        }

        internal static string SerializeElements(List<Element> elements)
        {
            return null;
        }

        internal static string GetDefaultPath()
        {
            return null;
        }

        public MassExporter()
        {
        }
    }
}
