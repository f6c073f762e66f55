// Stand-in for Telerik OpenAccess ORM (Telerik.OpenAccess.dll, not served by NuGet): the context and unit-of-work API.
// A working replacement over ADO.NET: PostgreSQL (Npgsql) stands in for the product's SQL Server database. The
// connection string the code builds (SQL Server form, or a connection-string name) names the catalog; the setting
// OPENACCESS_POSTGRESQL (environment variable, or appSettings key "OpenAccess.PostgreSQL") names the PostgreSQL server,
// e.g. "Host=127.0.0.1;Port=54329;Username=postgres" (a Database there overrides the catalog).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.RT;

namespace Telerik.OpenAccess
{
    /// <summary>Key of a persistent object: the entity's full type name and its key value.</summary>
    public class ObjectKey
    {
        public ObjectKey(string typeName, object id)
        {
            TypeName = typeName;
            Value = id;
        }

        public string TypeName { get; private set; }

        public object Value { get; private set; }
    }

    public interface IUnitOfWork
    {
        void Add(object entity);
        void Delete(object entity);
        void SaveChanges();
        void ClearChanges();
        IQueryable<T> GetAll<T>();
        T GetObjectByKey<T>(ObjectKey key);
    }

    public interface IObjectScope : IDisposable
    {
    }

    public interface IObjectContext
    {
        bool IsDirty(object persistentObject);
        bool IsRemoved(object persistentObject);
        bool IsNew(object persistentObject);
        bool IsHollow(object persistentObject);
    }

    public class OpenAccessContext : IDisposable
    {
        public const string SettingName = "OPENACCESS_POSTGRESQL";

        private enum State { Clean, New, Deleted }

        private class Entry
        {
            public object Entity;
            public object[] Snapshot;
            public State State;
        }

        private readonly string connectionString;
        private readonly List<Entry> entries = new List<Entry>();
        private Scope scope;

