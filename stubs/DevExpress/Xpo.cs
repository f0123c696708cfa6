// Stand-in for DevExpress XPO (DevExpress.Xpo): persistent objects kept in MariaDB through
// MySqlConnector. Each XPObject subclass is the table of its class name: `Oid` INT AUTO_INCREMENT key, a column per
// public read/write member of simple type, a column per reference to a persistent class (named after the member,
// holding its Oid). Tables are created when missing; every new statement takes its values as parameters.
// The connection string is XpoDefault.ConnectionString; each statement takes a pooled connection.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using MySqlConnector;

namespace DevExpress.Xpo
{
    public static class XpoDefault
    {
        public static string ConnectionString;
        public static Session Session => Session.DefaultSession;
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class AssociationAttribute : Attribute
    {
        public AssociationAttribute(string name, Type elementType = null) { Name = name; ElementType = elementType; }
        public string Name { get; }
        public Type ElementType { get; }
    }

    public class XPBaseObject
    {
        public XPBaseObject(Session session) { Session = session ?? Session.DefaultSession; }
        public Session Session { get; internal set; }
        public void SetMemberValue(string propertyName, object newValue) => Meta.View(GetType())[propertyName].SetValue(this, newValue);
    }

    /// <summary>A persistent object; the grid's edits are stored when a row's edit ends.</summary>
    public class XPObject : XPBaseObject, IEditableObject
    {
        readonly Dictionary<string, XPCollection> collections = new Dictionary<string, XPCollection>();
        public XPObject() : this(null) { }
        public XPObject(Session session) : base(session) { AfterConstruction(); }
        public int Oid { get; internal set; } = -1;
        public virtual void AfterConstruction() { }
        public void Save() => Session.Save(this);
        void IEditableObject.BeginEdit() { }
        void IEditableObject.CancelEdit() { }
        void IEditableObject.EndEdit() => Save();

        /// <summary>The objects whose reference of the same association points at this one.</summary>
        protected XPCollection GetCollection(string propertyName)
        {
            if (!collections.TryGetValue(propertyName, out var c))
            {
                var a = GetType().GetProperty(propertyName).GetCustomAttribute<AssociationAttribute>();
                var r = Meta.Members(a.ElementType).First(m => Meta.TypeOf(m).IsInstanceOfType(this) && m.GetCustomAttribute<AssociationAttribute>()?.Name == a.Name);
                collections[propertyName] = c = new XPCollection(Session, a.ElementType, CriteriaOperator.Parse(r.Name + " = ?", this), this, new MemberDescriptor(r));
            }
            return c;
        }
    }

    /// <summary>The loaded objects of one class (in Oid order), bindable to list boxes and grids.</summary>
    public class XPCollection : BindingList<object>, ITypedList, IDisposable
    {
        readonly Type type;
        readonly CriteriaOperator criteria;
        readonly XPObject owner;
        readonly PropertyDescriptor reference;
        bool addingNew;
        public Session Session { get; }

        public XPCollection(Type objType) : this(Session.DefaultSession, objType, null) { }
        public XPCollection(Session session, Type objType, CriteriaOperator theCriteria = null) : this(session, objType, theCriteria, null, null) { }
        internal XPCollection(Session session, Type objType, CriteriaOperator theCriteria, XPObject owner, PropertyDescriptor reference)
        {
            Session = session; type = objType; criteria = theCriteria; this.owner = owner; this.reference = reference;
            Session.Register(this);
            Reload();
        }

        public void Reload()
        {
            Items.Clear();
            foreach (var o in Session.Load(type, criteria, owner)) Items.Add(o);
            ResetBindings();
        }

        // Adding to an association's collection sets the object's reference to the owner and stores it.
        protected override void InsertItem(int index, object item)
        {
            if (owner != null && !addingNew) { reference.SetValue(item, owner); ((XPObject)item).Save(); }
            base.InsertItem(index, item);
        }

        protected override object AddNewCore()
        {
            var o = (XPObject)Activator.CreateInstance(type);
            o.Session = Session;
            reference?.SetValue(o, owner);
            addingNew = true;
            try { Add(o); } finally { addingNew = false; }
            return o;
        }

        internal void Forget(object o) { int i = IndexOf(o); if (i >= 0) RemoveItem(i); }
        public void Dispose() => Session.Unregister(this);
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) => Meta.View(type);
        public string GetListName(PropertyDescriptor[] listAccessors) => type.Name;
    }

