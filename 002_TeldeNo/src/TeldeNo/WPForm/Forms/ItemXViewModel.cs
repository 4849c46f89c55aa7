using System.Collections.Generic;
using System.Windows.Media;
using Autodesk.Revit.DB;

namespace TeldeNo.WPForm.Forms
{
    public class ItemXViewModel
    {
        /// <summary>An entry of the filter lists: its name, its value, whether it starts ticked, and the ids of its categories.</summary>
        public ItemXViewModel(string name, string value, bool isChecked, int[] categoryIds)
        {
            Name = name;
            Value = value;
            IsChecked = isChecked;
            CategoryIds = categoryIds;
        }

        public bool IsChecked { get; set; }
        /// <summary>Only entries shown are listed.</summary>
        public bool Show { get; set; } = true;
        public int[] CategoryIds { get; set; }
        /// <summary>The header entry that follows this one.</summary>
        public ItemXViewModel nextHeader { get; set; }
        public List<ItemXViewModel> ChildItemList { get; set; } = new List<ItemXViewModel>();
        public string Name { get; set; }
        public string Summary { get; set; }
        public string SummaryDisplay { get; set; }
        public int BackColorIndex { get; set; }
        public string Value { get; set; }
        public Brush BackColor { get; set; }
        public McParameterFilterElement ParameterFilterElement { get; set; }
        public string ReturnType { get; set; }
    }
}