        public OpenAccessContext(string connectionString, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
        {
            // Only the connection string is used; the backend configuration and metadata source
            // are ignored, whereas in Telerik OpenAccess they pick the database backend and supply
            // the mapping of classes to tables.
            this.connectionString = ToPostgreSql(connectionString);
        }

        #region Connection

        /// <summary>Turns the code's SQL Server connection (or connection-string name) into a PostgreSQL one.</summary>
        private static string ToPostgreSql(string connection)
        {
            if (!string.IsNullOrEmpty(connection) && connection.IndexOf('=') < 0)
            {
                ConnectionStringSettings named = ConfigurationManager.ConnectionStrings[connection];
                if (named == null)
                    throw new ArgumentException(string.Format("The connection string '{0}' is not in the application configuration.", connection));
                connection = named.ConnectionString;
            }

            DbConnectionStringBuilder source = new DbConnectionStringBuilder { ConnectionString = connection ?? string.Empty };
            NpgsqlConnectionStringBuilder target = new NpgsqlConnectionStringBuilder();

            string server = Value(source, "Data Source", "Server", "Address", "Addr", "Host");
            if (server != null)
            {
                server = server.Split('\\')[0];
                string[] hostPort = server.Split(',');
                target.Host = hostPort[0] == "." || hostPort[0].Equals("(local)", StringComparison.OrdinalIgnoreCase) ? "localhost" : hostPort[0];
                if (hostPort.Length > 1)
                    target.Port = int.Parse(hostPort[1]);
            }
            string database = Value(source, "Initial Catalog", "Database");
            if (database != null)
                target.Database = database;
            string user = Value(source, "User ID", "UID", "User", "Username");
            if (user != null)
                target.Username = user;
            string password = Value(source, "Password", "PWD");
            if (password != null)
                target.Password = password;
            string application = Value(source, "Application Name");
            if (application != null)
                target.ApplicationName = application;

            string setting = Environment.GetEnvironmentVariable(SettingName);
            if (string.IsNullOrEmpty(setting))
                setting = ConfigurationManager.AppSettings["OpenAccess.PostgreSQL"];
            if (!string.IsNullOrEmpty(setting))
            {
                DbConnectionStringBuilder server2 = new DbConnectionStringBuilder { ConnectionString = setting };
                foreach (string key in server2.Keys)
                    target[key] = server2[key];
            }
            if (string.IsNullOrEmpty(target.SearchPath))
                target.SearchPath = "dbo,public";
            return target.ConnectionString;
        }

        private static string Value(DbConnectionStringBuilder builder, params string[] keys)
        {
            foreach (string key in keys)
            {
                object value;
                if (builder.TryGetValue(key, out value) && value != null && value.ToString().Length > 0)
                    return value.ToString();
            }
            return null;
        }

        private NpgsqlConnection Open()
        {
            NpgsqlConnection connection = new NpgsqlConnection(connectionString);
            connection.Open();
            return connection;
        }

        #endregion

        #region Mapping

        private class Map
        {
            public Type Type;
            public string Table;
            public PersistentClassesRegistry.RegistryFieldInfo[] Fields;
            public PersistentClassesRegistry.RegistryFieldInfo Key;
            public PersistentClassesRegistry.CreateInstance Create;
        }

        private static Map MapOf(Type type)
        {
            PersistentClassesRegistry.Registration registration = PersistentClassesRegistry.Find(type);
            if (registration == null)
                throw new InvalidOperationException(string.Format("Type '{0}' is not a persistent class.", type.FullName));

            // Table and column names come from the type name (a leading "dbo" dropped, schema
            // always dbo) and from property names, not from a metadata source as in Telerik
            // OpenAccess.
            string name = type.Name;
            string schema = "dbo";
            if (name.StartsWith("dbo", StringComparison.Ordinal) && name.Length > 3)
                name = name.Substring(3);
            return new Map
            {
                Type = type,
                Table = Quote(schema) + "." + Quote(name),
                Fields = registration.Fields.Where(f => f != null && f.Field != null && !f.IsTransient).ToArray(),
                Key = registration.Fields.FirstOrDefault(f => f != null && f.IsPrimaryKey),
                Create = registration.Create
            };
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private static string Column(PersistentClassesRegistry.RegistryFieldInfo field)
        {
            return Quote(field.PropertyName);
        }

        private static object ToField(object value, Type type)
        {
            if (value == null || value is DBNull)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
                return value;
            if (target.IsEnum)
                return Enum.ToObject(target, value);
            return Convert.ChangeType(value, target);
        }

        private static NpgsqlParameter Parameter(string name, object value, Type type)
        {
            NpgsqlParameter parameter = new NpgsqlParameter(name, value ?? DBNull.Value);
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            DbType dbType;
            if (DbTypes.TryGetValue(target, out dbType))
                parameter.DbType = dbType;
            return parameter;
        }

        private static readonly Dictionary<Type, DbType> DbTypes = new Dictionary<Type, DbType>
        {
            { typeof(bool), DbType.Boolean }, { typeof(short), DbType.Int16 }, { typeof(int), DbType.Int32 },
            { typeof(long), DbType.Int64 }, { typeof(decimal), DbType.Decimal }, { typeof(double), DbType.Double },
            { typeof(float), DbType.Single }, { typeof(DateTime), DbType.DateTime }, { typeof(string), DbType.String },
            { typeof(byte[]), DbType.Binary }, { typeof(Guid), DbType.Guid }, { typeof(byte), DbType.Int16 }
        };

        private object[] Snapshot(Map map, object entity)
        {
            return map.Fields.Select(f => Copy(f.Field.GetValue(entity))).ToArray();
        }

        private static object Copy(object value)
        {
            byte[] bytes = value as byte[];
            return bytes != null ? bytes.Clone() : value;
        }

        private static bool Same(object a, object b)
        {
            byte[] x = a as byte[], y = b as byte[];
            if (x != null && y != null)
                return x.SequenceEqual(y);
            return Equals(a, b);
        }

        private Entry Find(object entity)
        {
            return entries.FirstOrDefault(e => ReferenceEquals(e.Entity, entity));
        }

        private Entry FindByKey(Map map, object key)
        {
            return entries.FirstOrDefault(e => e.State != State.New && e.Entity.GetType() == map.Type && Equals(map.Key.Field.GetValue(e.Entity), key));
        }

        private List<T> Load<T>(Map map, string where, params NpgsqlParameter[] parameters)
        {
            StringBuilder sql = new StringBuilder("SELECT ");
            sql.Append(string.Join(", ", map.Fields.Select(Column)));
            sql.Append(" FROM ").Append(map.Table);
            if (where != null)
                sql.Append(" WHERE ").Append(where);

            List<T> result = new List<T>();
            using (NpgsqlConnection connection = Open())
            using (NpgsqlCommand command = new NpgsqlCommand(sql.ToString(), connection))
            {
                command.Parameters.AddRange(parameters);
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        object[] values = new object[map.Fields.Length];
                        for (int i = 0; i < values.Length; i++)
                            values[i] = ToField(reader.GetValue(i), map.Fields[i].Field.FieldType);

                        Entry entry = map.Key != null ? FindByKey(map, values[Array.IndexOf(map.Fields, map.Key)]) : null;
                        if (entry == null)
                        {
                            object entity = map.Create != null ? map.Create() : Activator.CreateInstance(map.Type, true);
                            for (int i = 0; i < values.Length; i++)
                                map.Fields[i].Field.SetValue(entity, values[i]);
                            entry = new Entry { Entity = entity, Snapshot = Snapshot(map, entity), State = State.Clean };
                            entries.Add(entry);
                        }
                        result.Add((T)entry.Entity);
                    }
                }
            }
            return result;
        }