    public class Session : IDisposable
    {
        public static Session DefaultSession { get; } = new Session();
        static readonly HashSet<string> tables = new HashSet<string>();
        readonly List<WeakReference<XPCollection>> collections = new List<WeakReference<XPCollection>>();

        /// <summary>Closes the session's (pooled) connections; the next statement opens a new one.</summary>
        public void Disconnect() => MySqlConnection.ClearPool(new MySqlConnection(XpoDefault.ConnectionString));

        public int ExecuteNonQuery(string sql) => Command(sql, new object[0], c => c.ExecuteNonQuery());

        /// <summary>Deletes the object's row at once (nothing is left to purge) and drops it from the loaded collections.</summary>
        public void Delete(object theObject)
        {
            var o = (XPObject)theObject;
            if (o.Oid > 0) Command($"DELETE FROM `{o.GetType().Name}` WHERE `Oid` = @p0", new object[] { o.Oid }, c => c.ExecuteNonQuery());
            lock (collections) foreach (var w in collections) if (w.TryGetTarget(out var c)) c.Forget(o);
        }

        public void PurgeDeletedObjects() { }

        /// <summary>Releases the session: it holds no connection of its own, only its loaded collections.</summary>
        public void Dispose() { lock (collections) collections.Clear(); }

        internal void Register(XPCollection c) { lock (collections) { collections.RemoveAll(w => !w.TryGetTarget(out _)); collections.Add(new WeakReference<XPCollection>(c)); } }
        internal void Unregister(XPCollection c) { lock (collections) collections.RemoveAll(w => !w.TryGetTarget(out var x) || x == c); }

        internal void Save(XPObject o)
        {
            var t = o.GetType();
            EnsureTable(t);
            var cols = Meta.Columns(t);
            var vals = cols.Select(c => c.GetValue(o)).ToList();
            if (o.Oid > 0)
            {
                vals.Add(o.Oid);
                Command($"UPDATE `{t.Name}` SET {string.Join(", ", cols.Select((c, i) => $"`{c.Name}` = @p{i}"))} WHERE `Oid` = @p{cols.Count}", vals, c => c.ExecuteNonQuery());
            }
            else
                o.Oid = Command($"INSERT INTO `{t.Name}` ({string.Join(", ", cols.Select(c => $"`{c.Name}`"))}) VALUES ({string.Join(", ", cols.Select((c, i) => "@p" + i))})",
                    vals, c => { c.ExecuteNonQuery(); return (int)c.LastInsertedId; });
        }

        internal List<object> Load(Type t, CriteriaOperator criteria, XPObject owner = null)
        {
            EnsureTable(t);
            var ps = new List<object>();
            var sql = $"SELECT * FROM `{t.Name}`" + (criteria == null ? "" : " WHERE " + criteria.ToSql(ps)) + " ORDER BY `Oid`";
            var rows = Command(sql, ps, c =>
            {
                var l = new List<Dictionary<string, object>>();
                using (var r = c.ExecuteReader())
                    while (r.Read()) l.Add(Enumerable.Range(0, r.FieldCount).ToDictionary(r.GetName, i => r.IsDBNull(i) ? null : r.GetValue(i), StringComparer.OrdinalIgnoreCase));
                return l;
            });
            var refs = new Dictionary<string, object>();
            var cols = Meta.Columns(t);
            if (owner != null) refs[owner.GetType().Name + owner.Oid] = owner;
            return rows.Select(row =>
            {
                var o = (XPObject)Activator.CreateInstance(t);
                o.Session = this;
                o.Oid = Convert.ToInt32(row["Oid"]);
                foreach (var c in cols)
                {
                    if (!row.TryGetValue(c.Name, out var v) || v == null) continue;
                    var pt = c.PropertyType;
                    if (typeof(XPObject).IsAssignableFrom(pt))
                    {
                        var key = pt.Name + v;
                        if (!refs.TryGetValue(key, out var x)) refs[key] = x = Load(pt, CriteriaOperator.Parse("Oid = ?", v)).FirstOrDefault();
                        v = x;
                    }
                    else v = pt.IsEnum ? Enum.ToObject(pt, v) : Convert.ChangeType(v, pt);
                    c.SetValue(o, v);
                }
                return (object)o;
            }).ToList();
        }

