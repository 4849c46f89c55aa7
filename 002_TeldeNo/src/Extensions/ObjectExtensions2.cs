/*
 * Extension methods on any object that return fixed results: the parameter, parameter-list and
 * field lookups give null whatever their arguments, and the support check gives true, so callers
 * must handle null results.
 */
using Autodesk.Revit.DB.ExtensibleStorage;
using TeldeNo;
using System.Collections.Generic;

namespace Extensions
{
    internal static class ObjectExtensions2
    {
        public static StorageManager.ParameterX GetParameter(this object element, object schemaGuid)
        {
            return null;
        }
        public static List<StorageManager.ParameterX> GetParameters(this object element)
        {
            return null;
        }

        public static Field GetField(this object schema, StorageManager.Parameters.FieldType fieldType)
        {
            return null;
        }
        /// <summary>
        /// The receiver is never read, so every object, including null, is reported as supported.
        /// </summary>
        public static bool IsSupported(this object element)
        {
            return true;
        }
    }
}