        #endregion

        #region Context API

        public IQueryable<T> GetAll<T>()
        {
            // Every row of the table is read at once and wrapped with AsQueryable, so later LINQ
            // operators run in memory; Telerik OpenAccess instead translates the query into SQL.
            return Load<T>(MapOf(typeof(T)), null).AsQueryable();
        }

        public T GetObjectByKey<T>(ObjectKey key)
        {
            Map map = MapOf(typeof(T));
            if (map.Key == null)
                throw new InvalidOperationException(string.Format("Type '{0}' has no key.", typeof(T).FullName));
            object value = ToField(key.Value, map.Key.Field.FieldType);
            List<T> found = Load<T>(map, Column(map.Key) + " = @key", Parameter("key", value, map.Key.Field.FieldType));
            if (found.Count == 0)
                throw new Telerik.OpenAccess.Exceptions.NoSuchObjectException(string.Format("No row of '{0}' has the key {1}.", typeof(T).FullName, key.Value));
            return found[0];
        }

        public void Add(object entity)
        {
            MapOf(entity.GetType());
            Entry entry = Find(entity);
            if (entry == null)
                entries.Add(new Entry { Entity = entity, State = State.New });
            else if (entry.State == State.Deleted)
                entry.State = State.Clean;
        }

        public void Delete(object entity)
        {
            Entry entry = Find(entity);
            if (entry == null)
                throw new InvalidOperationException("The object is not managed by this context.");
            if (entry.State == State.New)
                entries.Remove(entry);
            else
                entry.State = State.Deleted;
        }

        public void SaveChanges()
        {
            using (NpgsqlConnection connection = Open())
            using (NpgsqlTransaction transaction = connection.BeginTransaction())
            {
                foreach (Entry entry in entries.ToList())
                {
                    Map map = MapOf(entry.Entity.GetType());
                    if (entry.State == State.New)
                        Insert(connection, map, entry.Entity);
                    else if (entry.State == State.Deleted)
                        Execute(connection, "DELETE FROM " + map.Table + " WHERE " + Column(map.Key) + " = @key",
                            Parameter("key", map.Key.Field.GetValue(entry.Entity), map.Key.Field.FieldType));
                    else
                        Update(connection, map, entry);
                }
                transaction.Commit();
            }
            entries.RemoveAll(e => e.State == State.Deleted);
            foreach (Entry entry in entries)
            {
                entry.State = State.Clean;
                entry.Snapshot = Snapshot(MapOf(entry.Entity.GetType()), entry.Entity);
            }
        }

        private void Insert(NpgsqlConnection connection, Map map, object entity)
        {
            // A key left at its default value is generated by the database (identity column).
            bool generatedKey = map.Key != null && Equals(map.Key.Field.GetValue(entity), ToField(null, map.Key.Field.FieldType));
            PersistentClassesRegistry.RegistryFieldInfo[] fields = map.Fields.Where(f => !(generatedKey && f == map.Key)).ToArray();
            string sql = "INSERT INTO " + map.Table + " (" + string.Join(", ", fields.Select(Column)) + ") VALUES (" +
                         string.Join(", ", fields.Select((f, i) => "@p" + i)) + ")";
            if (generatedKey)
                sql += " RETURNING " + Column(map.Key);
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                for (int i = 0; i < fields.Length; i++)
                    command.Parameters.Add(Parameter("p" + i, fields[i].Field.GetValue(entity), fields[i].Field.FieldType));
                object key = command.ExecuteScalar();
                if (generatedKey)
                    map.Key.Field.SetValue(entity, ToField(key, map.Key.Field.FieldType));
            }
        }

