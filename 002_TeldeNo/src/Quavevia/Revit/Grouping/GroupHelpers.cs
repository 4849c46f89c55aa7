/*
 * Holds an internal ToStringList extension on object and a nested GroupDefinitions class with the
 * GroupType enum; each class validates a license in its own static constructor.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Quavevia.Revit.Grouping
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    internal static class GroupHelpers
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
		static GroupHelpers()
        {
            LicenseManager.Validate(typeof(GroupHelpers));
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<string> ToStringList(this object a)
        {
            return null;
        }

        [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
        public static class GroupDefinitions
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            static GroupDefinitions()
            {
                LicenseManager.Validate(typeof(GroupDefinitions));
            }

            /// <summary>
            /// Reading a GroupType member does not run the GroupDefinitions static constructor,
            /// since enum members are compile-time constants; the explicit numbers keep each value
            /// fixed when members are added, and default(GroupType) is Temp.
            /// </summary>
            public enum GroupType : int
            {
                Temp = 0,
                Commenting = 1,
                McFl_New = 2,
                McFl_Save = 3,
                McFl_Alert = 4,
                McFl_Archive = 5,
                McFl_Filter = 6,
                McFl_External = 7,
                Delete = 8,
                Other = 9,
            }
        }
    }
}
