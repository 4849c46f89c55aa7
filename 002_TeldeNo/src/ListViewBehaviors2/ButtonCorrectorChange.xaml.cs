/*
 * Adds drag-driven highlighting to a ListView through attached properties set in markup. Setting
 * MultiSelect to true subscribes four static mouse handlers to that ListView, and setting it false
 * removes them. A left press repaints item backgrounds from resources and, when PreviewDrag is
 * true, records the start point. While the button is held, each move hit-tests a rectangle and a
 * point derived from the movement, painting hit items with SelectionColor or an animated drawing.
 * Release clears every marked item, empties the list and stops the animation clock. All this state
 * is static, so every ListView using the behavior shares it.
 */
#region Using Directives

using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Collections.Generic;
using System.Resources;

#endregion

namespace ListViewBehaviors2
{
    /// <summary>
    /// Attached behavior that adds multi-select and drag selection to a ListView
    /// </summary>
    internal class ListViewSelectionBehavior : FrameworkElement
    {
        #region MultiSelect

        /// <summary>
        /// Registers the four attached properties once, before any member is used, and creates the
        /// shared list of items marked during a drag.
        /// </summary>
        static ListViewSelectionBehavior()
        {
            MultiSelectProperty =
                DependencyProperty.RegisterAttached("MultiSelect", typeof(bool),
                typeof(ListViewSelectionBehavior), new PropertyMetadata(new PropertyChangedCallback(OnMultiSelectChange)));
            PreviewDragProperty = DependencyProperty.RegisterAttached("PreviewDrag",
                typeof(bool), typeof(ListViewSelectionBehavior));
            SelectionEnabledProperty = DependencyProperty.RegisterAttached("DragSourceBrush", typeof(bool), typeof(ListViewSelectionBehavior));
            // A ListView sets the colour of dragged-over items in markup as SelectionColor.
            SelectionColorProperty = DependencyProperty.RegisterAttached("SelectionColor", typeof(Color), typeof(ListViewSelectionBehavior));
            _selectedItems = new List<ListViewItem>();
        }

        public static readonly DependencyProperty MultiSelectProperty;

        public static bool GetMultiSelect(DependencyObject sender)
        {
            return (bool)sender.GetValue(MultiSelectProperty);
        }
        public static void SetMultiSelect(DependencyObject sender, bool value)
        {
            sender.SetValue(MultiSelectProperty, value);
        }
        #endregion

        #region PreviewDrag

        public static readonly DependencyProperty PreviewDragProperty;

        public static bool GetPreviewDrag(DependencyObject sender)
        {
            return (bool)sender.GetValue(PreviewDragProperty);
        }

        public static void SetPreviewDrag(DependencyObject sender, bool value)
        {
            sender.SetValue(PreviewDragProperty, value);
        }
        #endregion

        #region Fields
        /// <summary>
        /// Items painted by HitTestFilter during the current drag, emptied on left-button release.
        /// An item hit on several moves is added once per hit.
        /// </summary>
        private static List<ListViewItem> _selectedItems;
        /// <summary>
        /// Pointer position at the last left press, relative to the ListView. It is only set when
        /// PreviewDrag is true.
        /// </summary>
        private static Point _start;
        /// <summary>
        /// Pointer position at the previous mouse move, used to turn each move into a delta. It
        /// starts at 0,0.
        /// </summary>
        private static Point _offset;
        /// <summary>
        /// Clock shared by every animated selection drawing so they pulse together.
        /// CreateSelectionDrawing creates it on first need, and release stops and drops it.
        /// </summary>
        private static AnimationClock _selectionClock;

        protected static readonly DependencyProperty SelectionEnabledProperty;

        protected static readonly DependencyProperty SelectionColorProperty;

        protected static bool GetSelectionEnabled(DependencyObject a)
        {
            return (bool)a.GetValue(SelectionEnabledProperty);
        }

        protected static void SetSelectionEnabled(DependencyObject a, bool b)
        {
            a.SetValue(SelectionEnabledProperty, b);
        }

        public static Color GetSelectionColor(DependencyObject a)
        {
            return (Color)a.GetValue(SelectionColorProperty);
        }

        public static void SetSelectionColor(DependencyObject a, Color b)
        {
            a.SetValue(SelectionColorProperty, b);
        }

        #endregion

        #region Events

