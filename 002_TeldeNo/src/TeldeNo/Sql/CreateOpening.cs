using System;
using System.Globalization;
using System.IO;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo.Db;

namespace TeldeNo.Sql
{
    /// <summary>Keeps the wall type log, one CSV line per record, in C:\ProgramData\TeldeNo\WallTypeLog.csv.</summary>
    public static class CreateOpening
    {
        private const string LogPath = @"C:\ProgramData\TeldeNo\WallTypeLog.csv";

        /// <summary>Logs the wall's type and returns it as a record item (wType: type id, wKId: type name).</summary>
        public static NewCreateModel.CItem logWallTypetoCsv(Wall wall, Document doc)
        {
            var type = wall.WallType;
            var record = new NewCreateModel.CItem { kId = wall.UniqueId };
            record.item.Add(new NewCreateModel.CItem.Params { wType = type.Id.IntegerValue, wKId = type.Name });
            Append(doc, "type", wall.Id.IntegerValue, type.Id.IntegerValue, type.Name);
            return record;
        }

        /// <summary>Logs the wall's height and base offset.</summary>
        public static void logPost(Wall wall, Document doc)
        {
            Append(doc, "post", wall.Id.IntegerValue,
                wall.get_Parameter(BuiltInParameter.WALL_USER_HEIGHT_PARAM)?.AsDouble() ?? 0,
                wall.get_Parameter(BuiltInParameter.WALL_BASE_OFFSET)?.AsDouble() ?? 0);
        }

        private static void Append(Document doc, params object[] values)
        {
            var path = LogPath.Replace('\\', Path.DirectorySeparatorChar);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.AppendAllText(path, doc.ProjectInformation?.UniqueId + "," +
                string.Join(",", Array.ConvertAll(values, v => Convert.ToString(v, CultureInfo.InvariantCulture))) + Environment.NewLine);
        }
    }

    public static class BaseAllListMethod
    {
        public class CheckMethod
        {
            /// <summary>Shows what went wrong while the window record was written, if anything did.</summary>
            public void RunCreateForWindow(Wall wall, Document doc, string message)
            {
                if (!string.IsNullOrEmpty(message)) TaskDialog.Show("Create Window", message);
            }
        }
    }
}
