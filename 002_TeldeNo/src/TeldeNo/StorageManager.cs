/*
 * Keeps filter and parameter records in Revit extensible storage on DataStorage elements of the
 * active document. The Mc_Filter schema keeps filter pairs in its "Values" text field as
 * "key;title|" segments. Filters.Add appends a segment, Filters.Get splits them back into Filter
 * objects, and Filters.Set clears the field and re-adds a list once the user confirms a dialog.
 * Parameters.Create registers a new schema for each parameter, writes an entity for it on the
 * shared DataStorage and appends the schema GUID to a list schema, which Parameters.Get reads back
 * as ParameterX objects. GetStorageByDSSchema supplies that DataStorage, and the static fields
 * dbds and storageODB are refreshed from it only when GetEnvironment returns false.
 */
#region Namespaces
using System;
using System.Windows;
using System.Linq;
using System.Collections.Generic;

using Newtonsoft.Json;

using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

using TeldeNo;
using System.Windows.Forms;
using NLog;
using NLog.Targets;
using static TeldeNo.MxStaticRevitElement;
using static TeldeNo.McAppOptions;
using System.Windows.Media;
using Autodesk.Revit.DB.Architecture;
using System.Windows.Controls.Primitives;
#endregion

#region TeldeNo

namespace TeldeNo
{
    public partial class StorageManager
    {
        /// <summary>
        /// Used only as text in the transaction name that GetStorageByDSSchema builds, so both
        /// values lead to the same storage lookup.
        /// </summary>
        public enum DBType
        {
            ExtParameters,
            DataBase
        }

        /// <summary>
        /// GetSchemaByDSSchema sends every value of this enum, Mc_Filter included, into the same
        /// default branch.
        /// </summary>
        public enum DBSubType
        {
            Mc_Filter
        }

        public static Transaction transaction;

        /// <summary>
        /// Storage that Filters.Set clears before re-adding filters. The local of the same name in
        /// GetStorageByDSSchema shadows this field and never assigns it.
        /// </summary>
        static DataStorage storageODB;

        /// <summary>
        /// Storage read and written by Filters.Add, Get and SetTemplate. It is reassigned on each
        /// of those calls when GetEnvironment returns false. Parameters.Create and Parameters.Get
        /// declare locals of the same name that shadow it.
        /// </summary>
        static DataStorage dbds;

        enum GuidPrefix
        {
            Quavevia_ExtensibleStorageParameter
        }

        /// <summary>
        /// Returns the Mc_Filter schema already registered under this GUID, with the entities stored
        /// under it; only when there is none are its fields declared. Both branches build the
        /// same layout and differ only in whether the work runs inside an MxStaticTransaction.
        /// </summary>
        static Schema GetSchemaByDSSchema(DBSubType a)
        {
            // Every return in this branch happens inside the using block, so the
            // MxStaticTransaction is disposed after Lookup or Finish has produced the schema.
            if (McAppOptions.GetEnvironment())
            {
                switch (a)
                {
                    case DBSubType.Mc_Filter:
                    // Sharing the default label means any DBSubType value added later receives
                    // this same Mc_Filter schema until it gets its own case.
                    default:

                        using (new MxStaticTransaction("Get Schema " + a.ToString()))
                        {
                            // All elements of our Schema are marked by VendorId GUID and SchemaID GUID.  
                            if (Schema.Lookup(new Guid("{30784118-3808-40DA-8DA2-0F6A4FE08B61}")) is Schema found) return found;

                            // Reached only when Lookup found nothing under this GUID. Once Finish
                            // has registered the schema, later calls return it from the lookup
                            // above, so edits to the field list below take effect only when no
                            // schema is registered under this GUID yet.
                            SchemaBuilder schemaBuilder = new SchemaBuilder(new Guid("{30784118-3808-40DA-8DA2-0F6A4FE08B61}"));

                            // The most generic access level is SchemaBuilder.SetReadAccessLevel(AccessLevel.Public).
                            // In this case we set most restricted read and write accesses.
                            schemaBuilder.SetReadAccessLevel(AccessLevel.Vendor);
                            schemaBuilder.SetWriteAccessLevel(AccessLevel.Vendor);

                            // The schema name cannot contain any white space.
                            schemaBuilder.SetSchemaName("Mc_Filter");

                            // Create a field to store the document
                            FieldBuilder mcFilter_Document = schemaBuilder.AddSimpleField("Document", typeof(ElementLink));
                            // The field names added below are the strings other methods pass to
                            // GetField. Filters use "Name" and "Values", GetLinkFilter uses
                            // "ElementLink" and "Keys", and GetStorageByDSSchema uses "Name".
                            // Renaming a field here means changing those callers too.
                            mcFilter_Document.SetDocumentation("Document");
                            schemaBuilder.AddSimpleField("ExternalGuid", typeof(string));
                            schemaBuilder.AddSimpleField("Name", typeof(string));
                            schemaBuilder.AddSimpleField("Group", typeof(string));
                            schemaBuilder.AddSimpleField("Type", typeof(string));
                            schemaBuilder.AddSimpleField("Category", typeof(string));
                            schemaBuilder.AddSimpleField("Props", typeof(string));
                            schemaBuilder.AddSimpleField("Tooltip", typeof(string));
                            schemaBuilder.AddSimpleField("Date", typeof(string));
                            // A single text field shared by two formats: Filters.Add writes
                            // "key;title|" pairs and SetTemplate writes "name;unit|" pairs.
                            // Whichever writes last replaces the other's content.
                            schemaBuilder.AddSimpleField("Values", typeof(string));
                            schemaBuilder.AddSimpleField("ElementLink", typeof(ElementLink));
                            // GetLinkFilter splits this on ';' and uses an entry only when at
                            // least two parts come out.
                            schemaBuilder.AddSimpleField("Keys", typeof(string));

                            return schemaBuilder.Finish();
                        }
                }

            }
            else
            {
                switch (a)
                {
                    case DBSubType.Mc_Filter:
                    default:
                        // All elements of our Schema are marked by VendorId GUID and SchemaID GUID.  
                        if (Schema.Lookup(new Guid("{30784118-3808-40DA-8DA2-0F6A4FE08B61}")) is Schema found) return found;

                        // Same field list as the transaction branch. A change to one list must be
                        // copied to the other, or the layout would depend on which branch
                        // registered the schema first.
                        SchemaBuilder schemaBuilder = new SchemaBuilder(new Guid("{30784118-3808-40DA-8DA2-0F6A4FE08B61}"));

                        // The most generic access level is SchemaBuilder.SetReadAccessLevel(AccessLevel.Public).
                        // In this case we set most restricted read and write accesses.
                        schemaBuilder.SetReadAccessLevel(AccessLevel.Vendor);
                        schemaBuilder.SetWriteAccessLevel(AccessLevel.Vendor);

                        // The schema name cannot contain any white space.
                        schemaBuilder.SetSchemaName("Mc_Filter");

                        // Create a field to store the document
                        FieldBuilder mcFilter_Document = schemaBuilder.AddSimpleField("Document", typeof(ElementLink));
                        mcFilter_Document.SetDocumentation("Document");
                        schemaBuilder.AddSimpleField("ExternalGuid", typeof(string));
                        schemaBuilder.AddSimpleField("Name", typeof(string));
                        schemaBuilder.AddSimpleField("Group", typeof(string));
                        schemaBuilder.AddSimpleField("Type", typeof(string));
                        schemaBuilder.AddSimpleField("Category", typeof(string));
                        schemaBuilder.AddSimpleField("Props", typeof(string));
                        schemaBuilder.AddSimpleField("Tooltip", typeof(string));
                        schemaBuilder.AddSimpleField("Date", typeof(string));
                        schemaBuilder.AddSimpleField("Values", typeof(string));
                        schemaBuilder.AddSimpleField("ElementLink", typeof(ElementLink));
                        schemaBuilder.AddSimpleField("Keys", typeof(string));

                        return schemaBuilder.Finish();
                }
            }
        }

