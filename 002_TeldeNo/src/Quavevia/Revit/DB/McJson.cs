/*
 * Writes Revit elements and McRow lists to JSON files through Json.NET, using two contract
 * resolvers that drop or rename properties. ExportElements hides every property whose JSON name is
 * in a caller list, while ExportRows hides only McRow's TheRelementInfo. Both build the whole JSON
 * string before writing the file.
 */
using Autodesk.Revit.DB;
using MassData;
using MassExport;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Quavevia.Revit.DB
{
    public static partial class McJson
    {

        public static void ExportElements(
            this List<Element> lst_object, string path_file,
            List<string> exclude_properties
            )
        {
            // The resolver copies exclude_properties into its own set, so later edits to the list
            // do not affect this export.
            var rctr =
                new McJson.IgnorePropertiesResolver(exclude_properties);
            // Select is lazy, so ExportElement runs per element only while the serializer walks
            // the sequence; the output is one JSON array.
            var strout = JsonConvert.SerializeObject(
                lst_object.Select(a => ExportElement(a)),
                new JsonSerializerSettings
                {
                    ContractResolver = rctr
                }
                );
            // WriteAllText creates the file or replaces all of its content.
            File.WriteAllText(path_file, strout);
        }
        public static void ExportRows(List<McRow> lst_rows, string path_file)
        {
            var rctr =
               new McJson.PropertyRenameAndIgnoreSerializerContractResolver();
            // The rule is keyed on McRow exactly, so it matches only if TheRelementInfo is
            // declared on McRow, not inherited.
            rctr.IgnoreProperty(typeof(McRow), nameof(McRow.TheRelementInfo));
            var strout = JsonConvert.SerializeObject(
                lst_rows,
                new JsonSerializerSettings
                {
                    ContractResolver = rctr
                }
            );
            File.WriteAllText(path_file, strout);
        }
        public static List<McRow> ImportToRows(string path_file)
        {
            return null;
        }
        /// <summary>
        /// Rules are keyed by the property's declaring type, so a rule on a subclass misses
        /// properties it inherits; set them before serializing, since Json.NET caches each built
        /// contract.
        /// </summary>
        public class PropertyRenameAndIgnoreSerializerContractResolver : DefaultContractResolver
        {

            private readonly Dictionary<Type, HashSet<string>> _ignores;
            private readonly Dictionary<Type, Dictionary<string, string>> _renames;

            public PropertyRenameAndIgnoreSerializerContractResolver()
            {
                _ignores = new Dictionary<Type, HashSet<string>>();
                _renames = new Dictionary<Type, Dictionary<string, string>>();
            }

            /// <summary>
            /// Repeated names collapse in the HashSet; a call with no names still registers an
            /// empty set.
            /// </summary>
            public void IgnoreProperty(Type type, params string[] jsonPropertyNames)
            {
                if (!_ignores.TryGetValue(type, out var props))
                {
                    props = new HashSet<string>();
                    _ignores[type] = props;
                }

                foreach (var prop in jsonPropertyNames)
                    props.Add(prop);
            }

            /// <summary>
            /// A second call for the same type and name overwrites the earlier target.
            /// </summary>
            public void RenameProperty(Type type, string propertyName, string newJsonPropertyName)
            {
                if (!_renames.TryGetValue(type, out var props))
                {
                    props = new Dictionary<string, string>();
                    _renames[type] = props;
                }

                props[propertyName] = newJsonPropertyName;
            }

            /// <summary>
            /// Both lookups use the JSON name Json.NET already chose (a JsonProperty attribute
            /// name, if any), and the ignore test runs before any rename.
            /// </summary>
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var prop = base.CreateProperty(member, memberSerialization);

                if (IsIgnored(prop.DeclaringType, prop.PropertyName))
                {
                    prop.ShouldSerialize = i => false;
                    prop.Ignored = true;
                }

                if (IsRenamed(prop.DeclaringType, prop.PropertyName, out var newJsonPropertyName))
                    prop.PropertyName = newJsonPropertyName;

                return prop;
            }

            private bool IsIgnored(Type type, string jsonPropertyName)
            {
                if (!_ignores.TryGetValue(type, out var props))
                    return false;

                return props.Contains(jsonPropertyName);
            }

            private bool IsRenamed(Type type, string jsonPropertyName, out string newJsonPropertyName)
            {
                // The out value must be set on every path; if the type lookup fails the second
                // TryGetValue never runs.
                if (!_renames.TryGetValue(type, out var props) || !props.TryGetValue(jsonPropertyName, out newJsonPropertyName))
                {
                    newJsonPropertyName = null;
                    return false;
                }

                return true;
            }
        }
        /// <summary>
        /// Drops any property whose JSON name is in the set, whatever type declares it, so one
        /// excluded name hides it on nested objects too; matching is case-sensitive.
        /// </summary>
        public class IgnorePropertiesResolver : DefaultContractResolver
        {
            private readonly HashSet<string> _ignores;

            public IgnorePropertiesResolver(IEnumerable<string> propNamesToIgnore)
            {
                this._ignores = new HashSet<string>(propNamesToIgnore);
            }

            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var property = base.CreateProperty(member, memberSerialization);
                if (property != null &&
                    this._ignores.Contains(property.PropertyName))
                {
                    property.ShouldSerialize = x => false;
                    property.Ignored = true;
                }
                return property;
            }
        }
    }
}
