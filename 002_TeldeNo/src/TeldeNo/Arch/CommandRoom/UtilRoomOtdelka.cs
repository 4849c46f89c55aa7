/*
 * Holds a name, a mark, a list of strings named Opisanie and a Revit element for one entry. Every
 * property reads and writes its backing field directly, with no checks.
 */
using System.Collections.Generic;





using System.Windows.Controls;


namespace TeldeNo.Arch.CommandRoom
{
    public class UtilRoomOtdelka
    {
        string _mark;
        private string uiName;
        /// <summary>
        /// Starts as an empty list rather than null, so callers can add to it at once. The setter
        /// can still replace it, null included.
        /// </summary>
        private List<string> opisanie = new List<string>();
        private Autodesk.Revit.DB.Element element;
        public string Name { get => uiName; set => uiName = value; }
        public string Mark { get => _mark; set => _mark = value; }
        public List<string> Opisanie { get => opisanie; set => opisanie = value; }

        public Autodesk.Revit.DB.Element Element { get => element; set => element = value; }
    }
}