        /// <summary>
        /// Returns true for every DBType without looking at any storage.
        /// </summary>
        public static bool IsValidDataBase(DBType dbtype)
        {
            return true;
        }

        /// <summary>
        /// Collects every DataStorage in the active document. When exactly one exists it is
        /// returned, whatever schema its entity uses. With none or several, a new DataStorage is
        /// created and tagged with an Mc_Filter entity. Once two or more exist the count check no
        /// longer matches, so each later call creates one more.
        /// </summary>
        static DataStorage GetStorageByDSSchema(DBType dbtype)
        {
            var lstds = new FilteredElementCollector(McRevitEnvironment.Doc)
                .OfClass(typeof(DataStorage))
                .Cast<DataStorage>()
                .ToList();

            // Both branches run the same count check, so the environment flag changes nothing
            // here.
            if (McAppOptions.GetEnvironment())
            {
                if (lstds.Count() == 1)
                    return lstds.First();
            }
            else
            {
                if (lstds.Count() == 1)
                    return lstds.First();
            }

            // A local that shadows the static storageODB field. The static field is not touched
            // here.
            DataStorage storageODB = default(DataStorage);
            // DataStorage.Create and SetEntity modify the document, so they run inside this
            // transaction.
            using (var t = new MxStaticTransaction("Create DataStorage " + dbtype.ToString()))
            {
                storageODB = DataStorage.Create(McRevitEnvironment.Doc);

                try
                {
                    // With GetEnvironment true, the schema lookup opens its own
                    // MxStaticTransaction while this one is still open.
                    var schemaBuilder = GetSchemaByDSSchema(DBSubType.Mc_Filter);

                    var entity = new Entity(schemaBuilder);
                    var field = schemaBuilder.GetField("Name");

                    // The entity's Name is the storage's own element id as text. For example, id
                    // 305512 is stored as "305512".
                    entity.Set(field, storageODB.Id.IntegerValue.ToString());

                    storageODB.SetEntity(entity);
                }
                catch
                {
                    // Any failure while building or setting the entity deletes the new storage.
                    // The same reference is still returned below.
                    if (storageODB.IsValidObject)
                    {
                        t.McRevitDocument.Delete(storageODB.Id);
                    }
                }
            }
            return storageODB;
        }

        /// <summary>
        /// Returns every DataStorage in the active document in collector order, whatever schema its
        /// entity uses. GetLinkFilter skips the ones without a valid Mc_Filter entity. Both
        /// branches return the same list.
        /// </summary>
        public static List<DataStorage> GetDataBaseFilters()
        {
            var lst = new FilteredElementCollector(McRevitEnvironment.Doc)
                .OfClass(typeof(DataStorage))
                .Cast<DataStorage>()
                .ToList();
            

            if (McAppOptions.GetEnvironment())
            {
                return lst;
            }
            else
            {
                return lst;
            }
        }
        #endregion

        #region Extensible Storage 
        public partial class ParameterX
        {
            #region Revit Extensible Storage           
            public ElementLink ElementLink { get; set; }
            public string Name { get; set; }
            public string ToolTip { get; set; }
            public string Date { get; set; }
            public string Group { get; set; }
            public bool IsValid { get; set; }
            public Parameters.Type ParameterType { get; set; }
            public System.Guid GUID { get; set; }

            public Schema Schema { get; set; }
            #endregion
            #region Extensible Storage 

            /// <summary>
            /// Store Parameter 
            /// </summary>
            /// <param name="schema"></param>
            public ParameterX(Schema schema)
            {
                // Reads the entity stored for this particular schema. When it is invalid, the
                // constructor stops, and every property, Schema included, keeps its default.
                // AsString and Set below need Schema, so they rely on this constructor having
                // found a valid entity.
                var entity = McRevitEnvironment.Doc.GetDataStorage(schema).GetEntity(schema);
                if (!entity.IsValid()) return;

                ElementLink = entity.Get<ElementLink>(schema.GetField("ElementLink"));
                Name = entity.Get<string>(schema.GetField("Name"));

                ToolTip = entity.Get<string>(schema.GetField("Tooltip"));
                Date = entity.Get<string>(schema.GetField("Date"));
                // Parameters.Create stores type.ToString(), for example "CheckBox", and
                // UIStringType turns that text back into a Parameters.Type.
                ParameterType = McAppOptions.UIStringType(entity.Get<string>(schema.GetField("Type")));
                Group = entity.Get<string>(schema.GetField("Group"));
                // Taken from the schema rather than the entity. Each parameter gets its own
                // schema, built from Guid.NewGuid in Parameters.Create, so this GUID identifies
                // the parameter.
                GUID = schema.GUID;

                Schema = schema;
            }

            /// <summary>
            /// Convert to String Stored Parameters
            /// </summary>
            public string AsString()
            {
                // Reads "Values" from storage on every call instead of caching it. Returns null
                // when the storage no longer holds a valid entity for Schema.
                var entity = McRevitEnvironment.Doc.GetDataStorage(Schema).GetEntity(Schema);
                if (!entity.IsValid()) return null;

                var field = Schema.GetField("Values");
                return entity.Get<string>(field);
            }

            public void Set(string value)
            {
                var entity = McRevitEnvironment.Doc.GetDataStorage(Schema).GetEntity(Schema);
                // Does nothing when the storage holds no valid entity for Schema.
                if (!entity.IsValid()) return;

                var field = Schema.GetField("Values");
                entity.Set(field, value);
            }
            #endregion  


        }
        #endregion 

        #region Static Method

        /// <summary>
        /// One timestamped comment in an ExtensionItem history. The timestamp is local time at
        /// construction, to the minute, in the form "yyyy/MM/dd HH:mm". Because the fields run from
        /// year down to minute and are zero-padded, comparing them as text orders them by time,
        /// which ExtensionItem relies on when it sorts by DateTime.
        /// </summary>
        public class ChartItem
        {
            private readonly string createdAt;
            private readonly string authorName;
            private readonly string commentText;

