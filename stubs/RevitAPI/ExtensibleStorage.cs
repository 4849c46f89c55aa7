// Stand-in for the host's API: extensible storage (schemas, fields, entities on elements, DataStorage), kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel { Public = 1, Vendor = 2, Application = 3 }

    public partial class Schema
    {
        private static readonly Dictionary<Guid, Schema> registry = new Dictionary<Guid, Schema>();
        internal readonly List<Field> fields = new List<Field>();
        internal Schema(Guid guid) { GUID = guid; }
        public Guid GUID { get; }
        public string SchemaName { get; internal set; }
        public string Documentation { get; internal set; }
        public string VendorId { get; internal set; }
        public AccessLevel ReadAccessLevel { get; internal set; } = AccessLevel.Public;
        public AccessLevel WriteAccessLevel { get; internal set; } = AccessLevel.Public;
        public bool IsValidObject => registry.ContainsKey(GUID) && registry[GUID] == this;
        public static Schema Lookup(Guid guid) => registry.TryGetValue(guid, out var s) ? s : null;
        public Field GetField(string name) => fields.FirstOrDefault(f => f.FieldName == name);
        internal static void Register(Schema s)
        {
            if (registry.ContainsKey(s.GUID)) throw new Autodesk.Revit.Exceptions.InvalidOperationException("A schema with this GUID already exists.");
            registry[s.GUID] = s;
        }
        /// <summary>Removes the schema from memory and every entity of it from the elements of the given documents.</summary>
        public static void EraseSchemaAndAllEntities(Schema schema, bool overrideWriteAccessWithUserPermission)
        {
            registry.Remove(schema.GUID);
            Element.EraseEntities(schema.GUID);
        }
    }

    public partial class SchemaBuilder
    {
        private readonly Schema schema;
        public SchemaBuilder(Guid guid) { schema = new Schema(guid); }
        public SchemaBuilder SetReadAccessLevel(AccessLevel a) { schema.ReadAccessLevel = a; return this; }
        public SchemaBuilder SetWriteAccessLevel(AccessLevel a) { schema.WriteAccessLevel = a; return this; }
        public SchemaBuilder SetVendorId(string v) { schema.VendorId = v; return this; }
        public SchemaBuilder SetSchemaName(string n)
        {
            if (string.IsNullOrEmpty(n) || n.Any(char.IsWhiteSpace)) throw new Autodesk.Revit.Exceptions.ArgumentException("The schema name is not valid.");
            schema.SchemaName = n; return this;
        }
        public SchemaBuilder SetDocumentation(string d) { schema.Documentation = d; return this; }
        public FieldBuilder AddSimpleField(string name, Type type)
        {
            if (schema.fields.Any(f => f.FieldName == name)) throw new Autodesk.Revit.Exceptions.ArgumentException("A field with this name already exists.");
            var f = new Field(schema, name, type);
            schema.fields.Add(f);
            return new FieldBuilder(f);
        }
        public Schema Finish() { Schema.Register(schema); return schema; }
    }

    public partial class FieldBuilder
    {
        private readonly Field field;
        internal FieldBuilder(Field f) { field = f; }
        public FieldBuilder SetDocumentation(string d) { field.Documentation = d; return this; }
        public FieldBuilder SetUnitType(UnitType u) => this;
    }

    public partial class Field
    {
        internal Field(Schema schema, string name, Type type) { Schema = schema; FieldName = name; ValueType = type; }
        public Schema Schema { get; }
        public string FieldName { get; }
        public Type ValueType { get; }
        public string Documentation { get; internal set; }
    }

    public partial class Entity
    {
        internal readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public Entity() { }
        public Entity(Schema schema) { Schema = schema ?? throw new Autodesk.Revit.Exceptions.ArgumentNullException("schema"); }
        public Entity(Guid guid) : this(Schema.Lookup(guid)) { }
        public Schema Schema { get; }
        public Guid SchemaGUID => Schema?.GUID ?? Guid.Empty;
        public bool IsValid() => Schema != null && Schema.IsValidObject;

        public FieldType Get<FieldType>(Field field)
        {
            Check(field);
            return values.TryGetValue(field.FieldName, out var v) && v is FieldType t ? t : DefaultOf<FieldType>();
        }
        public FieldType Get<FieldType>(string fieldName) => Get<FieldType>(Schema?.GetField(fieldName));
        public void Set<FieldType>(Field field, FieldType value)
        {
            Check(field);
            if (!field.ValueType.IsAssignableFrom(typeof(FieldType))) throw new Autodesk.Revit.Exceptions.ArgumentException("The value type does not match the field's type.");
            values[field.FieldName] = value;
        }
        public void Set<FieldType>(string fieldName, FieldType value) => Set(Schema?.GetField(fieldName), value);

        private void Check(Field field)
        {
            if (!IsValid()) throw new Autodesk.Revit.Exceptions.InvalidOperationException("The entity is not valid.");
            if (field == null) throw new Autodesk.Revit.Exceptions.ArgumentNullException("field");
            if (field.Schema != Schema) throw new Autodesk.Revit.Exceptions.ArgumentException("The field does not belong to the entity's schema.");
        }
        private static T DefaultOf<T>() => typeof(T) == typeof(string) ? (T)(object)"" : default(T);
        internal Entity Copy() { var e = new Entity(Schema); foreach (var kv in values) e.values[kv.Key] = kv.Value; return e; }
    }
}

namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        private static readonly List<WeakReference<Element>> withEntities = new List<WeakReference<Element>>();
        private readonly Dictionary<Guid, Entity> entities = new Dictionary<Guid, Entity>();

        public Entity GetEntity(Schema schema)
        {
            if (schema == null) throw new Autodesk.Revit.Exceptions.ArgumentNullException("schema");
            return entities.TryGetValue(schema.GUID, out var e) && e.Schema == schema ? e.Copy() : new Entity();
        }
        public void SetEntity(Entity entity)
        {
            if (entity == null || !entity.IsValid()) throw new Autodesk.Revit.Exceptions.ArgumentException("The entity is not valid.");
            Document?.EnsureModifiable();
            var guid = entity.SchemaGUID;
            entities.TryGetValue(guid, out var old);
            entities[guid] = entity.Copy();
            lock (withEntities) withEntities.Add(new WeakReference<Element>(this));
            Document?.RecordUndo(() => { if (old == null) entities.Remove(guid); else entities[guid] = old; });
        }
        public IList<Guid> GetEntitySchemaGuids() => entities.Keys.ToList();

        internal static void EraseEntities(Guid guid)
        {
            lock (withEntities)
                foreach (var w in withEntities) if (w.TryGetTarget(out var e)) e.entities.Remove(guid);
        }
    }
}

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public partial class DataStorage : Element
    {
        public static DataStorage Create(Document doc)
        {
            doc.EnsureModifiable();
            var d = new DataStorage();
            doc.AddElement(d);
            return d;
        }
    }
}
