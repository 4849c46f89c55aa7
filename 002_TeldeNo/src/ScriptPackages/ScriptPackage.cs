/*
 * Two plain data holders with no logic: a script package groups script items with a name,
 * language, path and a RibbonButton2 settings object, and each script item carries a name, label,
 * visibility flag, path and child panel definitions. Getters return the stored list instances
 * themselves, so callers share and can change them.
 */
using System.Collections.Generic;

namespace ScriptPackages
{
    class ScriptPackage
    {
        private List<ProgramItems.ScriptItem> items;
        private string name;
        private RibbonButtonModels.RibbonButton2 settings;

        public List<ProgramItems.ScriptItem> GetItems() { return items; }
        public void SetItems(List<ProgramItems.ScriptItem> value) { items = value; }
        public string GetName() { return name; }
        public void SetName(string value) { name = value; }
        /// <summary>
        /// Has its own storage, separate from the name field behind GetName/SetName, so setting one
        /// leaves the other unchanged.
        /// </summary>
        public string Name { get; set; }
        public string Language { get; set; }
        public string Path { get; set; }
        public RibbonButtonModels.RibbonButton2 GetSettings() { return settings; }
        public void SetSettings(RibbonButtonModels.RibbonButton2 value) { settings = value; }
    }
}

namespace ProgramItems
{
    class ScriptItem
    {
        private string name;
        private List<RibbonPanels.PanelDefinition> children;
        private string label;

        public string GetName() { return name; }
        public void SetName(string value) { name = value; }
        public List<RibbonPanels.PanelDefinition> GetChildren() { return children; }
        public void SetChildren(List<RibbonPanels.PanelDefinition> value) { children = value; }
        public string GetLabel() { return label; }
        public void SetLabel(string value) { label = value; }
        public bool Visible { get; set; }
        /// <summary>
        /// Separate from the Path of the ScriptPackage; nothing here links the two.
        /// </summary>
        public string Path { get; set; }
    }
}
