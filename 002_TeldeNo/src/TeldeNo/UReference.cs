/*
 * Pairs a Revit Reference with an untyped host object.
 */
using System;
using Autodesk.Revit.DB;
namespace TeldeNo
{
    public class UReference
    {

        public Reference Reference { get; set; }

        /// <summary>
        /// Typed as Object, so callers must cast it back to what they stored.
        /// </summary>
        public Object HostObject { get; set; }

        public UReference(Reference _Instance, Object HostObject)
        {
            this.Reference = _Instance;
            this.HostObject = HostObject;
        }

    }
}