            public string DateTime
            {
                get
                {
                    return createdAt;
                }
            }

            public string Comment
            {
                get
                {
                    return commentText;
                }
            }

            public string Author
            {
                get
                {
                    return authorName;
                }
            }

            public ChartItem(string author, string comment)
            {
                createdAt = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm");
                authorName = author;
                commentText = comment;
            }

            /// <summary>
            /// Same as the two-argument constructor, except the author comes from
            /// McAppOptions.GetName() instead of being passed in.
            /// </summary>
            public ChartItem(string comment)
            {
                createdAt = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm");
                authorName = McAppOptions.GetName();
                commentText = comment;
            }
        }

        /// <summary>
        /// Grants access to a file title. IsAllUsers stays true only while no user has been
        /// attached.
        /// </summary>
        public class AccessItem
        {
            public string FileName { get; set; }
            public List<string> Authors { get; set; }
            public bool IsAllUsers { get; set; }

            public AccessItem(string FileTitle)
            {
                FileName = FileTitle;
                Authors = new List<string>();
                IsAllUsers = true;
            }

            public AccessItem(string FileTitle, string User)
            {
                FileName = FileTitle;
                Authors = new List<string>() { User };
                IsAllUsers = false;
            }

            public void AddUser(string User)
            {
                // The duplicate check ignores case, so adding "abc" when "ABC" is present leaves
                // the list unchanged.
                if (!Authors.Where(a => a.ToUpper() == User.ToUpper()).Any())
                    Authors.Add(User);

                // Cleared even when the user was already listed, so any AddUser call turns off
                // all-users access.
                IsAllUsers = false;
            }
        }

        public class Parameter
        {
            public string Name { get; set; }
            public BuiltInParameter Bip { get; set; }
            public string ToolTip { get; set; }
            public Parameters.Type ParameterType { get; set; }

            /// <summary>
            /// Looks for a project parameter matching bip. If one is found, Name, ToolTip and type
            /// come from it and Bip stays unset. Otherwise the name is the label LabelUtils gives
            /// for bip, the type falls back to Text, and only then is Bip assigned.
            /// </summary>
            public Parameter(BuiltInParameter bip)
            {
                var parameter = McRevitEnvironment.Doc.ParameterBindings.ForwardIterator().ListProjectParameters().Where(a => a as BuiltInParameter? == bip);
                if (parameter.Any())
                {
                    Name = parameter.First().Name;
                    ToolTip = parameter.First().Name;
                    ParameterType = McAppOptions.TypeNameBySEnum(parameter.First().GetDefinition().ParameterType);
                }
                else
                {
                    Name = LabelUtils.GetLabelFor(bip);
                    ToolTip = Name;
                    ParameterType = Parameters.Type.Text;
                    this.Bip = bip;
                }
            }

            public Parameter(string name, Parameters.Type type, string tooltip)
            {
                Name = name;
                ToolTip = tooltip;
                ParameterType = type;
            }

            /// <summary>
            /// Parameters built from a name and tooltip alone are always CheckBox parameters.
            /// </summary>
            public Parameter(string name, string tooltip)
            {
                Name = name;
                ToolTip = tooltip;
                ParameterType = Parameters.Type.CheckBox;
            }
        }

        public class ExtensionItem
        {
            public string Element { get; set; }
            public string Document { get; set; }
            public Parameter Parameter { get; set; }
            public AccessItem Access { get; set; }
            public string FileShort { get; set; }
            public bool IsActive { get; set; }
            public string ValueString { get; set; }

            public List<ChartItem> ChartItems { get; set; }

            /// <summary>
            /// Records a value for one element. Element holds the element's UniqueId, and Document
            /// holds the title of doclink, which can differ from elem.Document. The parameter's
            /// type comes from GetParameterType when a binding in elem.Document has this name.
            /// Otherwise it comes from the storage type of the parameter found through
            /// GetReliableParameterBif.
            /// </summary>
            public ExtensionItem(Element elem, string parameter, Document doclink, string value)
            {
                Element = elem.UniqueId;
                Document = doclink.Title;

                var reliableparbif = elem.GetReliableParameterBif(parameter);

                Parameter = elem.Document.ParameterBindings.ForwardIterator().ToParameterList().Where(a => a.Name == parameter).Any() ?
                    new Parameter(elem.Document.ParameterBindings.ForwardIterator().ToParameterList().Where(a => a.Name == parameter).First().Name, 
                    elem.GetParameterType(elem.Document.ParameterBindings.ForwardIterator().ToParameterList().Where(a => a.Name == parameter).First().Name), "") :
                    new Parameter(parameter, McAppOptions.UITypeString(elem.GetParameter(reliableparbif).StorageType), "");

                Access = new AccessItem(doclink.Title, System.Environment.UserName);

                // Keeps the title up to its first dot. For example, "Tower.A.rvt" gives "Tower",
                // and a title without a dot is kept whole.
                FileShort = doclink.Title.Split('.').First();

                ValueString = value;

                // The history starts with one chart item, authored by the current Windows user,
                // whose comment is the value itself.
                ChartItems = new List<ChartItem>(new ChartItem[] { new ChartItem(System.Environment.UserName, value) });

                IsActive = true;
            }

            public ExtensionItem(Element elem, string parameter, Document doclink, List<ChartItem> values)
            {
                Element = elem.UniqueId;
                Document = doclink.Title;

                var reliableparbif = elem.GetReliableParameterBif(parameter);

                Parameter = elem.Document.ParameterBindings.ForwardIterator().ToParameterList().Where(a => a.Name == parameter).Any() ?
                    new Parameter(elem.Document.ParameterBindings.ForwardIterator().ToParameterList().Where(a => a.Name == parameter).First().Name,
                    elem.GetParameterType(elem.Document.ParameterBindings.ForwardIterator().ToParameterList().Where(a => a.Name == parameter).First().Name), "") :
                    new Parameter(parameter, McAppOptions.UITypeString(elem.GetParameter(reliableparbif).StorageType), "");

                Access = new AccessItem(doclink.Title, System.Environment.UserName);

                FileShort = doclink.Title.Split('.').First();

                // The newest comment becomes the current value by text order of the timestamps.
                // Among items stamped in the same minute, OrderByDescending keeps list order, so
                // the earlier item in the list wins. An empty list makes First throw
                // InvalidOperationException.
                ValueString = values.OrderByDescending(b => b.DateTime).First().Comment;

                // The caller's list object itself is stored, so later changes to that list show up
                // in ChartItems.
                ChartItems = values;

                IsActive = true;
            }
            public ExtensionItem(Element elem, BuiltInParameter bip, Document doclink, string value)
            {
                Element = elem.UniqueId;
                Document = doclink.Title;

                // Goes through Parameter(BuiltInParameter), so Bip is set only when no project
                // parameter matches.
                Parameter = new Parameter(bip);

                Access = new AccessItem(doclink.Title, System.Environment.UserName);

                FileShort = doclink.Title.Split('.').First();

                ValueString = value;

                ChartItems = new List<ChartItem>(new ChartItem[] { new ChartItem(System.Environment.UserName, value) });

                IsActive = true;
            }

