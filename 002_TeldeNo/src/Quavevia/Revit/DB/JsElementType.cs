/*
 * Captures a Revit ElementType as a serializable snapshot holding its runtime type name, integer
 * id, name, parameters and category. It follows the same steps as JsElement but has no location,
 * solid, link or related ids.
 */
using Autodesk.Revit.DB;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace Quavevia.Revit.DB
{
    public class JsElementType
    {
        private string type;
        /// <summary>
        /// Readonly with a getter-only property, so the id can be set only by the constructor.
        /// </summary>
        private readonly int id;
        private string name;
        private List<JsParameter> jsElparams;
        private BuiltInCategory builtInCat;
        private string cat;

        public string Type { get => type; set => type = value; }
        public int Id => id;
        public string Name { get => name; set => name = value; }        
        public List<JsParameter> Parameters { get => jsElparams; set => jsElparams = value; }
        [JsonConverter(typeof(StringEnumConverter))]
        public BuiltInCategory BuiltInCategory { get => builtInCat; set => builtInCat = value; }
        public string Category { get => cat; set => cat = value; }

        /// <summary>
        /// This constructor can be used to load data from a given revit element type
        /// </summary>
        /// <param name="eltype">An element type.</param>
        public JsElementType(ElementType eltype)
        {

            // The runtime .NET type name, so different kinds of element type can be told apart.
            Type = eltype.GetType().ToString();
            id = eltype.Id.IntegerValue;
            Name = eltype.Name;

            // Parameters stays null when the type exposes no parameter set.
            if(eltype.Parameters != null)
            {
                Parameters = new List<JsParameter>();
                foreach(Parameter p in eltype.Parameters)
                    Parameters.Add(new JsParameter(eltype, p));
            }
            // Without a category, BuiltInCategory stays 0 and Category null. Otherwise the
            // category id's integer is cast straight to the enum.
            if(eltype.Category != null)
            {
                BuiltInCategory = (BuiltInCategory)eltype.Category.Id.IntegerValue;
                Category = eltype.Category.Name;
            }
        }
    }
}