        void EnsureTable(Type t)
        {
            var key = XpoDefault.ConnectionString + "|" + t.FullName;
            lock (tables) if (tables.Contains(key)) return;
            var cols = Meta.Columns(t).Select(c => $", `{c.Name}` {Meta.SqlType(c.PropertyType)} NULL");
            Command($"CREATE TABLE IF NOT EXISTS `{t.Name}` (`Oid` INT AUTO_INCREMENT PRIMARY KEY{string.Concat(cols)})", new object[0], c => c.ExecuteNonQuery());
            lock (tables) tables.Add(key);
        }

        static T Command<T>(string sql, IList<object> values, Func<MySqlCommand, T> run)
        {
            using (var conn = new MySqlConnection(XpoDefault.ConnectionString))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                conn.Open();
                for (int i = 0; i < values.Count; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] is XPObject x ? (x.Oid > 0 ? x.Oid : (object)null) : values[i] ?? DBNull.Value);
                return run(cmd);
            }
        }
    }

    /// <summary>Which members of a persistent class are columns, and the members a list of it shows.</summary>
    static class Meta
    {
        static readonly System.Collections.Concurrent.ConcurrentDictionary<Type, PropertyDescriptorCollection> views = new System.Collections.Concurrent.ConcurrentDictionary<Type, PropertyDescriptorCollection>();
        static readonly Dictionary<Type, string> sqlTypes = new Dictionary<Type, string>
        {
            { typeof(string), "LONGTEXT" }, { typeof(int), "INT" }, { typeof(long), "BIGINT" }, { typeof(bool), "BOOL" },
            { typeof(double), "DOUBLE" }, { typeof(decimal), "DECIMAL(28,8)" }, { typeof(DateTime), "DATETIME" },
        };

        internal static Type TypeOf(MemberInfo m) => m is FieldInfo f ? f.FieldType : ((PropertyInfo)m).PropertyType;

        internal static string SqlType(Type t) => t.IsEnum || typeof(XPObject).IsAssignableFrom(t) ? "INT" : sqlTypes.TryGetValue(t, out var s) ? s : null;

        // Public instance fields and properties, base class first, each class in declaration order.
        internal static IEnumerable<MemberInfo> Members(Type t) => t == null || t == typeof(object) ? Enumerable.Empty<MemberInfo>() :
            Members(t.BaseType).Concat(t.GetMembers(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(m => m is FieldInfo || m is PropertyInfo p && p.GetIndexParameters().Length == 0).OrderBy(m => m.MetadataToken));

        // The members a list shows (collections left out): Session, Oid, then the class's own members.
        internal static PropertyDescriptorCollection View(Type t) => views.GetOrAdd(t, _ => new PropertyDescriptorCollection(
            Members(t).Where(m => TypeOf(m) == typeof(string) || !typeof(System.Collections.IEnumerable).IsAssignableFrom(TypeOf(m))).Select(m => (PropertyDescriptor)new MemberDescriptor(m)).ToArray(), true));

        // The stored members (all but Oid): read/write, of simple or persistent type.
        internal static List<PropertyDescriptor> Columns(Type t) => View(t).Cast<PropertyDescriptor>()
            .Where(d => !d.IsReadOnly && d.Name != "Oid" && SqlType(d.PropertyType) != null).ToList();
    }

    class MemberDescriptor : PropertyDescriptor
    {
        readonly MemberInfo member;
        public MemberDescriptor(MemberInfo m) : base(m.Name, null) { member = m; }
        public override Type ComponentType => member.DeclaringType;
        public override Type PropertyType => Meta.TypeOf(member);
        public override bool IsReadOnly => member is FieldInfo f ? f.IsInitOnly : ((PropertyInfo)member).GetSetMethod() == null;
        public override object GetValue(object component) => member is FieldInfo f ? f.GetValue(component) : ((PropertyInfo)member).GetValue(component);
        public override void SetValue(object component, object value)
        {
            if (member is FieldInfo f) f.SetValue(component, value); else ((PropertyInfo)member).SetValue(component, value);
            OnValueChanged(component, EventArgs.Empty);
        }
        public override bool CanResetValue(object component) => false;
        public override void ResetValue(object component) { }
        public override bool ShouldSerializeValue(object component) => false;
    }
}
