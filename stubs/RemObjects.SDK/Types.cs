// Stand-in for the RemObjects SDK for .NET (working replacement): the remotable types and the attributes
// the generated code (RODL _Intf, _Invk, _Impl files) carries.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;

namespace RemObjects.SDK
{
    public enum StreamingFormat
    {
        Default,
        AnsiString,
        WideString,
        Utf8String,
        Native
    }

    /// <summary>A service (or service proxy) reachable through a message.</summary>
    public interface IROService
    {
    }

    /// <summary>The asynchronous face of a service proxy.</summary>
    public interface IROService_Async
    {
    }

    /// <summary>An event sink interface; its EventSinkAttribute names the invoker that calls the handlers.</summary>
    public interface IROEventSink
    {
    }

    /// <summary>The handlers an event sink invoker calls.</summary>
    public interface IROEventSinkHandlers
    {
        int Count { get; }
        object this[int index] { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RemotableAttribute : Attribute
    {
        public Type ActivatorClass { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ActivatorAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
    public class StreamAsAttribute : Attribute
    {
        public StreamAsAttribute(StreamingFormat format)
        {
            Format = format;
        }

        public StreamingFormat Format { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public class EventSinkAttribute : Attribute
    {
        public string Name { get; set; }
        public Type InvokerClass { get; set; }
    }

    /// <summary>Creates instances of a remotable type.</summary>
    public abstract class TypeActivator : ITypeActivator
    {
        public abstract object CreateInstance();
    }

    /// <summary>Base of the generated event sink invokers (static Invoke_&lt;event&gt; methods).</summary>
    public abstract class EventSinkInvoker
    {
    }

    /// <summary>Disposes the objects a call created once the call is done.</summary>
    public class ObjectDisposer : IDisposable
    {
        private readonly List<object> _objects;

        public ObjectDisposer() : this(4)
        {
        }

        public ObjectDisposer(int capacity)
        {
            _objects = new List<object>(capacity);
        }

        public void Add(object value)
        {
            if (value != null)
            {
                _objects.Add(value);
            }
        }

        public void Dispose()
        {
            foreach (var value in _objects)
            {
                var disposable = value as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            _objects.Clear();
        }
    }

    /// <summary>Assemblies searched for remotable types by name.</summary>
    public static class TypeManager
    {
        private static readonly List<Assembly> _typeAssemblies = new List<Assembly>();

        public static List<Assembly> TypeAssemblies
        {
            get { return _typeAssemblies; }
        }

        internal static IEnumerable<Assembly> SearchAssemblies()
        {
            var seen = new HashSet<Assembly>();
            lock (_typeAssemblies)
            {
                foreach (var assembly in _typeAssemblies.ToArray())
                {
                    if (seen.Add(assembly)) yield return assembly;
                }
            }
            var entry = Assembly.GetEntryAssembly();
            if (entry != null && seen.Add(entry)) yield return entry;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic || seen.Contains(assembly)) continue;
                var name = assembly.GetName().Name;
                if (name == "mscorlib" || name.StartsWith("System", StringComparison.Ordinal) || name.StartsWith("Microsoft", StringComparison.Ordinal)) continue;
                seen.Add(assembly);
                yield return assembly;
            }
        }

        /// <summary>Creates a remotable type by its name, through its activator where it names one.</summary>
        public static object CreateInstanceOfType(string typeName)
        {
            foreach (var assembly in SearchAssemblies())
            {
                foreach (var type in TypesOf(assembly))
                {
                    if (type.Name == typeName || type.FullName == typeName)
                    {
                        return CreateInstance(type);
                    }
                }
            }
            throw new ROException(string.Format("Unknown type {0}.", typeName));
        }

        /// <summary>The generated activators derive from TypeActivator or implement ITypeActivator: both are ITypeActivator.</summary>
        internal static object CreateInstance(Type type)
        {
            var remotable = (RemotableAttribute)Attribute.GetCustomAttribute(type, typeof(RemotableAttribute), false);
            if (remotable != null && remotable.ActivatorClass != null)
            {
                var activator = (ITypeActivator)Activator.CreateInstance(remotable.ActivatorClass);
                return activator.CreateInstance();
            }
            return Activator.CreateInstance(type);
        }

        internal static Type[] TypesOf(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                return Array.FindAll(ex.Types, t => t != null);
            }
        }
    }
}

namespace RemObjects.SDK.Types
{
    /// <summary>A structure (record) carried in messages; Read/WriteComplex stream its members.</summary>
    public class ComplexType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void TriggerPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        // Generated structures override these; the defaults stream the public read/write properties by name.
        public virtual void ReadComplex(Serializer aSerializer)
        {
            foreach (var property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || !property.CanWrite || property.GetIndexParameters().Length > 0) continue;
                property.SetValue(this, aSerializer.Read(property.Name, property.PropertyType, StreamingFormat.Default), null);
            }
        }

        public virtual void WriteComplex(Serializer aSerializer)
        {
            foreach (var property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || !property.CanWrite || property.GetIndexParameters().Length > 0) continue;
                aSerializer.Write(property.Name, property.GetValue(this, null), property.PropertyType, StreamingFormat.Default);
            }
        }
    }

    /// <summary>A block of binary data carried in messages.</summary>
    public class Binary : MemoryStream
    {
        public Binary()
        {
        }

        public Binary(byte[] data)
        {
            if (data != null)
            {
                Write(data, 0, data.Length);
                Position = 0;
            }
        }
    }
}
