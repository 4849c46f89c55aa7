/*
 * Immutable record of one discipline: identifiers, Russian and English names, a WPF display color
 * and a tab identifier, all set once by the constructor and exposed through get-only properties.
 */
using System.Windows.Media;

namespace Quavevia.Revit.DB
{
    public class McDisciplineItem
    {
        public string Id { get; }


        public string GostId { get; }


        public string Name_RUS { get; }


        public string Name_ENU { get; }


        public string TabId { get; }

        public Color Color { get; }


        public McDisciplineItem(string Id, string gostId, string name_ru, string name_en, Color color, string tabId)
        {
            this.Id = Id;
            GostId = gostId;
            Name_RUS = name_ru;
            Name_ENU = name_en;
            Color = color;
            TabId = tabId;
        }
    }
}
