using System;
using System.Windows.Media;

namespace TeldeNo.Forms
{
    /// <summary>
    /// Item property
    /// </summary>
    public class ItemProperty
    {
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// BackColor
        /// </summary>
        public System.Windows.Media.Brush BackColor { get; }
        /// <summary>
        /// Index
        /// </summary>
        public int Index { get; }
        /// <summary>
        /// Object
        /// </summary>
        public object Object { get; }
        /// <summary>
        /// IsChecked
        /// </summary>
        public bool IsChecked { get; set; }

        /// <summary>
        /// Item property
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="name"></param>
        /// <param name="index"></param>
        public ItemProperty(object obj, string name, Int32 index)
        {
            Name = name;
            Index = index;
            Object = obj;

            // Index 1 gets GreenYellow so that row stands out; every other index, odd or even,
            // ends up Aqua.
            if (index == 1)
            {
                BackColor = System.Windows.Media.Brushes.GreenYellow;
            }
            else
            {
                // Only odd or even matters here, so a negative index gives -1 and falls to the
                // else branch.
                int index2 = index % 2;
                if (index2 == 1)
                {
                    BackColor = System.Windows.Media.Brushes.Aqua;
                }
                else
                {
                    BackColor = System.Windows.Media.Brushes.Aqua;
                }
            }
        }
    }
}
