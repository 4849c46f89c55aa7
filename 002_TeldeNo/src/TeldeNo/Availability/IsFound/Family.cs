/*
 * Defines thirteen Revit command-availability classes that are all built the same way. Each
 * returns true from IsCommandAvailable whatever the application state or category selection, so
 * the command it guards is offered once the type is usable. The only gate is licensing: each class
 * carries a LicenseProvider attribute naming ActivationLicenseProvider, and its static constructor
 * calls LicenseManager.Validate on its own type. The runtime runs that constructor once, before
 * the first instance is made, so the check happens once per class per app domain. The classes
 * share no state with each other.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;

using System.Security.Policy;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.Attributes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;


using Licensing4;
using System.Runtime.CompilerServices;

namespace TeldeNo.Availability.IsFound
{
    /// <summary>
    /// The provider named here is the one LicenseManager consults when Validate is called with this
    /// type, so the attribute and the static constructor below work as a pair.
    /// </summary>
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public class ElectricalEquipments : IExternalCommandAvailability
    {
        /// <summary>
        /// NoInlining keeps the JIT from folding this method into its caller, so it is always
        /// entered as a call of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            // Both arguments are ignored, so the result depends neither on the open document nor
            // on the categories in b. An empty or null set gives the same true.
            return true;
        }
        /// <summary>
        /// Runs once, before the first use of the type. If Validate throws a LicenseException, the
        /// runtime wraps it in a TypeInitializationException, and every later attempt to use this
        /// class fails the same way without validating again.
        /// </summary>
        static ElectricalEquipments()
        {
            // The typeof argument must name this class itself. A copied class that kept another
            // class's type here would validate the wrong type and leave its own unchecked.
            LicenseManager.Validate(typeof(ElectricalEquipments));
        }
    }
}

namespace TeldeNo.Availability.IsFound
{
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public class CommunicationDevices : IExternalCommandAvailability
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;
        }
        static CommunicationDevices()
        {
            LicenseManager.Validate(typeof(CommunicationDevices));
        }
    }
}

namespace TeldeNo.Availability.IsFound
{
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public class Telephones : IExternalCommandAvailability
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;
        }
        static Telephones()
        {
            LicenseManager.Validate(typeof(Telephones));
        }
    }
}

namespace TeldeNo.Availability.IsFound
{
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public class LightingDevices : IExternalCommandAvailability
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;
        }
        static LightingDevices()
        {
            LicenseManager.Validate(typeof(LightingDevices));
        }
    }
}

namespace TeldeNo.Availability.IsFound
{
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public class ElectricalFixtures : IExternalCommandAvailability
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;
        }
        static ElectricalFixtures()
        {
            LicenseManager.Validate(typeof(ElectricalFixtures));
        }
    }
}

namespace TeldeNo.Availability.IsFound
{
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public class LightingFixtures : IExternalCommandAvailability
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;
        }
        static LightingFixtures()
        {
            LicenseManager.Validate(typeof(LightingFixtures));
        }
    }
}

namespace TeldeNo.Availability.IsFound
{
    /// <summary>
    /// Same pattern as the classes above. Its static constructor runs independently of theirs, so
    /// this class is validated only when it is itself first used.
    /// </summary>
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public class NurseCallDevices : IExternalCommandAvailability
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;
        }
        static NurseCallDevices()
        {
            LicenseManager.Validate(typeof(NurseCallDevices));
        }
    }
}

namespace TeldeNo.Availability.IsFound
{
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public class CableTrayFittings : IExternalCommandAvailability
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;
        }
        static CableTrayFittings()
        {
            LicenseManager.Validate(typeof(CableTrayFittings));
        }
    }
}

namespace TeldeNo.Availability.IsFound
{
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public class ConduitFittings : IExternalCommandAvailability
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;
        }
        static ConduitFittings()
        {
            LicenseManager.Validate(typeof(ConduitFittings));
        }
    }
}

namespace TeldeNo.Availability.IsFound
{
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public class ElectricalSystems : IExternalCommandAvailability
    {
        /// <summary>
        /// As in every class here, no test on the selection or document narrows availability. The
        /// answer is fixed at true once the license check has passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;
        }
        static ElectricalSystems()
        {
            LicenseManager.Validate(typeof(ElectricalSystems));
        }
    }
}

namespace TeldeNo.Availability.IsFound
{
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public class CableTrays : IExternalCommandAvailability
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;
        }
        static CableTrays()
        {
            LicenseManager.Validate(typeof(CableTrays));
        }
    }
}

namespace TeldeNo.Availability.IsFound
{
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public class Conduits : IExternalCommandAvailability
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;
        }
        static Conduits()
        {
            LicenseManager.Validate(typeof(Conduits));
        }
    }
}

namespace TeldeNo.Availability.IsFound
{
    /// <summary>
    /// Follows the same pattern. Its check runs when Rooms itself is first used, whether or not the
    /// other classes in this file have been loaded.
    /// </summary>
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public class Rooms : IExternalCommandAvailability
	{

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;
        }
        static Rooms()
        {
            // A failure here affects only Rooms. The other classes keep their own initialization
            // state.
            LicenseManager.Validate(typeof(Rooms));
        }
    }
}
