/*
 * Extension helpers over the Revit API that gather element parameters, manage shared-parameter
 * definition files and bindings, and report whether shared parameters are already bound. Each
 * public entry accepts a loosely typed object, such as a Document, UIDocument, Element,
 * UIApplication or Application, and resolves the Document or Application from it before querying.
 * The five search methods all call GetParametersOfClassOfCategory. It may first find a prototype
 * element with FindPrototype, then collects elements of a class, keeps those whose category equals
 * the requested one and appends their parameters through GetParameters. The binding checks go
 * through the two filterResults overloads, which only inspect existing bindings, while
 * AddSharedParameter creates a definition in a definition group and writes a binding inside its
 * own transaction.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Quavevia.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ParameterHelpers
{
    internal static class ParameterHelper
    {
        public static object Context = "";

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Parameter> GetParameters(this object objTemplate, ParType kind)
        {
            // Anything other than an Element yields null, not an empty list.
            // GetParametersOfClassOfCategory only passes elements taken from a collector, so its
            // AddRange always receives a list.
            Element template = objTemplate as Element;
            if (template != null)
            {
                List<Parameter> allParamsList = new List<Parameter>();

                // If the kind of parameter to copy is specified, then just copy those parameters
                if (kind != ParType.All)
                {
                    ICollection<Parameter> paramsToTryToCopy = null;
                    // ParType.Type selects type parameters, and every other value that is not All
                    // falls through to instance parameters.
                    if (kind == ParType.Type)
                        paramsToTryToCopy = template.GetTypeParameters();
                    else
                        paramsToTryToCopy = template.GetInstanceParameters();

                    // Loop its parameters
                    foreach (Parameter paramToTryToCopy in paramsToTryToCopy)
                    {
                        allParamsList.Add(paramToTryToCopy);
                    }
                }
                else // If no kind is specified, then just copy all parameters
                {
                    // For All, type parameters are added first and instance parameters after them,
                    // so the list keeps that order and nothing is de-duplicated between the two
                    // sets.
                    IEnumerator<Parameter> paramsToTryToCopy = template.GetTypeParameters().GetEnumerator();
                    // Loop its parameters
                    while (paramsToTryToCopy.MoveNext())
                    {
                        allParamsList.Add(paramsToTryToCopy.Current);
                    }

                    IEnumerator<Parameter> InstanceParamsToTryToCopy = template.GetInstanceParameters().GetEnumerator();
                    // Loop its parameters
                    while (InstanceParamsToTryToCopy.MoveNext())
                    {
                        allParamsList.Add(InstanceParamsToTryToCopy.Current);
                    }
                }


                return allParamsList;
            }

            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Parameter FindParameter(this object objTemplate, BuiltInCategory cat, ParType kind, object onParameterName)
        {
            Parameter retVal;

            // Searches SpatialElement instances with value filtering on. The first entry of the
            // combined list is returned, or null when the list is empty, so the result depends on
            // collector order and on GetParameters order (type before instance for All).
            List<Parameter> ret = GetParametersOfClassOfCategory(objTemplate, typeof(SpatialElement), cat, onParameterName, kind, true);

            if (ret != null && ret.Count > 0)
                retVal = ret.ElementAt<Parameter>(0);
            else retVal = null;

            return retVal;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Parameter> FindParameters(this object objTemplate, BuiltInCategory cat, ParType kind, object onParameterName)
        {
            // Same search as FindParameter, but it returns the whole list. The list is never null,
            // because GetParametersOfClassOfCategory always returns a list, empty when nothing
            // matches.
            List<Parameter> ret = GetParametersOfClassOfCategory(objTemplate, typeof(SpatialElement), cat, onParameterName, kind, true);

            return ret;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Parameter> FindParametersByType(this object objTemplate, System.Type typeClass, BuiltInCategory cat, ParType kind, object onParameterName)
        {
            // Same as FindParameters, but elements are collected by typeClass instead of
            // SpatialElement.
            List<Parameter> ret = GetParametersOfClassOfCategory(objTemplate, typeClass, cat, onParameterName, kind, true);

            return ret;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Parameter> GetParametersOfCategory(this object objTemplate, BuiltInCategory cat, ParType kind)
        {
            // isFilteringOnValue is false, so no prototype is searched and every SpatialElement in
            // category cat contributes its parameters.
            List<Parameter> ret = GetParametersOfClassOfCategory(objTemplate, typeof(SpatialElement), cat, null, kind, false);

            return ret;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Parameter> GetParametersOfType(this object objTemplate, System.Type typeClass, BuiltInCategory cat, ParType kind)
        {
            // Same as GetParametersOfCategory, with the element class chosen by typeClass.
            List<Parameter> ret = GetParametersOfClassOfCategory(objTemplate, typeClass, cat, null, kind, false);

            return ret;
        }

        /// <summary>
        /// Core search. It resolves the Document, optionally finds a prototype, then collects
        /// elements of class type, keeps those whose category id cast to BuiltInCategory equals
        /// cat, and concatenates their parameters in collector order. With a prototype, the
        /// collector is first narrowed by FilterElemsWithParameter. Without one, it falls back to
        /// GetCollector, so a value search that finds no prototype returns the same list as the
        /// unfiltered search.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static List<Parameter> GetParametersOfClassOfCategory(this object objTemplate, System.Type type, BuiltInCategory cat, object onParameterName, ParType kind, bool isFilteringOnValue)
        {
            Document doc = null;
            // doc stays null when objTemplate is none of the four accepted types; for a
            // UIApplication the active document is used. The same resolution is repeated in
            // GetCollector, GetClassCollector and FindPrototype.
            if (objTemplate is Document dtemp)
                doc = dtemp;
            else if (objTemplate is UIDocument udtemp)
                doc = udtemp.Document;
            else if (objTemplate is Element eltemp)
                doc = eltemp.Document;
            else if (objTemplate is UIApplication uadtemp)
                doc = uadtemp.ActiveUIDocument.Document;

            List<Parameter> result = new List<Parameter>();

            // Filtering on a value?
            Element prototype = null;
            // This condition is true for every kind except ParType.All, so an All search never
            // looks for a prototype and always takes the unfiltered branch below.
            if (kind == ParType.Type || kind != ParType.All)
            {
                if (isFilteringOnValue)
                    prototype = FindPrototype(objTemplate, type, cat, onParameterName); // objTemplate 에 cat 종류의 type에 해당하는 요소를 찾아 prototype 에 넣겠다. (objTemplate에 해당 cat 종류에 해당하는 type이 없으면 prototype이 null로 들어가는거)
            }

            // if non null pass that to the the FilterElemsWithParameter method
            if (prototype != null)
            {
                FilteredElementCollector col = new FilteredElementCollector(doc).OfClass(type);
                // col is replaced by the narrowed collector; a null result skips the loop and
                // leaves result empty.
                col = col.FilterElemsWithParameter(prototype, kind, false);

                if (col != null)
                {
                    // Loop
                    IEnumerator<Element> iter = col.GetEnumerator();
                    // Elements without a category are skipped, and the match compares the numeric
                    // category id exactly with the numeric value of cat.
                    while (iter.MoveNext())
                    {
                        // Check its category
                        if (iter.Current != null && iter.Current.Category != null && cat == (BuiltInCategory)iter.Current.Category.Id.IntegerValue)
                            result.AddRange(GetParameters(iter.Current, kind));
                    }
                }
            }
            else
            {
                // just get category and sort out
                FilteredElementCollector col = GetCollector(objTemplate, type, cat);

                if (col != null)
                {
                    // Loop
                    IEnumerator<Element> iter = col.GetEnumerator();
                    while (iter.MoveNext())
                    {
                        // Check its category
                        if (iter.Current != null && iter.Current.Category != null && cat == (BuiltInCategory)iter.Current.Category.Id.IntegerValue)
                        {
                            // Writes the category id and name of each matching element to the
                            // console before its parameters are added.
                            Console.WriteLine(iter.Current.Category.Id.IntegerValue.ToString() + " : " + iter.Current.Category.Name);

                            result.AddRange(GetParameters(iter.Current, kind));
                        }
                    }
                }
            }
            // Empty when no element of the class has category cat.
            return result;
        }

        /// <summary>
        /// Returns a collector of every element of class type in the resolved document. cat is not
        /// applied here, so the caller's own category check does the filtering. The loop only
        /// writes to the console: for each element it compares the element's category id with every
        /// document category and writes one line for each equal id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static FilteredElementCollector GetCollector(object objTemplate, System.Type type, BuiltInCategory cat)
        {
            Document doc = null;
            if (objTemplate is Document dtemp)
                doc = dtemp;
            else if (objTemplate is UIDocument udtemp)
                doc = udtemp.Document;
            else if (objTemplate is Element eltemp)
                doc = eltemp.Document;
            else if (objTemplate is UIApplication uadtemp)
                doc = uadtemp.ActiveUIDocument.Document;

            // Get the list of  components (instances) via families in the building ('specifying just instances will be the future project')
            FilteredElementCollector col = new FilteredElementCollector(doc).OfClass(type);

            if (col != null)
            {
                // Integer ids of the document's categories, built once before the elements are
                // scanned.
                List<int> catIds = doc.Settings.Categories.Cast<Category>().Select(x => x.Id.IntegerValue).ToList();

                // Loop
                IEnumerator<Element> iter = col.GetEnumerator();
                while (iter.MoveNext())
                {
                    foreach (var item in catIds)
                    {
                        if (iter.Current != null && iter.Current.Category != null && item == iter.Current.Category.Id.IntegerValue)
                        {
                            Console.WriteLine(iter.Current.Category.Id.IntegerValue.ToString() + " : " + iter.Current.Category.Name);
                        }
                    }
                }
            }
            return col;
        }

        /// <summary>
        /// Resolves the Document the same way as GetCollector and returns a collector filtered only
        /// by class, without any console output.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static FilteredElementCollector GetClassCollector(object objTemplate, System.Type type)
        {
            Document doc = null;
            if (objTemplate is Document dtemp)
                doc = dtemp;
            else if (objTemplate is UIDocument udtemp)
                doc = udtemp.Document;
            else if (objTemplate is Element eltemp)
                doc = eltemp.Document;
            else if (objTemplate is UIApplication uadtemp)
                doc = uadtemp.ActiveUIDocument.Document;

            FilteredElementCollector col = new FilteredElementCollector(doc).OfClass(type);

            return col;
        }

        /// <summary>
        /// Looks for the first element of class type that passes the name filter built from
        /// onParameterName. When cat has a value, the search is also limited to element types of
        /// that category; otherwise instances and types of any category qualify. Returns null when
        /// nothing passes, which sends GetParametersOfClassOfCategory to its unfiltered branch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Element FindPrototype(object objTemplate, System.Type type, BuiltInCategory? cat, object onParameterName)
        {
            Document doc = null;
            if (objTemplate is Document dtemp)
                doc = dtemp;
            else if (objTemplate is UIDocument udtemp)
                doc = udtemp.Document;
            else if (objTemplate is Element eltemp)
                doc = eltemp.Document;
            else if (objTemplate is UIApplication uadtemp)
                doc = uadtemp.ActiveUIDocument.Document;

            // Get our one prototype with the specific name as specified
            Element prototype = null;
            FilteredElementCollector col;

            // A given name keeps only the elements that have a parameter of that name.
            ParameterNameFilter filter = new ParameterNameFilter((onParameterName != null ? onParameterName.ToString() : null));
            // The filters are chained on one collector, so an element must pass all of them; their
            // order does not change which elements come out.
            if (cat == null)
                col = new FilteredElementCollector(doc).WherePasses(filter).OfClass(type);
            else
                col = new FilteredElementCollector(doc).WherePasses(filter).WhereElementIsElementType().OfCategory((BuiltInCategory)cat).OfClass(type);

            // Loop them
            IEnumerator<Element> filteredListIter = col.GetEnumerator();

            // The first element found is taken as the prototype
            if (filteredListIter.MoveNext())
            {
                prototype = filteredListIter.Current;
            }
            return prototype;
        }

        /// <summary>
        /// Resolves the Revit Application by checking for Application, UIApplication, UIDocument
        /// and then Document. A null app reaches the Document cast and throws
        /// NullReferenceException, and any other type throws InvalidCastException. The shared
        /// parameter file path is returned through sParamFile, and a null or empty path throws
        /// before OpenSharedParameterFile, which opens the file the application points at.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DefinitionFile GetDefinitionFile(object app, out string sParamFile)
        {
            if (app == null) throw new Exception("You have to activate UIApplicaion");

            sParamFile = ((app is Application) ? ((Application)app).SharedParametersFilename :
                ((app is UIApplication) ? ((UIApplication)app).Application.SharedParametersFilename :
                ((app is UIDocument) ? ((UIDocument)app).Application.Application.SharedParametersFilename :
                ((Document)app).Application.SharedParametersFilename)));

            if (string.IsNullOrEmpty(sParamFile)) throw new Exception("You have to set a text file for shared parameters first");

            // We need the Autodesk.Revit.ApplicationServices.Application to access the parameters
            Application revitApp = (app is Application) ? (Application)app :
                ((app is UIApplication) ? ((UIApplication)app).Application :
                ((app is UIDocument) ? ((UIDocument)app).Application.Application :
                ((Document)app).Application));

            return revitApp.OpenSharedParameterFile();
        }

        /// <summary>
        /// Looks a group up by the text of group and creates it only when get_Item returns null, so
        /// repeated calls with the same name return the existing group instead of adding another.
        /// defFile must be a DefinitionFile, or the cast throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DefinitionGroup GetDefinitionGroup(object defFile, object group)
        {
            if (defFile == null)
                throw new Exception("You have to call OpenDefinitionGroup first");

            if (group == null)
                throw new Exception("You have to specify a group");

            // Access or create the parameter 'group'
            return ((DefinitionFile)defFile).Groups.get_Item(group.ToString()) ?? ((DefinitionFile)defFile).Groups.Create(group.ToString());
        }

        /**
           * <p>This method reflects a shared parameter in the Revit document being opened as a project parameter
           */
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Definition AddSharedParameter(this object doc, object defFile, ParameterType sParamName, bool isInstanceBinding, bool bSetAllowVaryBetweenGroups, ref Guid guid, bool bVisible_, object paramGroup, bool bUserModifiable_)
        {
            // doc must be a Document, because it is cast below, and defFile must be a
            // DefinitionFile. Definitions are always looked up or created in the group named
            // DAN-SET, which GetDefinitionGroup creates on first use.
            if (doc == null)
                throw new Exception("You have to open a document");

            if (defFile == null)
                throw new Exception("You have to call OpenDefinitionGroup first");

            // Obtain the definition of the parameter based on the previous definition group (either the users or the revit
            // with the name and the ParameterType that the specific function is called upon)
            Definition paramDef = null;
            DefinitionFile tmpdef = (DefinitionFile)defFile;

            // Obtain the definitions within the said group
            DefinitionGroups defGrps = tmpdef.Groups;

            Document document = ((Document)doc);

            // Create a new category set for acceptable categories for the parameter hit
            CategorySet bindingAccepableCategories = document.Application.Create.NewCategorySet();

            // When Groups is null, paramDef stays null, no binding is attempted, and null is
            // returned.
            if (defGrps != null)
            {
                DefinitionGroup defGrp = GetDefinitionGroup(defFile, "DAN-SET");
                try
                {
                    // Try obtaining by name (which in every way possible should be unique since it references a shared parameter)
                    paramDef = defGrp.Definitions.get_Item(sParamName.ToString());

                    // The definition name is the text of the ParameterType value, e.g.
                    // ParameterType.Text looks up a definition named Text. guid is written only
                    // when the definition is newly created here; an existing definition leaves the
                    // caller's guid unchanged.
                    if (paramDef == null)
                    {
                        paramDef = CreateDefinition(doc, sParamName, isInstanceBinding, defFile, defGrp, bSetAllowVaryBetweenGroups, bVisible_, paramGroup, bUserModifiable_);

                        // Check whether it's null (witch it shouldn't be)
                        if (paramDef == null)
                            throw new Exception("Definition " + sParamName + " probably does not exist in the parameter group " + tmpdef);
                        else
                            guid = ((ExternalDefinition)paramDef).GUID;
                    }

                    // Insert every category of the document that accepts bound parameters into the binding categories
                    foreach (BuiltInCategory builtInCategory in Enum.GetValues(typeof(BuiltInCategory)))
                    {
                        // Every BuiltInCategory value is tried against this document. Values that
                        // throw or give no category are skipped, so the set holds only categories
                        // the document has and that accept bound parameters.
                        var categoryId = new ElementId((int)builtInCategory);
                        try
                        {
                            Category cat = Category.GetCategory(document, categoryId);
                            if (cat != null && cat.AllowsBoundParameters)
                                bindingAccepableCategories.Insert(cat);
                        }
                        catch
                        {
                        }
                    }
                }
                catch { throw; }
            }

            // A binding is attempted only when a definition was found or created above.
            if (paramDef != null)
            {
                try
                {
                    // First we want to see if a Shared Paramater has already been defined with this name.
                    // If so, then we need to check its binding configuration
                    ElementBinding existingBinding = null;
                    // Matching is by definition name only, and the first binding with the same
                    // name is taken.
                    DefinitionBindingMapIterator iterParams = document.ParameterBindings.ForwardIterator();
                    while (iterParams.MoveNext())
                    {
                        Definition curDef = iterParams.Key;
                        if (curDef != null && paramDef.Name == curDef.Name)
                        {
                            existingBinding = (ElementBinding)iterParams.Current;
                            break;
                        }
                    }
                    if (existingBinding != null)
                    {
                        // Found one with the same name - now check the instance binding flag
                        bool typeBindingWasFound = (existingBinding is TypeBinding);
                        // Returns early when the binding kinds agree. For example, an existing
                        // TypeBinding with isInstanceBinding false gives true == true and returns.
                        // An existing InstanceBinding with isInstanceBinding false gives false ==
                        // true and falls through to rebind.
                        if (typeBindingWasFound == !isInstanceBinding)
                        {
                            // Nothing to do since the binding type already matches
                            return paramDef;
                        }
                    }

                    // if it gets to here, it means we need to insert a binding between the shared parameter and the
                    // revit properties of the sub-elements
                    var t = new Transaction(document);
                    // All binding changes happen inside this transaction. If Start does not report
                    // Started, nothing is changed and paramDef is still returned.
                    if (t.Start("Add Shared Parameter") == TransactionStatus.Started)
                    {
                        // Type bindings differ - Remove the offender (a change, so inside the
                        // transaction).
                        if (existingBinding != null)
                            document.ParameterBindings.Remove(paramDef);

                        Binding binding = null;

                        // Both kinds of binding cover the category set gathered above.
                        if (isInstanceBinding == true)
                            binding = new InstanceBinding(bindingAccepableCategories);
                        else
                            binding = new TypeBinding(bindingAccepableCategories);

                        // paramGroup must be a boxed BuiltInParameterGroup; any other type throws
                        // InvalidCastException, which the catch below turns into a dialog.
                        bool bFlag = document.ParameterBindings.Insert(paramDef, binding, (BuiltInParameterGroup)paramGroup);
                        if (bFlag == false)
                        {
                            // Already exists, so simply re-insert/overwrite
                            bFlag = document.ParameterBindings.ReInsert(paramDef, binding, (BuiltInParameterGroup)paramGroup);

                            // The dialog reports only whether ReInsert succeeded, and the
                            // transaction is committed in either case.
                            TaskDialog taskDialog = new TaskDialog("Warning");
                            taskDialog.MainInstruction = bFlag == true ? "Success" : "Fail";
                            taskDialog.Show();
                        }
                        t.Commit();
                    }
                }
                catch (System.Exception ex)
                {
                    // Any failure in the binding step is shown to the user instead of being
                    // thrown, and the definition is still returned, so a non-null result does not
                    // prove the binding was written.
                    TaskDialog.Show("Revit", ex.Message);
                }
            }
            return paramDef;
        }

        /// <summary>
        /// Creates an external definition in group defGrp, named with the text of sParamName and
        /// typed by it, with UserModifiable and Visible taken from the flags. It returns null, not
        /// the existing definition, when the group already holds that name; AddSharedParameter
        /// calls it only after its own lookup returned null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Definition CreateDefinition(object doc, ParameterType sParamName, bool isInstanceBinding, object defFile, object defGrp,
            bool setAllowVaryBetweenGroups, bool bVisible, object paramGroup, bool bUserModifiable)
        {
            DefinitionGroup group = (DefinitionGroup)defGrp;
            var param = group.Definitions.get_Item(sParamName.ToString());
            if (param == null)
            {
                var defitems = group.Definitions;
                ExternalDefinitionCreationOptions options = new ExternalDefinitionCreationOptions(sParamName.ToString(), sParamName);
                options.UserModifiable = bUserModifiable;
                options.Visible = bVisible;

                param = defitems.Create(options);

                return param;
            }
            else
                return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ParameterHelper.BindSharedParamResult BindSharedParameter(object objParam)
        {
            // objParam must be a SharedParameterElement, or the cast below throws
            // InvalidCastException. The definition found by filterResults is discarded.
            if (objParam == null)
                throw new Exception("You have to call FindSharedParameter first");

            return filterResults((SharedParameterElement)objParam, out Definition def);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ParameterHelper.BindSharedParamResult BindSharedParameterTo(object uidoc, object objParam)
        {
            if (uidoc == null)
                throw new Exception("You have to activate UIDocument");

            try
            {
                // uidoc may be a Document or a UIDocument. objParam is checked against that
                // document's bindings rather than against the document the element belongs to.
                Document curDoc = (uidoc is Document)
                    ? ((Document)uidoc)
                    : ((UIDocument)uidoc).Document;
                Definition def = ((SharedParameterElement)objParam).GetDefinition();
                // get_Item returns null for an unbound definition, which this only reports (it binds
                // nothing) as eFailed, like any exception such as a wrong argument type.
                if (curDoc.ParameterBindings.get_Item(def) == null)
                    return ParameterHelper.BindSharedParamResult.eFailed;
                else
                    return ParameterHelper.BindSharedParamResult.eAlreadyBound;
            }
            catch (Exception)
            {
                return ParameterHelper.BindSharedParamResult.eFailed;
            }
        }

        public enum BindSharedParamResult
        {
            eAlreadyBound,             // Param was already bound
            eSuccessfullyBound,        // Param successfully bound
            eWrongParamType,         // parameter type as defined by map was invalid
            eWrongBindingType,        //binding type as defined by map was invalid
            eFailed                 // General failure
        }

        // This binds a list of parameters to a revit document for each corresponding parameter
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ParameterHelper.BindSharedParamResult BindParameters(List<McParameter> sharedParams)
        {
            // Discards the definitions collected by BindParametersWithDefinitions and returns only
            // the result code.
            return BindParametersWithDefinitions(sharedParams, out List<Definition> def);

        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ParameterHelper.BindSharedParamResult BindParametersWithDefinitions(List<McParameter> sharedParams, out List<Definition> returnedDefs)
        {
            // Now iterate those that were found
            if (sharedParams == null)
                throw new Exception("You have to call FindSharedParameters first");

            // returnedDefs holds the definitions checked up to and including the first one that is
            // not reported as eAlreadyBound.
            return filterResults(sharedParams, out returnedDefs);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ParameterHelper.BindSharedParamResult BindParametersToCategories(List<McParameter> sharedParams, List<Category> categories)
        {
            // Now iterate those that were found
            if (sharedParams == null)
                throw new Exception("You have to call FindSharedParameters first");

            // Delegates to the list overload of filterResults and discards the collected
            // definitions.
            return filterResults(sharedParams, out List<Definition> defs);
        }

        /// <summary>
        /// Checks each McParameter's SharedParameterElement in list order and stops at the first
        /// result other than eAlreadyBound. Example: with three parameters where the second is
        /// unbound, returnedDefs has two entries and eFailed is returned. An empty list returns
        /// eAlreadyBound with no definitions.
        /// </summary>
        private static ParameterHelper.BindSharedParamResult filterResults(List<McParameter> sharedParams, out List<Definition> returnedDefs)
        {
            returnedDefs = new List<Definition>();
            if (sharedParams == null)
                throw new Exception("You have to call FindSharedParameters first");

            // Now iterate those that were found
            foreach (McParameter McParam in sharedParams)
            {
                ParameterHelper.BindSharedParamResult result = filterResults(McParam.Parameter, out Definition def);
                // The definition is added before the result is inspected, so the list includes the
                // one that stopped the loop. It may also hold null when the single-element check
                // returned before reading a definition.
                returnedDefs.Add(def);
                if (result != ParameterHelper.BindSharedParamResult.eAlreadyBound)
                    // return the result early
                    return result;
            }

            // If we make it to here, then every parameter was bound
            return ParameterHelper.BindSharedParamResult.eAlreadyBound;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static ParameterHelper.BindSharedParamResult filterResults(SharedParameterElement sharedParam, out Definition def)
        {
            // Reads the definition from the element and asks the element's own document for its
            // binding.
            def = null;
            if (sharedParam == null)
                throw new Exception("You have to call FindSharedParameters first");

            Document doc = sharedParam.Document;
            // When the document title is empty, the check is skipped, eAlreadyBound is returned,
            // and def stays null.
            if (doc.Title == "")
                return ParameterHelper.BindSharedParamResult.eAlreadyBound;

            def = sharedParam.GetDefinition();

            // A non-null binding means the definition is already attached to categories in this
            // document; nothing binds an unbound one here, so that is reported as eFailed.
            if (doc.ParameterBindings.get_Item(def) != null)
                return ParameterHelper.BindSharedParamResult.eAlreadyBound;

            return ParameterHelper.BindSharedParamResult.eFailed;
        }

        // Looks up the id of the given shared parameter in the document
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ElementId FindSharedParameterId(object uidoc, object objParam)
        {
            SharedParameterElement sharedParam = objParam as SharedParameterElement;
            if (sharedParam == null)
                throw new Exception("You have to call FindSharedParameter first");

            Document curDoc = (uidoc is Document)
                ? ((Document)uidoc)
                : ((UIDocument)uidoc).Document;

            // Lookup is by GUID, so an element from another document resolves to the element with
            // the same GUID in curDoc. When curDoc has none, InvalidElementId is returned rather
            // than null.
            SharedParameterElement found = SharedParameterElement.Lookup(curDoc, sharedParam.GuidValue);
            if (found != null)
                return found.Id;

            return ElementId.InvalidElementId;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static SharedParameterElement FindSharedParameter(this object app, object name)
        {
            // Same resolution chain as GetDefinitionFile, so a null app throws
            // NullReferenceException and an unsupported type throws InvalidCastException.
            Application revitApp = (app is Application) ? (Application)app :
                ((app is UIApplication) ? ((UIApplication)app).Application :
                ((app is UIDocument) ? ((UIDocument)app).Application.Application :
                ((Document)app).Application));

            // A null name is passed on as null.
            return BoundSharedParameters.FindBoundSharedParameter(revitApp, name?.ToString());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ParameterHelper.BindSharedParamResult BindParameterList(object uidoc, List<McParameter> objParam)
        {
            if (objParam == null)
                throw new Exception("You have to call FindSharedParameter first");

            // Uses the same early-stopping check as BindParametersWithDefinitions.
            return filterResults(objParam, out List<Definition> returnedDefs);
        }
    }

}
