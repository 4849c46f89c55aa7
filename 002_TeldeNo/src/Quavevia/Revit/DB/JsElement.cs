/*
 * Builds a flat snapshot of a Revit element, wrapped in McElement, for Newtonsoft.Json to
 * serialize. The constructor reads the wrapper's Element, LinkElement and Solid. It copies the
 * element's identity, name, category and parameters, and wraps its related ids in JsElementId
 * together with the element's document. Location and Solid are built from the whole wrapper. The
 * StringEnumConverter attribute makes BuiltInCategory serialize as its name rather than its
 * number.
 */
using Autodesk.Revit.DB;
using Quavevia.Revit.DB;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace Quavevia.Revit.DB
{
    public class JsElement
    {
        private string type;
        private int id;
        /// <summary>
        /// Has no setter and is assigned only in the constructor, so it stays null for an element
        /// that has no LinkElement.
        /// </summary>
        private readonly ElementId revitLinkInstance;
        private string name;
        private BuiltInCategory builtInCat;
        private string cat;
        private JsLocation jsElloc;
        private List<JsParameter> jsElparams;
        private JsElementId typeId;
        private JsElementId phaseCreatedId;
        private JsElementId phaseDemId;
        private JsElementId elLevelId;
        private JsSolid jssolid;

        public string Type { get => type; set => type = value; }
        public int Id { get => id; set => id = value; }
        public ElementId RevitLinkInstance => revitLinkInstance;
        public string Name { get => name; set => name = value; }
        [JsonConverter(typeof(StringEnumConverter))]
        public BuiltInCategory BuiltInCategory { get => builtInCat; set => builtInCat = value; }
        public string Category { get => cat; set => cat = value; }
        public JsLocation Location { get => jsElloc; set => jsElloc = value; }
        public List<JsParameter> Parameters { get => jsElparams; set => jsElparams = value; }
        public JsElementId ElementTypeId { get => typeId; set => typeId = value; }
        public JsElementId CreatedPhaseId { get => phaseCreatedId; set => phaseCreatedId = value; }
        public JsElementId DemolishedPhaseId { get => phaseDemId; set => phaseDemId = value; }
        public JsElementId Level { get => elLevelId; set => elLevelId = value; }
        public JsSolid Solid { get => jssolid; set => jssolid = value; }

        /// <summary>
        /// This constructor can be used to load data from a given revit element
        /// </summary>
        /// <param name="mcelem">A wrapped revit element.</param>
        public JsElement(McElement mcelem)
        {
            Element el = mcelem.Element;

            // Holds the runtime .NET type name, including its namespace, so subclasses such as
            // walls are kept apart.
            Type = el.GetType().ToString();
            Id = el.Id.IntegerValue;
            if(mcelem.LinkElement != null)
                revitLinkInstance = mcelem.LinkElement.Id;
            Name = el.Name;
            // When there is no category, BuiltInCategory keeps the enum default of 0 and Category
            // stays null.
            if(el.Category != null)
            {
                // A built-in category's ElementId integer is the BuiltInCategory enum value, so a
                // plain cast converts it.
                BuiltInCategory = (BuiltInCategory)el.Category.Id.IntegerValue;
                Category = el.Category.Name;
            }
            Location = new JsLocation(mcelem);

            // Parameters stays null rather than empty when the element has no parameter set.
            if(el.Parameters != null)
            {
                Parameters = new List<JsParameter>();
                foreach(Parameter p in el.Parameters)
                    Parameters.Add(new JsParameter(el, p));
            }
            // Each related id is passed with the element's own document so it can be resolved
            // there.
            ElementTypeId = new JsElementId(el.GetTypeId(), el.Document);
            CreatedPhaseId = new JsElementId(el.CreatedPhaseId, el.Document);
            DemolishedPhaseId = new JsElementId(el.DemolishedPhaseId, el.Document);
            Level = new JsElementId(el.LevelId, el.Document);
            // Passes both the solid and its wrapper, which gives JsSolid the element context as
            // well as the geometry.
            Solid = new JsSolid(mcelem.Solid, mcelem);
        }
    }
}