        /// <summary>
        /// Only ListView targets are wired. Handlers are added when the new value is true and
        /// removed when it is false. Both press handlers subscribe to the same event, so they run
        /// in subscription order: recolour first, then record the start point.
        /// </summary>
        private static void OnMultiSelectChange(DependencyObject a, DependencyPropertyChangedEventArgs b)
        {
            var listView = a as ListView;
            if (listView == null)
                return;
            if (GetMultiSelect(a))
            {
                listView.PreviewMouseLeftButtonDown += OnListView_PreviewMouseLeftButtonDown;
                listView.PreviewMouseLeftButtonDown += OnPreviewMouseLeftButtonDown;
                listView.PreviewMouseLeftButtonUp += OnPreviewMouseLeftButtonUp;
                listView.PreviewMouseMove += ListViewUIElement_PreviewMouseMove;
            }
            if (GetMultiSelect(a) == false)
            {
                listView.PreviewMouseLeftButtonDown -= OnListView_PreviewMouseLeftButtonDown;
                listView.PreviewMouseLeftButtonDown -= OnPreviewMouseLeftButtonDown;
                listView.PreviewMouseLeftButtonUp -= OnPreviewMouseLeftButtonUp;
                listView.PreviewMouseMove -= ListViewUIElement_PreviewMouseMove;
            }
        }

        /// <summary>
        /// Unless Control alone is held, every realised item container is reset to the
        /// Primary700Color resource; items with no generated container are skipped. The clicked
        /// container, found from the original source, gets Hilite500Color, and with Shift alone it
        /// is also deselected. FindResource throws if a key cannot be found.
        /// </summary>
        private static void OnListView_PreviewMouseLeftButtonDown(object a, MouseButtonEventArgs b)
        {
            var listView = a as ListView;
            if (listView == null)
                return;
            if ((Keyboard.Modifiers == ModifierKeys.Control) == false)
            {
                foreach (object item in listView.Items)
                {
                    var i = listView.ItemContainerGenerator.ContainerFromItem(item) as ListViewItem;
                    if (i != null)
                        i.Background = new SolidColorBrush((Color)listView.FindResource("Primary700Color"));
                }
            }
            var source = b.OriginalSource as DependencyObject;
            var clicked = source != null ? ItemsControl.ContainerFromElement(listView, source) as ListViewItem : null;
            if (clicked != null)
            {
                if (Keyboard.Modifiers == ModifierKeys.Shift)
                {
                    clicked.IsSelected = false;
                }
                clicked.Background = new SolidColorBrush((Color)listView.FindResource("Hilite500Color"));
            }
        }

        private static void OnPreviewMouseLeftButtonDown(object a, MouseButtonEventArgs e)
        {
            var listView = a as ListView;
            if (listView == null || !GetPreviewDrag(listView))
                return;
            _start = e.GetPosition(listView);
        }

        /// <summary>
        /// Runs on every left release, whether or not a drag happened. It undoes both the
        /// SelectionEnabled flag and the local background on each marked item, so the non-local
        /// background value shows again.
        /// </summary>
        private static void OnPreviewMouseLeftButtonUp(object a, object b)
        {
            foreach (ListViewItem c in _selectedItems)
            {
                SetSelectionEnabled(c, false);
                c.ClearValue(Control.BackgroundProperty);
            }
            _selectedItems.Clear();
            if (_selectionClock != null)
            {
                _selectionClock.Controller.Stop();
                _selectionClock = null;
            }
        }

        /// <summary>
        /// Works only while PreviewDrag is true and the left button is down, read from the global
        /// mouse state rather than the event.
        /// </summary>
        private static void ListViewUIElement_PreviewMouseMove(object c, object e)
        {
            var f = c as FrameworkElement;
            if (f == null || !GetPreviewDrag(f))
                return;

            if (Mouse.LeftButton == MouseButtonState.Pressed)
            {
                Point current = ((MouseEventArgs)e).GetPosition(f);

                // The delta since the last move. A zero delta means nothing moved, so no hit test
                // runs.
                var diff = new Point(current.X - _offset.X, current.Y - _offset.Y);
                _offset = current;
                if (diff.X == 0 && diff.Y == 0)
                    return;

                // Example: with _start at 50,20 and a delta of 10,-5, the test point is 52,19.
                var position = new Point(_start.X + diff.X / 5, _start.Y + diff.Y / 5);

                // The test rectangle starts at that point and is the element size plus a fifth of
                // the diff. For a 200×100 list and a diff of 10,-5, the rectangle is 202×99. The
                // size is kept at zero or more.
                var r = new Rect(position.X, position.Y, Math.Max(0, f.ActualWidth + diff.X / 5), Math.Max(0, f.ActualHeight + diff.Y / 5));

                // Geometry pass: the filter marks every ListViewItem the rectangle touches. Both
                // callbacks return Continue, so the walk goes on through all descendants.
                VisualTreeHelper.HitTest(f, new HitTestFilterCallback(HitTestFilter),
                    new HitTestResultCallback(ContinueHitTest), new GeometryHitTestParameters(new RectangleGeometry(r)));

                // Point pass at the same shifted point. The item under it, if any, gets the
                // animated drawing brush, replacing any solid colour the pass above just set.
                VisualTreeHelper.HitTest(f, new HitTestFilterCallback(HitTestFilterAll), new HitTestResultCallback(ContinueHitTest),
                new PointHitTestParameters(new Point(_start.X + (diff.X / 5), _start.Y + (diff.Y / 5))));
            }
        }

