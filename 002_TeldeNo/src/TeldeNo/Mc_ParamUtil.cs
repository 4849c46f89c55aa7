/*
 * Describes shared parameters and adds them to the active document in two phases. The static
 * Create overloads first make sure every item's name has an ExternalDefinition in a group of the
 * shared parameter file, then collect the matching definitions by name. Only when
 * isUsedTransaction is true are those definitions attached, through FamilyManager in a family
 * document or through ParameterBindings in a project. Create writes back into the passed items,
 * setting _Guid and adding categories to Cats, so callers read the same objects afterwards for
 * their GUIDs. The overload taking cats binds to those categories instead of each item's Cat.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TeldeNo
{
    public class Mc_ParamUtil
    {
        /// <summary>
        /// Create first gives this a random value, then overwrites it with the matching
        /// ExternalDefinition's GUID once a same-named definition is found.
        /// </summary>
        public Guid _Guid { get; set; }
        public string ToolTip { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public bool isInstance { get; set; } = true;
        public BuiltInParameterGroup Group { get; set; }
        public bool UserModifiable { get; set; } = true;
        public bool VariesAcrossGroups { get; set; } = true;
        public ParameterType TypeParam { get; set; }
        public CategorySet Cats { get; set; }
        public Category Cat { get; set; }
        public bool HideWhenNoValue { get; set; } = true;
        /// <summary>
        /// Cat is looked up from bic in C.AC.Document at construction, and Cats starts empty until
        /// Create fills it. Visible, VariesAcrossGroups and HideWhenNoValue keep their initializer
        /// value, true.
        /// </summary>
        public Mc_ParamUtil(string name, BuiltInCategory bic,
                            ParameterType partype, bool _isInstance, BuiltInParameterGroup group, bool userModifiable, string toolTip)
        {
            this.Name = name;
            Document doc = C.AC.Document;
            Category cat = Category.GetCategory(doc, bic);
            this.Cat = cat;
            this.Cats = new CategorySet();
            this.TypeParam = partype;
            this.isInstance = _isInstance;
            this.Group = group;
            this.UserModifiable = userModifiable;
            this.ToolTip = toolTip;
        }

        /// <summary>
        /// This matches the first constructor, except that Visible comes from the argument.
        /// </summary>
        public Mc_ParamUtil(string name, BuiltInCategory bic,
                            ParameterType partype, bool _isInstance, BuiltInParameterGroup group, bool userModifiable, string toolTip, bool visible)
        {
            this.Name = name;
            Document doc = C.AC.Document;
            Category cat = Category.GetCategory(doc, bic);
            this.Cat = cat;
            this.Cats = new CategorySet();
            this.TypeParam = partype;
            this.isInstance = _isInstance;
            this.Group = group;
            this.UserModifiable = userModifiable;
            this.ToolTip = toolTip;
            this.Visible = visible;
        }

        public static void Create(List<Mc_ParamUtil> pars, bool isUsedTransaction)
        {
            Document doc = C.AC.Document;
            Application app = doc.Application;
            // A document with no shared parameter file set makes defFile null here, and then
            // nothing is created or bound.
            DefinitionFile defFile = app.OpenSharedParameterFile();
            if (defFile == null) return;
            
            // The file's first group is reused whatever its name; McGroup is created here only
            // when the file has no groups.
            DefinitionGroup definitionGroup = defFile.Groups.FirstOrDefault<DefinitionGroup>(a => a != null);
            if (definitionGroup == null)
            {
                definitionGroup = defFile.Groups.Create("McGroup");
            }
            // If the chosen group holds any definition that is not an ExternalDefinition, another
            // McGroup is created and every item is defined there without a name check; otherwise
            // only names missing from the group are defined.
            if (definitionGroup.Definitions.Cast<Definition>().Any(d=>!(d is ExternalDefinition)))
            {
                definitionGroup = defFile.Groups.Create("McGroup");
                foreach (var item in pars)
                {
                    // The random GUID is provisional: CreateDF can update only this local copy,
                    // and the loops below replace item._Guid with the definition's real GUID.
                    var _guid = Guid.NewGuid();
                    item._Guid = _guid;
                    // CreateDF skips a Name containing {, so such an item gets no new definition
                    // and is bound only if one already exists.
                    definitionGroup.Definitions.CreateDF(item.Name, item.TypeParam, item.isInstance, item.Visible, ref _guid, item.UserModifiable, item.ToolTip, item.HideWhenNoValue);
                }
            }
            else
            {
                foreach (var item in pars)
                {
                    if (definitionGroup.Definitions.get_Item(item.Name) == null)
                    {
                        var _guid = Guid.NewGuid();
                        item._Guid = _guid;
                        definitionGroup.Definitions.CreateDF(item.Name, item.TypeParam, item.isInstance, item.Visible, ref _guid, item.UserModifiable, item.ToolTip, item.HideWhenNoValue);
                    }
                }
            }
            // Each definition is paired with items by name, so two items named X add X twice here,
            // and each binding step below then runs 2 × 2 = 4 times for X.
            List<ExternalDefinition> ValiddefList = new List<ExternalDefinition>();
            foreach (Definition item in definitionGroup.Definitions)
            {
                if (item is ExternalDefinition df)
                {
                    foreach (var par in pars)
                    {
                        if (df.Name == par.Name)
                        {
                            ValiddefList.Add(df);
                        }
                    }
                }
            }
            
            if (isUsedTransaction)
            {
                if(doc.IsFamilyDocument)
                {
                    Transaction transaction1 = new Transaction(doc, "AddParamFamily");
                    foreach (var item in ValiddefList)
                    {
                        foreach (var par in pars)
                        {
                            if (item.Name == par.Name)
                            {
                                // parElem is replaced at once by the result of
                                // Photo_SetFamilParam, which runs before transaction1 starts. Cat
                                // is added to Cats only for instance parameters.
                                FamilyParameter parElem = doc.FamilyManager.get_Parameter(item);
                                if (par.isInstance) par.Cats.Insert(par.Cat);
                                parElem = doc.FamilyManager.Photo_SetFamilParam(item, par.Cat.Id, par.Group, par.isInstance, par.HideWhenNoValue);
                                // Each matching pair gets its own Start and Commit on the same
                                // Transaction, so an exception in one pair leaves earlier pairs
                                // committed.
                                transaction1.Start();
                                par._Guid = item.GUID;
                                FamilyType currentType = doc.FamilyManager.CurrentType;
                                
                                // A type Text parameter whose value is still null in the current
                                // family type is set to an empty string. This is skipped when
                                // Cat's name contains Rooms, Rebar, Spaces or Areas, when Cat is
                                // the stairs railing top rail category, or when no current type or
                                // parameter exists.
                                if (par.isInstance == false && !par.Cat.Name.Contains("Rooms") && !par.Cat.Name.Contains("Rebar") && !par.Cat.Name.Contains("Spaces") && !par.Cat.Name.Contains("Areas"))
                                {
                                    if (par.Cat.Id != new ElementId(BuiltInCategory.OST_StairsRailingTopRail) && par.TypeParam == ParameterType.Text && parElem != null && currentType != null && currentType.AsString(parElem) == null) doc.FamilyManager.Set(parElem, "");
                                }
                                transaction1.Commit();

                            }
                        }
                    }
                }
                else
                {
                    Transaction transaction = new Transaction(doc, "AddParam");
                    foreach (var item in ValiddefList)
                    {
                        foreach (var par in pars)
                        {
                            if (item.Name == par.Name)
                            {
                                par._Guid = item.GUID;
                                par.Cats.Insert(par.Cat);
                                // The binding kind follows isInstance: an instance or a type
                                // binding over Cats, which now holds Cat plus anything an earlier
                                // Create call added.
                                ElementBinding binding = par.isInstance ? app.Create.NewInstanceBinding(par.Cats) : app.Create.NewTypeBinding(par.Cats);
                                transaction.Start();
                                // This category is bound to Project Information instead. When that
                                // element lacks the parameter, an instance binding narrowed to
                                // Project Information is inserted with par.Group, and a type
                                // parameter gets no binding. Otherwise the unnarrowed binding over
                                // Cats is re-inserted.
                                if (par.Cat.Name == "INX_Inspecties")
                                {
                                    #region инспекции
                                    var categories = doc.Settings.Categories;
                                    var category = categories.get_Item(BuiltInCategory.OST_ProjectInformation);

                                    var categorySet = new CategorySet();
                                    categorySet.Insert(category);


                                    if (doc.ProjectInformation.GetParameters(item.Name).FirstOrDefault<Parameter>(d => d != null) == null)
                                    {
                                        if (binding is InstanceBinding instanceBinding)
                                        {
                                            instanceBinding.Categories = categorySet;
                                            doc.ParameterBindings.Insert(item, instanceBinding, par.Group);
                                        }
                                    }
                                    else
                                    {
                                        doc.ParameterBindings.ReInsert(item, binding, par.Group);
                                    }
                                    #endregion
                                }
                                else
                                {
                                    // ReInsert is called without a group here; the group is
                                    // applied afterwards through the internal definition.
                                    if (doc.HasParameter(par.Name))
                                    {
                                        doc.ParameterBindings.ReInsert(item, binding);
                                    }
                                    else
                                    {
                                        doc.ParameterBindings.Insert(item, binding, par.Group);
                                    }

                                }
                                transaction.Commit();
                                transaction.Start();
                                // After the binding commits, a second transaction finds the
                                // parameter by GUID and sets its group and vary-between-groups
                                // flag; if Lookup returns null, ?. skips both calls.
                                InternalDefinition internalDefinition = SharedParameterElement.Lookup(doc, item.GUID)?.GetDefinition();
                                internalDefinition?.SetGroupTypeId(par.Group.ToTypeId());
                                internalDefinition?.SetAllowVaryBetweenGroups(doc, par.VariesAcrossGroups);
                                transaction.Commit();
                                // For PG_GENERAL items in the listed category names, the group is
                                // set to PG_DATA with varying allowed and committed. It is then
                                // set back to par.Group and par.VariesAcrossGroups in a separate
                                // commit, ending in the state set just above.
                                if (par.Group == BuiltInParameterGroup.PG_GENERAL)
                                {
                                    if (par.Cat.Name.Contains("Проемы") || par.Cat.Name == "Воздуховоды" || par.Cat.Name == "Отверстия воздуховодов" || par.Cat.Name == "Трубопроводы" || par.Cat.Name == "Отверстия трубопроводов" || par.Cat.Name == "Кабельные лотки" || par.Cat.Name == "Трубы" || par.Cat.Name == "Отверстия труб" || par.Cat.Name == "Кабельные лотки" || par.Cat.Name == "Отверстия кабельных лотков" || par.Cat.Name == "Короба" || par.Cat.Name == "Отверстия коробов" || par.Cat.Name == "Гибкие воздуховоды" || par.Cat.Name == "Гибкие трубы" || par.Cat.Name == "Гибкие кабельные лотки" || par.Cat.Name == "Гибкие короба")
                                    {
                                        transaction.Start();
                                        internalDefinition?.SetGroupTypeId(BuiltInParameterGroup.PG_DATA.ToTypeId());
                                        internalDefinition?.SetAllowVaryBetweenGroups(doc, true);
                                        transaction.Commit();
                                        transaction.Start();
                                        internalDefinition?.SetGroupTypeId(par.Group.ToTypeId()); ;
                                        internalDefinition?.SetAllowVaryBetweenGroups(doc, par.VariesAcrossGroups);
                                        transaction.Commit();
                                    }
                                }

                            }
                        }
                    }
                }
                

            }
            else
            {
                // Without transactions nothing is bound; items only receive the GUIDs of
                // definitions already in, or just written to, the file.
                foreach (var item in ValiddefList)
                {
                    foreach (var par in pars)
                    {
                        if (item.Name == par.Name)
                        {
                            par._Guid = item.GUID;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The definition steps repeat the first overload; binding uses every category in cats for
        /// each item, and par.Cat is not read.
        /// </summary>
        public static void Create(List<Mc_ParamUtil> pars, List<Category> cats, bool isUsedTransaction)
        {
            Document doc = C.AC.Document;
            Application app = doc.Application;
            DefinitionFile defFile = app.OpenSharedParameterFile();
            if (defFile == null) return;
            DefinitionGroup definitionGroup = defFile.Groups.FirstOrDefault<DefinitionGroup>(a => a != null);
            if (definitionGroup == null)
            {
                definitionGroup = defFile.Groups.Create("McGroup");
            }
            if (definitionGroup.Definitions.Cast<Definition>().Any(d => !(d is ExternalDefinition)))
            {
                definitionGroup = defFile.Groups.Create("McGroup");
                foreach (var item in pars)
                {
                    var _guid = Guid.NewGuid();
                    item._Guid = _guid;
                    definitionGroup.Definitions.CreateDF(item.Name, item.TypeParam, item.isInstance, item.Visible, ref _guid, item.UserModifiable, item.ToolTip, item.HideWhenNoValue);
                }
            }
            else
            {
                foreach (var item in pars)
                {
                    if (definitionGroup.Definitions.get_Item(item.Name) == null)
                    {
                        var _guid = Guid.NewGuid();
                        item._Guid = _guid;
                        definitionGroup.Definitions.CreateDF(item.Name, item.TypeParam, item.isInstance, item.Visible, ref _guid, item.UserModifiable, item.ToolTip, item.HideWhenNoValue);
                    }
                }
            }
            List<ExternalDefinition> ValiddefList = new List<ExternalDefinition>();
            foreach (Definition item in definitionGroup.Definitions)
            {
                if (item is ExternalDefinition df)
                {
                    foreach (var par in pars)
                    {
                        if (df.Name == par.Name)
                        {
                            ValiddefList.Add(df);
                        }
                    }
                }
            }

            if (isUsedTransaction)
            {
                if (doc.IsFamilyDocument)
                {
                    Transaction transaction1 = new Transaction(doc, "AddParamFamily");
                    foreach (var item in ValiddefList)
                    {
                        foreach (var par in pars)
                        {
                            if (item.Name == par.Name)
                            {
                                FamilyParameter parElem = doc.FamilyManager.get_Parameter(item);
                                // In a family document, Photo_SetFamilParam gets a null category
                                // id and no HideWhenNoValue argument, and the empty-text default
                                // of the first overload is not applied.
                                foreach (var cat in cats)
                                {
                                    par.Cats.Insert(cat);
                                }
                                parElem = doc.FamilyManager.Photo_SetFamilParam(item, null, par.Group, par.isInstance);
                                // transaction1 wraps only the GUID assignment; no document change
                                // happens between Start and Commit.
                                transaction1.Start();
                                par._Guid = item.GUID;
                                transaction1.Commit();
                            }
                        }
                    }
                }
                else
                {
                    Transaction transaction = new Transaction(doc, "AddParam");
                    
                    foreach (var item in ValiddefList)
                    {
                        foreach (var par in pars)
                        {
                            if (item.Name == par.Name)
                            {
                                par._Guid = item.GUID;
                                foreach (var cat in cats)
                                {
                                    Category category = cat;
                                    par.Cats.Insert(category);
                                }
                                // Cats may still hold categories from an earlier Create call on
                                // the same item, and those are bound too.
                                ElementBinding binding = par.isInstance ? app.Create.NewInstanceBinding(par.Cats) : app.Create.NewTypeBinding(par.Cats);
                                transaction.Start();
                                if (doc.HasParameter(par.Name))
                                {
                                    doc.ParameterBindings.ReInsert(item, binding);
                                }
                                else
                                {
                                    doc.ParameterBindings.Insert(item, binding, par.Group);
                                }
                                transaction.Commit();
                                // Groups whose enum name contains DATA are switched to PG_GENERAL
                                // with varying allowed and committed, then set to par.Group and
                                // par.VariesAcrossGroups in a second commit. Other groups get no
                                // internal-definition update, unlike in the first overload.
                                if (par.Group.ToString().Contains("DATA"))
                                {
                                    InternalDefinition internalDefinition = SharedParameterElement.Lookup(doc, item.GUID)?.GetDefinition();

                                    transaction.Start();
                                    internalDefinition?.SetGroupTypeId(BuiltInParameterGroup.PG_GENERAL.ToTypeId());
                                    internalDefinition?.SetAllowVaryBetweenGroups(doc, true);
                                    transaction.Commit();

                                    transaction.Start();
                                    internalDefinition?.SetGroupTypeId(par.Group.ToTypeId());
                                    internalDefinition?.SetAllowVaryBetweenGroups(doc, par.VariesAcrossGroups);
                                    transaction.Commit();
                                }
                            }
                        }
                    }
                }


            }
            else
            {
                // As in the first overload, this path binds nothing and only copies definition
                // GUIDs into matching items.
                foreach (var item in ValiddefList)
                {
                    foreach (var par in pars)
                    {
                        if (item.Name == par.Name)
                        {
                            par._Guid = item.GUID;
                        }
                    }
                }
            }
        }
    }
}