            public ExtensionItem(Element elem, BuiltInParameter bip, Document doclink, List<ChartItem> values)
            {
                Element = elem.UniqueId;
                Document = doclink.Title;

                Parameter = new Parameter(bip);

                Access = new AccessItem(doclink.Title, System.Environment.UserName);

                FileShort = doclink.Title.Split('.').First();

                ValueString = values.OrderByDescending(b => b.DateTime).First().Comment;

                ChartItems = values;

                IsActive = true;
            }
        }

        public partial class Filter
        {
            public string Name { get; set; }
            public string ToolTip { get; set; }
            public string Group { get; set; }
            public string Guid { get; set; }
            public bool IsCommenting { get; set; }
            public string Date { get; set; }
            public string Category { get; set; }
            public string Type { get; set; }
            public string Props { get; set; }
            public List<string> Values { get; set; }
            public string DocumentTitle { get; set; }
            public string DocIdTitle { get; set; }
            public string FilterExternal { get; set; }
            public bool IsParameterFilterElement { get; set; }
            /// <summary>
            /// Assigned only for a "Master Schedule" type in the first constructor, or when the
            /// schedule constructor detects a "Super Schedule". It stays null otherwise.
            /// </summary>
            public FilterTemplate Template { get; set; }
            // Images are kept untyped, so the class also loads where no WPF is present.
            object image, largeImage;
            public System.Windows.Media.ImageSource Image { get => (System.Windows.Media.ImageSource)image; set => image = value; }
            public System.Windows.Media.ImageSource LargeImage { get => (System.Windows.Media.ImageSource)largeImage; set => largeImage = value; }
            public bool UseParameter { get; set; }
            
            public Filter(string name, string group, string type, string tooltip, string values)
            {
                Name = name;
                ToolTip = tooltip;
                Group = group;

                Type = type;
                // Falls back to a new default ThemeResourceDictionary when the app options return
                // none. Image lookups below index whichever dictionary ends up here.
                var tema = new ThemeResourceDictionary();
                if (McAppOptions.GetThemaResourceDictionary() != null)
                {
                    tema = McAppOptions.GetThemaResourceDictionary();
                }
                // The icon key depends on the group string. The indexer result is cast to
                // DrawingImage, so a resource of another type would throw InvalidCastException
                // here.
                Image = ((DrawingImage)tema[McAppOptions.GetIconsFilterByGroupString(group)]);
                LargeImage = ((DrawingImage)tema[McAppOptions.GetIconsFilterByGroupString(group)]);


                // FilterTemplate("", "") has an empty Name and no parameters, because splitting ""
                // on '|' yields one empty item, which the template skips.
                if (type == "Master Schedule")
                {
                    Template = new FilterTemplate("", "");
                }

                var calc = values.ReplaceTo(";", "#dot_and_comma#");
                Values = new List<string>(calc.Split(';'));
                Values = Values.Select(a => a.ReplaceTo("#dot_and_comma#", ";")).ToList();
            }

            /// <summary>
            /// Used by Filters.Get for each stored "key;title" pair. DocumentTitle receives the key
            /// as well as FilterExternal, and the title goes to DocIdTitle. Guid is set only when
            /// GetFilterGUID returns true.
            /// </summary>
            public Filter(string key, string value)
            {
                FilterExternal = key;

                if (McAppOptions.GetFilterGUID())
                {
                    Guid = key;
                }
                
                // Because DocumentTitle equals the key, GetDictionary and Get(string) map every
                // stored key to itself.
                DocumentTitle = key;

                DocIdTitle = value;
            }

