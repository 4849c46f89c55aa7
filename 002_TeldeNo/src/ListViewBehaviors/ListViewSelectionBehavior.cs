using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace ListViewBehaviors
{
    /// <summary>
    /// Helpful functions to manage listview
    /// </summary>
    internal class ListViewSelectionBehavior : FrameworkElement
    {
        #region Properties

        /// <summary>
        /// Registered with a change callback, so setting MultiSelect on a list view runs
        /// MultiSelect_Changed; its default is false.
        /// </summary>
        public static readonly DependencyProperty MultiSelectProperty = DependencyProperty.RegisterAttached(
            "MultiSelect",
            typeof(bool),
            typeof(ListViewSelectionBehavior),
            new PropertyMetadata(MultiSelect_Changed));

        /// <summary>
        /// Has no change callback, so setting PreviewDrag alone triggers nothing here.
        /// </summary>
        public static readonly DependencyProperty PreviewDragProperty = DependencyProperty.RegisterAttached(
            "PreviewDrag", 
            typeof(bool),
            typeof(ListViewSelectionBehavior));

        #endregion
        #region Private properties
        /// <summary>
        /// The registered name is "Adorner", not "IsDragEnabled"; anything that looks the property
        /// up by name has to use "Adorner".
        /// </summary>
        protected static readonly DependencyProperty IsDragEnabledProperty = DependencyProperty.RegisterAttached(
            "Adorner", 
            typeof(bool),
            typeof(ListViewSelectionBehavior));

        /// <summary>
        /// Registered under the name "OverlayBrush" but holds a Color, not a Brush, so the getter
        /// casts straight to Color.
        /// </summary>
        protected static readonly DependencyProperty DragOverlayProperty = DependencyProperty.RegisterAttached(
            "OverlayBrush",
            typeof(Color),
            typeof(ListViewSelectionBehavior));

        /// <summary>
        /// Static, so one list is shared by every list view that uses this behavior, not kept per
        /// control.
        /// </summary>
        private static List<System.Windows.Controls.ListViewItem> SelectedList = new List<System.Windows.Controls.ListViewItem>();

        /// <summary>
        /// Stores the position of the list view when a drag event has started.
        /// </summary>
        static private Point startListViewPos, startDragListViewPos;

        #endregion

        #region Methods of MultiSelect and PreviewDrag


        /// <summary>
        /// Get the MultiSelect Value.
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <returns>MultiSelect of Control.</returns>
        public static bool GetMultiSelect(object sender)
        {
            // The cast throws when sender is not a DependencyObject; the unboxing to bool relies
            // on the property's false default.
            return (bool)((DependencyObject)sender).GetValue(MultiSelectProperty);
        }

        /// <summary>
        /// Set the MultiSelect Value
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="value">Value of MultiSelect</param>
        public static void SetMultiSelect(object sender, bool value)
        {
            ((DependencyObject)sender).SetValue(MultiSelectProperty, value);
        }

        /// <summary>
        /// Get the PreviewDrag Value.
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <returns>PreviewDrag of Control.</returns>
        public static bool GetPreviewDrag(object sender)
        {
            // Same cast rules as GetMultiSelect: sender has to be a DependencyObject.
            return (bool)((DependencyObject)sender).GetValue(PreviewDragProperty);
        }

        /// <summary>
        /// Set the PreviewDrag Value
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="value">Value of PreviewDrag</param>
        public static void SetPreviewDrag(object sender, bool value)
        {
            ((DependencyObject)sender).SetValue(PreviewDragProperty, value);
        }

        /// <summary>
        /// Get the IsDragEnabled Value.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <returns>IsDragEnabled of Control.</returns>
        protected static bool GetIsDragEnabled(object sender) { return (bool)((DependencyObject)sender).GetValue(IsDragEnabledProperty); }

        /// <summary>
        /// Set the IsDragEnabled Value.
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="value">Value of IsDragEnabled</param>
        protected static void SetIsDragEnabled(object sender, bool value) { ((DependencyObject)sender).SetValue(IsDragEnabledProperty, value); }

        /// <summary>
        /// Get the drag overlay color.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <returns>Overlay color.</returns>
        protected static Color GetDragOverlay(object sender) { return (Color)((DependencyObject)sender).GetValue(DragOverlayProperty); }

        /// <summary>
        /// Set the drag overlay color.
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="value">Overlay color</param>
        protected static void SetDragOverlay(object sender, Color value) { ((DependencyObject)sender).SetValue(DragOverlayProperty, value); }
        #endregion

        #region Events

        /// <summary>
        /// Runs whenever MultiSelect changes on any element, with e carrying the old and new
        /// values.
        /// </summary>
        private static void MultiSelect_Changed(object sender, DependencyPropertyChangedEventArgs e) { }

        private static void MultiSelect_PreviewMouseLeftButtonDown(object sender, object e) { }

        private static void MultiSelect_PreviewMouseLeftButtonUp(object sender, object e) { }

        private static void PreviewDrag_LeftButtonDown(object sender, object e) { }

        private static void PreviewDrag_LeftButtonUp(object sender, object e) { }

        /// <summary>
        /// Returning Continue keeps the hit test running through every visual rather than stopping
        /// at the first hit.
        /// </summary>
        public static HitTestResultBehavior HitTestResultCallback(object result) { return HitTestResultBehavior.Continue; }

        /// <summary>
        /// Continue tells WPF to test this target and its children; nothing is skipped.
        /// </summary>
        public static HitTestFilterBehavior HitTestFilterSelection(object target) { return HitTestFilterBehavior.Continue; }

        /// <summary>
        /// Like HitTestFilterSelection, this prunes nothing from the hit test.
        /// </summary>
        public static HitTestFilterBehavior HitTestFilterOverlay(object target) { return HitTestFilterBehavior.Continue; }

        /// <summary>
        /// Callers get null, so any drawing built from this result has to handle a missing
        /// selection drawing.
        /// </summary>
        protected static Drawing CreateSelectionDrawing(System.Windows.Rect rectangle, double thickness, double dotLength, Color color) { return null; }
        #endregion
    }
}
