/*
 * Holds a Revit MEPSystem and an MEPSection side by side. The constructor stores both, and two
 * properties read and replace the backing fields directly with no checks or side effects.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Windows.Media.Media3D;

namespace TeldeNo
{
    public class Mc_MEPSection
    {
        // Класс МЕР-секции
        // МЕР - инженерные системы

        // Initialization
        MEPSystem _system;
        MEPSection _section;

        /// <summary>
        /// Replacing the system leaves the stored section untouched; the two values are
        /// independent.
        /// </summary>
        public MEPSystem MEPSystem
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _system; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _system = value; }
        }
        public MEPSection MEPSection
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _section; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _section = value; }
        }

        // Constructor
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Mc_MEPSection(MEPSystem _System, MEPSection _Section)
        {
            // Both arguments are stored as given, so a null is accepted here and only shows up
            // when a caller reads the property.
            _system = _System;
            _section = _Section;
        }
    }
}