            public Filter(string guidexternal)
            {
                var dicSchedules = new Dictionary<string, ScheduleInstance>();
                var dic = new Dictionary<string, string>();

                var tema = new ThemeResourceDictionary();
                if (McAppOptions.GetThemaResourceDictionary() != null)
                {
                    tema = McAppOptions.GetThemaResourceDictionary();
                }

                // Records a link (UniqueId plus document title) for every ParameterFilterElement
                // in every model document, so one document can appear many times in the list.
                var lstlnk = new List<ElementLink>();
                foreach (Document doc in McRevitEnvironment.DocsModel)
                {                    
                    new FilteredElementCollector(doc)
                        .OfClass(typeof(ParameterFilterElement))
                        .ToList().ForEach(a =>
                        {
                            lstlnk.Add(new ElementLink() { UniqueId = a.UniqueId, DocId = doc.Title });
                        });
                }
                
                var lstlnksearch = new List<ElementLink>();
                
                foreach (var earch in lstlnk)
                {
                    Document doc;
                    // Resolves the document by title. With several documents sharing a title, the
                    // first one matched is used.
                    McRevitEnvironment.DocsModel.Where(a => a.Title == earch.DocId).TryGetFirst(out doc);

                    // Only documents where GetElementsExternal returns something are searched in
                    // depth. The break further down stops the scan after the first such document.
                    var filters = doc.GetElementsExternal(guidexternal);
                    if (filters.Any())
                    {
                        foreach (ScheduleInstance schedule in new FilteredElementCollector(doc).OfClass(typeof(ViewSchedule)).Where(a => !(a as ViewSchedule).IsTitleblockRevisionSchedule))
                        {
                            // A schedule qualifies when it schedules SHEET_GUID and guidexternal
                            // appears among the values of its filters.
                            if (schedule.GetScheduledParameters().Where(a => a as BuiltInParameter? == BuiltInParameter.SHEET_GUID).Any() &&
                                schedule.GetFilters().SelectMany(a => a.GetValues()).ToList().Contains(guidexternal))
                            {
                                System.Windows.Controls.Grid grid;
                                System.Windows.Controls.Primitives.ScrollBar scrollbar;
                                var schema = new List<string>();

                                var table = schedule.GetTableData();
                                var section = table.GetSectionData(SectionType.Body);
                                // Index of the last body column. For example, a body starting at
                                // column 0 with 5 columns gives 4, so the column indexes run from
                                // 0 to 4.
                                int Lastcol = section.FirstColumnNumber + section.NumberOfColumns - 1;

                                Lastcol.ForEach(section.FirstColumnNumber, icol =>
                                {
                                    schema.Add(schedule.GetCellText(SectionType.Header, 0, icol));
                                });

                                using (Schedule sched = new Schedule(doc.ActiveView, schema, out grid, out scrollbar))
                                {
                                    var collect = new FilteredElementCollector(doc, sched.ActiveView.Id)
                                        .WhereElementIsNotElementType()
                                        .ToList();

                                    // Continues only when some non-type element in the view
                                    // carries guidexternal in SHEET_GUID.
                                    if (collect.Any(a => guidexternal == a.GetParameterStringValue(BuiltInParameter.SHEET_GUID)))
                                    {
                                        // A view with exactly this name ends the whole constructor
                                        // at once, before any property has been set.
                                        if (sched.ActiveView.Name == "you don't have permission to modify the specified tag.")  
                                        { 
                                            return;
                                        }
                                        else
                                        {
                                            if (schedule.GetFilters().Any(a => a.IsStringRuleType))
                                            {
                                                // Takes the first string-rule filter. An element
                                                // matches when its value differs from the rule's
                                                // string under a not-equals rule, or equals it under
                                                // any other string rule.
                                                var filter = schedule.GetFilters().Where(a => a.IsStringRuleType).First(a => a.IsStringRuleType);

                                                var items = collect.Where(a => filter.IsStringNotEqualsRule ? a.GetParameterStringValue(filter.GetParameterByFieldId(filter.GetScheduleFieldId())) != filter.GetStringValue() : a.GetParameterStringValue(filter.GetParameterByFieldId(filter.GetScheduleFieldId())) == filter.GetStringValue());
                                                if (items.Any())
                                                {
                                                    // Both dictionaries are keyed by the view name, and
                                                    // Add throws ArgumentException on a repeated name.
                                                    // lstlnksearch grows in step with them, so its first
                                                    // entry belongs to the first match.
                                                    dicSchedules.Add(sched.ActiveView.Name, schedule);
                                                    dic.Add(sched.ActiveView.Name, doc.Title);

                                                    lstlnksearch.Add(earch);
                                                }
                                            }
                                        }
                                    }                                  
                                }                          
                            }
                        }
                        // Leaves the link loop after the first document with external matches,
                        // even when none of its schedules qualified.
                        break;
                    }
                }

                // With no match, the group is set to Delete and the constructor returns, leaving
                // Name, Category, Type and the images unset.
                if (dic.Any())
                {
                    string docTitle = "";

                    // Only the first matched filter element is inspected. A "#" in its name turns
                    // the filter into a "Super Schedule" with an empty template.
                    var doc = McRevitEnvironment.DocsModel.Where(a => a.Title == lstlnksearch.First().DocId).First();
                    {
                        var filtereletemlink = doc.GetElement(lstlnksearch.First().UniqueId);
                        if (filtereletemlink.IsValidObject)
                        {
                            if (filtereletemlink.Name.Contains("#"))
                            {
                                Type = "Super Schedule";

                                Template = new FilterTemplate("", "");
                            }
                        }
                    }

                    var sets = dic.Keys;
                    // For each matched view name, the AppView of the document stored for that name
                    // is passed by ref to GetSchedule on the matching schedule.
                    foreach (var set in sets)
                    {
                        docTitle = dic[set];
                        var al = McRevitEnvironment.DocsModel.Where(a => a.Title == docTitle).FirstOrDefault().AppView();
                        dicSchedules[set]?.GetSchedule(ref al);
                    }

                    // FilterExternal is the UniqueId of the first matched filter element.
                    // DocIdTitle is the document title stored for the first key the dictionary
                    // enumerates.
                    FilterExternal = lstlnksearch.First().UniqueId;
                    DocIdTitle = dic[sets.First()];
                }
                else
                {
                    Group = McAppOptions.GetFilterGroupString(StorageManager.Filters.GroupType.Delete);
                    return;
                }

                // Category and Type are read from the first stored schedule. A null "Type Name"
                // leaves any "Super Schedule" type set above in place.
                Category = (string)dicSchedules.First().Value.APIParameterGetter("Category");
                if (dicSchedules.First().Value.APIParameterGetter("Type Name") != null)
                {
                    Type = (string)dicSchedules.First().Value.APIParameterGetter("Type Name");
                }

                // Non-sheet categories get the mixed icon. Sheets get the alert icon when Props
                // equals "Alerte" and the sheet icon otherwise.
                if (Category != "Sheets")
                {
                    Name = dicSchedules.First().Value.ViewName;
                    Image = ((DrawingImage)tema["t_IconsFilterMixed"]);
                    LargeImage = ((DrawingImage)tema["t_IconsFilterMixed"]);
                }
                else
                {
                    Name = dicSchedules.First().Value.ViewName;

                    if (Props == "Alerte")
                    {
                        Image = ((DrawingImage)tema["t_IconsFilterAlert"]);
                        LargeImage = ((DrawingImage)tema["t_IconsFilterAlert"]);
                    }
                    else
                    {
                        Image = ((DrawingImage)tema["t_IconsFilterSheet"]);
                        LargeImage = ((DrawingImage)tema["t_IconsFilterSheet"]);
                    }
                }

                // Every filter that reaches this point is put in the McFl_Filter group.
                // UseParameter is false only when IsTypeGroup accepts that group string.
                IsParameterFilterElement = false;
                IsCommenting = false;
                Group = McAppOptions.GetFilterGroupString(StorageManager.Filters.GroupType.McFl_Filter);
                
                if (McAppOptions.IsTypeGroup(Group)) UseParameter = false;
                else UseParameter = true;
            }

        }

        public class FilterTemplate
        {
            public string Name { get; set; }
            public List<McParameter> Parameters { get; set; }
            /// <summary>
            /// Parses "name;unit|" segments, the format SetTemplate writes. For example,
            /// "A;mm|B;m|" gives McParameter("A","mm") and McParameter("B","m"), and the trailing
            /// empty segment is skipped.
            /// </summary>
            public FilterTemplate(string key, string value)
            {
                Name = key;

                Parameters = new List<McParameter>();
                foreach (var item in value.Split('|'))
                {
                    if (item != "")
                    {
                        var subitem = item.Split(';');
                        // A segment without ';' has no second part, so subitem[1] throws
                        // IndexOutOfRangeException.
                        Parameters.Add(new McParameter(subitem[0], subitem[1]));
                    }
                }
            }
        }
        
        public static class Parameters
        {
            public enum FieldType
            {
                DataBase,
                Name,
                UseCategories,
                Type,
                Category,
                Group,
                ToolTip,
                UnitType,
                Formula,
            }

            public enum Type
            {
                Text,
                ComboBox,
                Chat,
                CheckBox,
                ByParameter
            }

            /// <summary>
            /// Returns the shared storage from GetStorageByDSSchema, creating one when none or
            /// several exist.
            /// </summary>
            public static DataStorage GetDataBase()
            {
                return GetStorageByDSSchema(DBType.ExtParameters);
            }

            /// <summary>
            /// Returns a new empty list on every call.
            /// </summary>
            public static List<Parameter> GetParameters()
            {
                var lst = new List<Parameter>();

                return lst;
            }

