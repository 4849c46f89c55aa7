/*
 * Describes a filter as a set of properties, each over a private field hidden from the debugger.
 * These are text fields for the name, tooltip, group, guid, date, category, type, props, document
 * titles and external filter, a list of values, two WPF images and three flags. Three constructors
 * build one from name, group, type, tooltip and a values string, from a key and value pair, or
 * from a single guidexternal string. The static constructor validates a license before any
 * instance is made. If it throws, every later use of the type fails with
 * TypeInitializationException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Media;
using NLog;

namespace Quavevia.Revit.DB
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public class QuaveviaFilter
    {
        /// <summary>
        /// DebuggerBrowsable Never hides each backing field from the debugger's variable windows,
        /// so only the matching property shows there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string toolTip;

        public string ToolTip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string group;

        public string Group
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string guid;

        /// <summary>
        /// Inside this class the simple name Guid resolves to this string property, not to
        /// System.Guid, so code here that needs the struct must write System.Guid; being a string,
        /// the value has no format enforced by its type.
        /// </summary>
        public string Guid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isCommenting;

        public bool IsCommenting
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string date;

        /// <summary>
        /// Date is a string, not a DateTime, so any sorting or comparing of it is textual, not
        /// chronological.
        /// </summary>
        public string Date
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string category;

        public string Category
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string type;

        /// <summary>
        /// Within the class, Type names this property and hides System.Type from the using System
        /// import, so the reflection type must be written as System.Type here.
        /// </summary>
        public string Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string props;

        public string Props
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> values;

        public List<string> Values
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string documentTitle;

        public string DocumentTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string docIdTitle;

        public string DocIdTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string filterExternal;

        public string FilterExternal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isParameterFilterElement;

        public bool IsParameterFilterElement
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ImageSource image;

        /// <summary>
        /// ImageSource is a WPF DispatcherObject, so an instance that is not frozen can only be
        /// used on the thread that created it; the same holds for LargeImage.
        /// </summary>
        public ImageSource Image
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ImageSource largeImage;

        public ImageSource LargeImage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool useParameter;

        public bool UseParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static QuaveviaFilter()
        {
            // LicenseManager.Validate finds the provider through the LicenseProvider attribute on
            // the class and throws LicenseException when no valid license is granted.
            LicenseManager.Validate(typeof(QuaveviaFilter));
        }

        /// <summary>
        /// values arrives as one string, whereas the Values property is a List&lt;string&gt;.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public QuaveviaFilter(string name, string group, string type, string tooltip, string values)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public QuaveviaFilter(string key, string value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public QuaveviaFilter(string guidexternal)
        {
        }
    }
}