        #endregion

        #region Helper methods

        public static HitTestResultBehavior ContinueHitTest(object result)
        {
            return HitTestResultBehavior.Continue;
        }


        /// <summary>
        /// Runs for each visual the geometry test visits. A ListViewItem is recorded, flagged
        /// SelectionEnabled and painted with the SelectionColor of its owning ListView. When no
        /// owner is found, the item is still recorded and flagged but keeps its background.
        /// </summary>
        public static HitTestFilterBehavior HitTestFilter(object potentialHitTestTarget)
        {
            if (potentialHitTestTarget is ListViewItem)
            {
                ListViewItem lvi = potentialHitTestTarget as ListViewItem;
                _selectedItems.Add(lvi);
                SetSelectionEnabled(lvi, true);

                var listView = ItemsControl.ItemsControlFromItemContainer(lvi);
                if (listView != null)
                {
                    Color g = GetSelectionColor(listView);
                    lvi.Background = new SolidColorBrush(g);
                }
            }
            return HitTestFilterBehavior.Continue;
        }


        /// <summary>
        /// Builds a rectangle drawing with a 4-unit black outline and a fill brush driven by the
        /// shared clock. Only a call made while _selectionClock is null creates the clock, so later
        /// brushes join the animation already running.
        /// </summary>
        protected static Drawing CreateSelectionDrawing(Rect h, double i, double j, Color k)
        {
            RectangleGeometry rg = new RectangleGeometry(h);

            DrawingGroup dg = new DrawingGroup();
            // Animates the fill from opaque black to transparent every 0.1 s until release, so the
            // highlight flickers while it is shown.
            ColorAnimation ca = new ColorAnimation(((Color)ColorConverter.ConvertFromString((Color.FromRgb(0, 0, 0)).ToString())),
                ((Color)ColorConverter.ConvertFromString((Color.FromArgb(0, 0, 0, 0)).ToString())), new Duration(TimeSpan.FromSeconds(0.1)));
            ca.RepeatBehavior = RepeatBehavior.Forever;
            SolidColorBrush scb = new SolidColorBrush((Color)ColorConverter.ConvertFromString((Color.FromArgb(100, 0, 0, 0)).ToString()));

            if (_selectionClock == null)
                _selectionClock = ca.CreateClock();
            scb.ApplyAnimationClock(SolidColorBrush.ColorProperty, _selectionClock);

            GeometryDrawing backgroundSquare = new GeometryDrawing(scb, new Pen(new SolidColorBrush((Color)ColorConverter.ConvertFromString((Color.FromRgb(0, 0, 0)).ToString())), 4.0), rg);
            dg.Children.Add(backgroundSquare);
            return dg;
        }


        /// <summary>
        /// Runs for each visual the point test visits. A ListViewItem gets a DrawingBrush whose
        /// rectangle is one unit smaller than the item's actual width and height. An item under one
        /// unit in either size gives a negative size, which Rect rejects with an exception.
        /// </summary>
        public static HitTestFilterBehavior HitTestFilterAll(object potentialHitTestTarget)
        {
            if (potentialHitTestTarget is ListViewItem)
            {
                ListViewItem lvi = potentialHitTestTarget as ListViewItem;
                Drawing d = CreateSelectionDrawing(new Rect(0, 0, lvi.ActualWidth - 1, lvi.ActualHeight - 1), 0.0, 0.0, Colors.White);
                lvi.Background = new DrawingBrush(d);
            }
            return HitTestFilterBehavior.Continue;
        }


        #endregion
    }
}