            public static ParameterX Create(string Name, Parameters.Type type, string tooltip)
            {
                // Reuses a parameter with the same name and type if Get(OST_Rooms) lists one. That
                // list leaves out schemas already attached to the first room, so a parameter
                // present there is not found and gets created again.
                if (Get(BuiltInCategory.OST_Rooms).Where(a => a.ParameterType == type && a.Name == Name).Any())
                {
                    return Get(BuiltInCategory.OST_Rooms).Where(a => a.ParameterType == type && a.Name == Name).First();
                }

                var dbds = GetStorageByDSSchema(DBType.ExtParameters);

                Schema schema = null;
                var sb = new SchemaBuilder(Guid.NewGuid());
                // The name is set once here and again after invalid file-name characters are
                // removed. For example, "ARC_Area/Net" becomes "ARC_AreaNet" before Finish.
                var nameschema = "ARC_" + Name;
                sb.SetSchemaName(nameschema);
                sb.SetDocumentation("Application Data added by Quavevia to Rooms.");
                if (nameschema.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0)
                {
                    foreach (char a in System.IO.Path.GetInvalidFileNameChars())
                    {
                        nameschema = nameschema.Replace(a.ToString(), "");
                    }
                }
                sb.SetVendorId("Quavevia");
                sb.SetWriteAccessLevel(AccessLevel.Public);
                sb.SetReadAccessLevel(AccessLevel.Public);

                //create the field
                var v = type == Parameters.Type.CheckBox ? "" : "undifined";

                // The initial stored value is an empty string for CheckBox parameters and fixed
                // text for every other type.
                FieldBuilder Values = sb.AddSimpleField("Values", typeof(string));
                Values.SetDocumentation("Settings from parameter " + Name + " to Rooms.");
                if (type == Parameters.Type.CheckBox)
                    Values.SetUnitType(UnitType.UT_Custom);

                FieldBuilder ElementLink_ = sb.AddSimpleField("ElementLink", typeof(ElementLink));
                ElementLink_.SetDocumentation("Find Elements Link BuiltInCategory OST_Rooms");

                FieldBuilder Name_ = sb.AddSimpleField("Name", typeof(string));
                Name_.SetDocumentation("Name of parameter");

                sb.AddSimpleField("UnitType", typeof(string));
                sb.AddSimpleField("Type", typeof(string));
                sb.AddSimpleField("Group", typeof(string));
                sb.AddSimpleField("Tooltip", typeof(string));
                sb.AddSimpleField("Date", typeof(string));

                sb.SetSchemaName(nameschema);
                schema = sb.Finish();

                // The entity's fields are set by name. The names must match the fields added to sb
                // above, or Set fails and the catch rolls back.
                using (var trans = new MxStaticTransaction())
                {
                    try
                    {
                        var entity = new Entity(schema);

                        entity.Set("Values", v);
                        entity.Set("Name", Name);
                        entity.Set("Type", type.ToString());
                        entity.Set("UnitType", "");
                        entity.Set("Tooltip", tooltip);
                        entity.Set("Group", "Common");

                        // Each parameter has its own schema, so writing this entity does not
                        // replace other parameters' entities on the same storage.
                        dbds.SetEntity(entity);

                        // The new schema's GUID is appended to the list Get() reads.
                        var listschema = Schema.Lookup(ParameterListGuid) ?? CreateParameterListSchema();
                        // When the storage has no list entity yet, a new one is made.
                        var list = dbds.GetEntity(listschema);
                        if (!list.IsValid()) list = new Entity(listschema);
                        // Each created parameter appends its schema GUID and a ';'. After two
                        // creations the field reads "<guid1>;<guid2>;", which Get splits back
                        // apart.
                        list.Set("Values", list.Get<string>("Values") + schema.GUID.ToString() + ";");
                        dbds.SetEntity(list);

                        trans.Commit();
                        trans.RollBack();
                    }
                    catch (Exception)
                    {
                        trans.App.RaiseFailuresPreprocessorEvent();
                        trans.RollBack();
                    }
                }

                // First throws InvalidOperationException when the new parameter is not listed, for
                // example when the write above was rolled back.
                return Get(BuiltInCategory.OST_Rooms).Where(a => a.ParameterType == type && a.Name == Name).First();
            }

            /// <summary>
            /// GUID of the list schema that records every parameter schema. Get repeats the same
            /// GUID as a literal.
            /// </summary>
            static readonly Guid ParameterListGuid = new Guid("{FB1DC969-8FB8-473B-B788-C788AAEB2143}");

            /// <summary>
            /// The schema holding the list of parameter schemas: one "Values" text field.
            /// </summary>
            static Schema CreateParameterListSchema()
            {
                var sb = new SchemaBuilder(ParameterListGuid);
                sb.SetSchemaName("ARC_Parameters");
                sb.SetVendorId("Quavevia");
                sb.SetReadAccessLevel(AccessLevel.Public);
                sb.SetWriteAccessLevel(AccessLevel.Public);
                sb.AddSimpleField("Values", typeof(string));
                return sb.Finish();
            }

            public static ParameterX GetParameter(Schema schema)
            {
                return new ParameterX(schema);
            }

            /// <summary>
            /// Returns an empty list when the list schema is not registered or the storage holds no
            /// entity for it.
            /// </summary>
            public static List<ParameterX> Get()
            {
                var lst_schema = new List<Schema>();
                var dbds = GetStorageByDSSchema(DBType.ExtParameters);
                if (Schema.Lookup(ParameterListGuid) == null || !dbds.GetEntity(Schema.Lookup(ParameterListGuid)).IsValid())
                    return new List<ParameterX>();

                // Splits the stored GUID list on ';'. The empty piece after the trailing ';' is
                // dropped by the filter below.
                var lst_ps = dbds.GetEntity(Schema.Lookup(new Guid("{FB1DC969-8FB8-473B-B788-C788AAEB2143}"))).Get<string>(dbds.GetEntity(Schema.Lookup(new Guid("{FB1DC969-8FB8-473B-B788-C788AAEB2143}"))).Schema.GetField("Values")).Split(';');
                foreach (var item in lst_ps.Where(a => a != ""))
                {
                    // new Guid throws FormatException on malformed text. This loop is outside the
                    // try below, so one bad entry stops the whole call.
                    lst_schema.Add(Schema.Lookup(new Guid(item)));
                }

                var lst = new List<ParameterX>();
                foreach (var s in lst_schema)
                {
                    // Any exception while reading a parameter drops just that entry, so the result
                    // can hold fewer items than the stored GUID list.
                    try
                    {
                        var p = new ParameterX(s);
                        lst.Add(p);
                    }
                    catch { }
                }

                return lst;
            }

