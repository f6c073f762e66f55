// Stand-in for Telerik OpenAccess ORM (Telerik.OpenAccess.dll, not served by NuGet): the enhancer's runtime types that the
// enhanced entity classes call (PersistenceCapable, StateManager, the persistent-classes registry and identity types).
// A working replacement: the registry holds each entity's persistent fields and key, which the context maps to columns.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Telerik.OpenAccess
{
    /// <summary>Identity of a persistent object.</summary>
    public interface IObjectId
    {
    }

    /// <summary>The persistence manager of an object (named without .SPI by some enhanced classes).</summary>
    public interface IPersistenceManager
    {
    }
}

namespace Telerik.OpenAccess.SPI
{
    public interface IPersistenceManager : Telerik.OpenAccess.IPersistenceManager
    {
    }
}

namespace Telerik.OpenAccess.SPI.dataobjects
{
    /// <summary>Marker of an enhanced (persistent) class.</summary>
    public interface PersistenceCapable
    {
    }

    /// <summary>
    /// Field interception contract of the enhanced classes. The context of this replacement tracks objects by value
    /// snapshots and leaves the state manager unset, so the enhanced getters and setters use the fields directly.
    /// </summary>
    public interface StateManager
    {
        bool IsLoaded(PersistenceCapable pc, int field);
        T GetField<T>(PersistenceCapable pc, int field, T currentValue);
        void SetField<T>(PersistenceCapable pc, int field, T currentValue, T newValue);
        T? GetNullableField<T>(PersistenceCapable pc, int field, T? currentValue) where T : struct;
        void SetNullableField<T>(PersistenceCapable pc, int field, T? currentValue, T? newValue) where T : struct;
        string GetStringField(PersistenceCapable pc, int field, string currentValue);
        void SetStringField(PersistenceCapable pc, int field, string currentValue, string newValue);
        object GetObjectField(PersistenceCapable pc, int field, object currentValue);
        void SetObjectField(PersistenceCapable pc, int field, object currentValue, object newValue);
        T ReplacingField<T>(PersistenceCapable pc, int field);
        T? ReplacingNullableField<T>(PersistenceCapable pc, int field) where T : struct;
        string ReplacingStringField(PersistenceCapable pc, int field);
        object ReplacingObjectField(PersistenceCapable pc, int field);
        void ProvidedField<T>(PersistenceCapable pc, int field, T currentValue);
        void ProvidedNullableField<T>(PersistenceCapable pc, int field, T? currentValue) where T : struct;
        void ProvidedStringField(PersistenceCapable pc, int field, string currentValue);
        void ProvidedObjectField(PersistenceCapable pc, int field, object currentValue);
        StateManager ReplacingStateManager(PersistenceCapable pc, StateManager sm);
        short ReplacingFlags(PersistenceCapable pc);
        void PreSerialize(PersistenceCapable pc);
        void MakeDirty(PersistenceCapable pc, string fieldName);
        bool IsDirty(PersistenceCapable pc, string fieldName);
        bool IsPersistent(PersistenceCapable pc);
        bool IsTransactional(PersistenceCapable pc);
        bool IsNew(PersistenceCapable pc);
        bool IsDeleted(PersistenceCapable pc);
        Telerik.OpenAccess.SPI.IPersistenceManager GetPersistenceManager(PersistenceCapable pc);
        Telerik.OpenAccess.IObjectId GetObjectId(PersistenceCapable pc);
    }
}

namespace Telerik.OpenAccess.RT
{
    using Telerik.OpenAccess.SPI.dataobjects;

    /// <summary>Registry the enhanced classes fill from their static constructors.</summary>
    public static class PersistentClassesRegistry
    {
        public delegate PersistenceCapable CreateInstance();

        public class RegistryFieldInfo
        {
            public RegistryFieldInfo(FieldInfo field, bool isPrimaryKey, bool isDefaultFetchGroup, bool isTransient, string propertyName)
            {
                Field = field;
                IsPrimaryKey = isPrimaryKey;
                IsDefaultFetchGroup = isDefaultFetchGroup;
                IsTransient = isTransient;
                PropertyName = propertyName;
            }

            public FieldInfo Field { get; private set; }
            public bool IsPrimaryKey { get; private set; }
            public bool IsDefaultFetchGroup { get; private set; }
            public bool IsTransient { get; private set; }
            public string PropertyName { get; private set; }
        }

        internal class Registration
        {
            public Type Type;
            public Type IdentityType;
            public RegistryFieldInfo[] Fields;
            public Type BaseType;
            public CreateInstance Create;
        }

        private static readonly Dictionary<Type, Registration> types = new Dictionary<Type, Registration>();

        public static void RegisterType(Type type, Type identityType, RegistryFieldInfo[] fields, Type baseType, CreateInstance create)
        {
            lock (types)
                types[type] = new Registration { Type = type, IdentityType = identityType, Fields = fields, BaseType = baseType, Create = create };
        }

        public static void RegisterAssembly(Type[] persistentTypes)
        {
            foreach (Type type in persistentTypes)
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
        }

        internal static Registration Find(Type type)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            lock (types)
            {
                Registration registration;
                return types.TryGetValue(type, out registration) ? registration : null;
            }
        }
    }
}

namespace Telerik.OpenAccess.RT.OID
{
    /// <summary>Single-field identity of a class keyed by an int.</summary>
    public class IntIdentity : IObjectId
    {
        private readonly Type type;
        private readonly int key;

        public IntIdentity(Type type, int key)
        {
            this.type = type;
            this.key = key;
        }

        public IntIdentity(Type type, string key) : this(type, int.Parse(key))
        {
        }

        public int getKey()
        {
            return key;
        }

        public override bool Equals(object obj)
        {
            IntIdentity other = obj as IntIdentity;
            return other != null && other.type == type && other.key == key;
        }

        public override int GetHashCode()
        {
            return type.GetHashCode() ^ key;
        }

        public override string ToString()
        {
            return key.ToString();
        }
    }

    /// <summary>Single-field identity of a class keyed by a short.</summary>
    public class ShortIdentity : IObjectId
    {
        private readonly Type type;
        private readonly short key;

        public ShortIdentity(Type type, short key)
        {
            this.type = type;
            this.key = key;
        }

        public ShortIdentity(Type type, string key) : this(type, short.Parse(key))
        {
        }

        public short getKey()
        {
            return key;
        }

        public override bool Equals(object obj)
        {
            ShortIdentity other = obj as ShortIdentity;
            return other != null && other.type == type && other.key == key;
        }

        public override int GetHashCode()
        {
            return type.GetHashCode() ^ key;
        }

        public override string ToString()
        {
            return key.ToString();
        }
    }
}