        private void Update(NpgsqlConnection connection, Map map, Entry entry)
        {
            List<int> changed = new List<int>();
            for (int i = 0; i < map.Fields.Length; i++)
                if (!Same(map.Fields[i].Field.GetValue(entry.Entity), entry.Snapshot[i]))
                    changed.Add(i);
            if (changed.Count == 0)
                return;
            List<NpgsqlParameter> parameters = changed.Select(i => Parameter("p" + i, map.Fields[i].Field.GetValue(entry.Entity), map.Fields[i].Field.FieldType)).ToList();
            int keyIndex = Array.IndexOf(map.Fields, map.Key);
            parameters.Add(Parameter("key", entry.Snapshot[keyIndex], map.Key.Field.FieldType));
            Execute(connection, "UPDATE " + map.Table + " SET " + string.Join(", ", changed.Select(i => Column(map.Fields[i]) + " = @p" + i)) +
                                " WHERE " + Column(map.Key) + " = @key", parameters.ToArray());
        }

        private static void Execute(NpgsqlConnection connection, string sql, params NpgsqlParameter[] parameters)
        {
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>Undoes the pending changes: new objects are dropped, changed and deleted ones get their loaded values back.</summary>
        public void ClearChanges()
        {
            entries.RemoveAll(e => e.State == State.New);
            foreach (Entry entry in entries)
            {
                Map map = MapOf(entry.Entity.GetType());
                for (int i = 0; i < map.Fields.Length; i++)
                    map.Fields[i].Field.SetValue(entry.Entity, Copy(entry.Snapshot[i]));
                entry.State = State.Clean;
            }
        }

        /// <summary>Runs SQL (T-SQL [name] quoting is accepted) and maps the result columns onto T's properties by name.</summary>
        public IList<T> ExecuteQuery<T>(string commandText, CommandType commandType, params DbParameter[] parameters)
        {
            string sql = Regex.Replace(commandText, @"\[([^\]]+)\]", m => Quote(m.Groups[1].Value));
            List<T> result = new List<T>();
            using (NpgsqlConnection connection = Open())
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                command.CommandType = commandType;
                foreach (DbParameter source in parameters ?? new DbParameter[0])
                {
                    // Placeholders may differ in case from the parameter names (@profile / "Profile").
                    Match placeholder = Regex.Match(sql, "@(" + Regex.Escape(source.ParameterName.TrimStart('@')) + @")\b", RegexOptions.IgnoreCase);
                    NpgsqlParameter parameter = new NpgsqlParameter(placeholder.Success ? placeholder.Groups[1].Value : source.ParameterName, source.Value ?? DBNull.Value);
                    OAParameter oa = source as OAParameter;
                    if (oa == null || oa.DbTypeSet || source.Value == null || source.Value is DBNull)
                        parameter.DbType = source.DbType;
                    command.Parameters.Add(parameter);
                }
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    PropertyInfo[] columns = Enumerable.Range(0, reader.FieldCount)
                        .Select(i => typeof(T).GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase))
                        .ToArray();
                    while (reader.Read())
                    {
                        T item = Activator.CreateInstance<T>();
                        for (int i = 0; i < columns.Length; i++)
                            if (columns[i] != null && columns[i].CanWrite)
                                columns[i].SetValue(item, ToField(reader.GetValue(i), columns[i].PropertyType), null);
                        result.Add(item);
                    }
                }
            }
            return result;
        }

        public IObjectScope GetScope()
        {
            return scope ?? (scope = new Scope(this));
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            entries.Clear();
        }

        #endregion

        private class Scope : IObjectScope, IObjectContext
        {
            private readonly OpenAccessContext context;

            public Scope(OpenAccessContext context)
            {
                this.context = context;
            }

            public bool IsDirty(object persistentObject)
            {
                Entry entry = context.Find(persistentObject);
                if (entry == null)
                    return false;
                if (entry.State != State.Clean)
                    return true;
                object[] now = context.Snapshot(MapOf(persistentObject.GetType()), persistentObject);
                return now.Where((v, i) => !Same(v, entry.Snapshot[i])).Any();
            }

            public bool IsRemoved(object persistentObject)
            {
                Entry entry = context.Find(persistentObject);
                return entry != null && entry.State == State.Deleted;
            }

            public bool IsNew(object persistentObject)
            {
                Entry entry = context.Find(persistentObject);
                return entry != null && entry.State == State.New;
            }

            public bool IsHollow(object persistentObject)
            {
                // Every managed object is loaded with all its fields.
                return false;
            }

            public void Dispose()
            {
            }
        }
    }
}