            /// <summary>
            /// Returns only the parameters whose schema is not yet attached to the first non-type
            /// element of the category.
            /// </summary>
            public static List<ParameterX> Get(BuiltInCategory bic)
            {
                var collect = new FilteredElementCollector(McRevitEnvironment.Doc)
                    .OfCategory(bic)
                    .WhereElementIsNotElementType()
                    .FirstOrDefault();

                // With no element of that category in the document, every stored parameter is
                // returned.
                if (collect == null) 
                    return Get();

                var schemavals = collect.GetDSSchemata();
                return Get().Where(a => !schemavals.Contains(a.Schema)).ToList();
            }
        }
        #endregion

        #region Filter Predicate

        public static class Filters
        {
            public enum GroupType
            {
                Temp,
                Commenting,
                McFl_New,
                McFl_Save,
                McFl_Alert,
                McFl_Archive,
                McFl_Filter,
                McFl_External,
                Delete,
                Other
            }

            /// <summary>
            /// Keeps filters whose Group string equals the group string McAppOptions gives for this
            /// type.
            /// </summary>
            public static List<Filter> GetFiltersBy(StorageManager.Filters.GroupType type)
            {
                return Get().Where(a => a.Group == McAppOptions.GetFilterGroupString(type)).ToList();
            }

            public static List<Filter> GetFiltersNotTemp()
            {
                return Get().Where(a => a.Group != McAppOptions.GetFilterGroupString(GroupType.Temp)).ToList();
            }

            public static string GroupNameByString(string name)
            {
                return "GroupeFiltre_" + name.ReplaceTo(" ", "");
            }

            /// <summary>
            /// Returns a list to which nothing is ever added, so callers always get an empty list.
            /// The useful work is the side effects on filter (FilterExternal, Type, Category) and
            /// the deletion of extra schedules.
            /// </summary>
            public static List<string> GetValuesByExternal(Filter filter)
            {
                Document doc;
                string flttitle = "";                
                string guid;
                bool iU = false;

                // GetFilterGUID returns a bool, so its ToString gives "True" here. A filter Guid
                // "abc" therefore yields the title "Trueabc".
                if (McAppOptions.GetFilterGUID())
                {
                    flttitle = McAppOptions.GetFilterGUID().ToString() + filter.Guid;
                }
                else
                {
                    flttitle = filter.FilterExternal;
                }

                // A filter that already has an external id uses it directly. Otherwise the
                // schedule is searched for by title.
                if (!string.IsNullOrEmpty(filter.FilterExternal))
                {
                    guid = filter.FilterExternal;
                }
                else
                {
                    McRevitEnvironment.DocsModel.Where(a => a.Title == filter.DocIdTitle).TryGetFirst(out doc);

                    var elements =
                            new FilteredElementCollector(doc).OfClass(typeof(ScheduleInstance))
                                .Where(e => e.Name.Contains(flttitle))
                                .Cast<ScheduleInstance>()
                                .ToList();

                    // Among schedules whose name contains the filter title, the one with the most
                    // filters is kept and all others are deleted and taken off the list, so the
                    // first item is always compared with the next one. On a tie, the earlier
                    // schedule is kept.
                    for (int i = 1; i < elements.Count(); i++)
                    {
                        if (elements.First().GetFilters().Count() < elements[i].GetFilters().Count())
                        {
                            doc.Delete(elements.First().Id);

                            elements.Remove(elements.First());

                            // Resets to 0 so the loop's increment brings i back to 1 and compares
                            // the new first item with the next one. For filter counts 2, 5, 3: 2<5
                            // removes the first, leaving 5, 3; then 5<3 is false, so 3 is removed
                            // and 5 remains.
                            i = 0;
                        }
                        else
                        {
                            doc.Delete(elements[i].Id);
                            // The post-decrement keeps i on the same index after RemoveAt shifts
                            // the later items down.
                            elements.RemoveAt(i--);
                        }
                    }

                    // With no schedule name containing the title, First throws
                    // InvalidOperationException here.
                    filter.FilterExternal = elements.First().UniqueId;

                    guid = elements.First().UniqueId;
                    // Marks the path where schedules were searched and pruned. Only this path can
                    // trigger the rewrite below.
                    iU = true;
                }

                McRevitEnvironment.DocsModel.Where(a => a.Title == filter.DocIdTitle).TryGetFirst(out doc);
                var scheld = doc.GetElement(guid);

                var lstval = new List<string>();

                // Only exact runtime types are matched. Any other view type leaves filter.Type as
                // it was.
                var typeview = doc.GetElement(guid).GetType();
                if (typeview!= null)
                {
                    if (typeview == typeof(ViewSchedule))
                    {
                        filter.Type = "Nomenclature";
                    }
                    if (typeview == typeof(View3D))
                    {
                        filter.Type = "FormulaFilter";
                    }
                }

                // The category is always set to "Rooms", whatever element was found.
                filter.Category = "Rooms";

                if (iU)
                {
                    // Rewrites the stored list through Set, which asks the user first. This is
                    // skipped when the schedule name contains the marker "!$ClientMode$!".
                    if (!scheld.Name.Contains("!$ClientMode$!"))
                    {
                        Set(Get());
                    }
                }

                return lstval;
            }

            public static string GetBuiltUnCategoryByExternal(Filter filter)
            {
                Document doc;
                McRevitEnvironment.DocsModel.Where(a => a.Title == filter.DocIdTitle).TryGetFirst(out doc);
                // The category is taken from the first room in the document. A document without
                // rooms gives null.
                var scheld = new FilteredElementCollector(doc)
                    .OfCategory(BuiltInCategory.OST_Rooms)
                    .WhereElementIsNotElementType()
                    .FirstOrDefault();

                // Returns the category id's integer as text, or null when there is no room.
                return scheld?.Category.Id.IntegerValue.ToString();
            }

            /// <summary>
            /// Reports saved in every case, without reading storage.
            /// </summary>
            public static bool InfoIsSaved()
            {
                return true;
            }

            public static Schema GetDataBase()
            {
                return GetSchemaByDSSchema(DBSubType.Mc_Filter);
            }

            /// <summary>
            /// Reads the stored filters and writes them back through Set. Answering No in the
            /// dialog leaves storage untouched.
            /// </summary>
            public static void InitializeDataBase()
            {
                Set(Get());
            }

            /// <summary>
            /// From the filters found by scanning schedules, keeps the Temp-group ones that either
            /// have a Guid absent from lst_base or share a FilterExternal with an item of lst_base.
            /// </summary>
            public static List<Filter> GetRefreshTempDate(List<Filter> lst_base)
            {
                var lst = FilterInstallation.GetListSchedulesFilter(ref McRevitEnvironment.DocsModel);
                return lst.Where(a =>
                (!lst_base.Select(b => b.Guid).Contains(a.Guid) ||
                    lst_base.Select(b => b.FilterExternal).Contains(a.FilterExternal)) &&
                    a.Group == McAppOptions.GetFilterGroupString(StorageManager.Filters.GroupType.Temp)).ToList();
            }

            /// <summary>
            /// Appends the key/title pair to the stored list as "key;title|".
            /// </summary>
            public static void Add(string Key, string Value)
            {
                // When GetEnvironment returns true, the static dbds is used as it stands.
                if (!GetEnvironment())
                {
                    dbds = GetStorageByDSSchema(DBType.DataBase);
                }

                // The entity is read by the Mc_Filter GUID. Its Name field is overwritten on every
                // call, so it ends up holding the last key added.
                var entityck2 = dbds.GetEntity(Schema.Lookup(new Guid("{30784118-3808-40DA-8DA2-0F6A4FE08B61}")));
                entityck2.Set(entityck2.Schema.GetField("Name"), Key);
                // Appends without checking for duplicates. For example, starting from "k1;A|",
                // Add("k2","B") gives "k1;A|k2;B|".
                entityck2.Set(entityck2.Schema.GetField("Values"), entityck2.Get<string>("Values") + Key + ";" + Value + "|");

                // SetEntity changes the document, so callers must have a transaction open.
                dbds.SetEntity(entityck2);
            }

            public static string Get(string Key)
            {
                // Rebuilds the dictionary from storage on every call. A key stored twice makes
                // ToDictionary throw ArgumentException.
                var dic = Get().ToDictionary(a => a.FilterExternal, a => a.DocumentTitle);

                if (dic.ContainsKey(Key))
                {
                    return dic[Key];
                }
                return null;
            }

            public static IDictionary<string, string> GetDictionary()
            {
                return Get().ToDictionary(a => a.FilterExternal, a => a.DocumentTitle);
            }

            public static List<Filter> Get()
            {
                bool ismain = true;
                if (!GetEnvironment())
                {
                    dbds = GetStorageByDSSchema(DBType.DataBase);
                }
                Entity entityck = dbds.GetEntity(Schema.Lookup(new Guid("{30784118-3808-40DA-8DA2-0F6A4FE08B61}")));

                if (entityck == null) 
                    return new List<Filter>();

                string backcalc = null;
                // GetInterpolate fills backcalc through the ref argument, with ismain passed as
                // true. For example, "k1;A|k2;B|" splits into "k1;A", "k2;B" and "", and the last
                // is dropped for lacking ';'. Each pair is cut at its first ';', so "k;x;y" gives
                // key "k" and title "x;y".
                GetInterpolate(ismain, entityck, ref backcalc);

                // Each "key;title|" pair Add wrote becomes one key/value filter.
                return (backcalc ?? "").Split('|').Where(a => a.Contains(";"))
                    .Select(a => new Filter(a.Substring(0, a.IndexOf(';')), a.Substring(a.IndexOf(';') + 1))).ToList();
            }

            public static List<string> GetFilterText(Filter flt)
            {
                // Returns a new list, so changes to the result do not alter flt.Values.
                return flt.Values.ToList();
            }

            public static Filter GetLinkFilter(string guid)
            {
                // Searches every DataStorage in the document and skips those without a valid
                // Mc_Filter entity.
                foreach (DataStorage dbdslocal in GetDataBaseFilters())
                {
                    var entityext = dbdslocal.GetEntity(GetDataBase());
                    if (!entityext.IsValid()) continue;
                    var scheldext = entityext.Get<ElementLink>(entityext.Schema.GetField("ElementLink"));
                    var keysext = entityext.Get<string>(entityext.Schema.GetField("Keys")).Split(';');

                    var doc = McRevitEnvironment.DocsModel.Where(a => a.Title == scheldext?.DocId).FirstOrDefault();
                    if (doc != null && doc.IsValidObject)
                    {
                        var el = doc.GetElement(scheldext.UniqueId);
                        // Storage entries are skipped when they hold no link, their document is not
                        // open, the element is gone, or fewer than two keys are stored.
                        if (el != null && el.IsValidObject && keysext.Length > 1)
                        {
                            // The element is cast to ScheduleInstance, and the UniqueId of the
                            // parameter GetSheduleParameter returns is matched against Filter.Guid
                            // below.
                            var schedothergui = (el as ScheduleInstance).GetSheduleParameter().UniqueId;
                            // Reads all stored filters again for each storage. A match needs the
                            // "Sheets" category, a FilterExternal listed in Keys and a Guid equal
                            // to that UniqueId.
                            var lstsch = Filters.Get().Where(a => a.Category == "Sheets").Where(a => keysext.Contains(a.FilterExternal) && a.Guid == schedothergui);

                            if (lstsch.Any())
                            {
                                return lstsch.First();
                            }
                        }
                    }
                }

                return null;
            }

            public static List<FilterTemplate> GetTemplates()
            {
                return McAppOptions.GetAppTemplateFilters();
            }

            public static void Set(List<Filter> lst)
            {
                // Nothing is written unless the user answers Yes. No leaves the stored list as it
                // is.
                var mbxr = System.Windows.Forms.MessageBox.Show(McAppOptions.GetTranslation("msg_filter_save"),
                    McAppOptions.GetTranslation("msg_filter_save_title"),
                    MessageBoxButtons.YesNo);

                if (mbxr == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!GetEnvironment())
                    {
                        storageODB = GetStorageByDSSchema(DBType.DataBase);
                    }

                    var entityck = storageODB.GetEntity(Schema.Lookup(new Guid("{30784118-3808-40DA-8DA2-0F6A4FE08B61}")));
                    // The field is emptied before the list is re-added, so the result holds
                    // exactly the filters in lst, in order. Passing Get() works because that list
                    // was read before the field was cleared.
                    entityck.Set(entityck.Schema.GetField("Values"), "");
                    storageODB.SetEntity(entityck);

                    // Clearing went through storageODB while Add writes through dbds. Both refer
                    // to the same element only when GetStorageByDSSchema returned the same storage
                    // for both.
                    lst.ForEach(a => Add(a.FilterExternal, a.DocumentTitle));
                }
            }

            public static void SetTemplate(FilterTemplate template, List<McParameter> lst)
            {
                if (!GetEnvironment())
                {
                    dbds = GetStorageByDSSchema(DBType.DataBase);
                }

                var val = "";
                // Builds the same "name;unit|" format FilterTemplate parses. For example,
                // parameters (A,mm) and (B,m) give "A;mm|B;m|".
                lst.ForEach(a => val = val + a.Name + ";" + a.Unit + "|");

                // Writes to the Values field that also holds the filter pairs, so saving a
                // template replaces the stored filter list. Filters.Get would then read each
                // "name;unit" pair as a filter.
                var entityck = dbds.GetEntity(Schema.Lookup(new Guid("{30784118-3808-40DA-8DA2-0F6A4FE08B61}")));
                entityck.Set(entityck.Schema.GetField("Name"), template.Name);
                entityck.Set(entityck.Schema.GetField("Values"), val);

                dbds.SetEntity(entityck);

            }
        }
        #endregion
    }
}
