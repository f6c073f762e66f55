/*
 * Holds one shared object per type for the whole application, either handed in ready-made or built
 * on the first Resolve from a registered factory. Two dictionaries share one lock, and each
 * Register overload drops the other dictionary's entry for that type, so the latest registration
 * wins.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Application-wide registry of services: one instance per type, created on first use when registered by type or factory.
    /// </summary>
    public static class ServiceContainer
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<Type, Func<object>> _factories = new Dictionary<Type, Func<object>>();
        private static readonly Dictionary<Type, object> _instances = new Dictionary<Type, object>();

        public static void Register<T>() where T : new()
        {
            // The parameterless constructor is wrapped as a factory, so no T exists until the
            // first Resolve.
            Register<T>(() => new T());
        }

        public static void Register<T>(Func<T> factory)
        {
            lock (_lock)
            {
                // Dropping the cached instance makes the next Resolve run the new factory instead
                // of returning the old object.
                _instances.Remove(typeof(T));
                _factories[typeof(T)] = () => factory();
            }
        }

        public static void Register<T>(T instance)
        {
            lock (_lock)
            {
                _factories.Remove(typeof(T));
                _instances[typeof(T)] = instance;
            }
        }

        public static void Unregister<T>()
        {
            lock (_lock)
            {
                _factories.Remove(typeof(T));
                _instances.Remove(typeof(T));
            }
        }

        public static T Resolve<T>()
        {
            Func<object> factory;
            lock (_lock)
            {
                object instance;
                if (_instances.TryGetValue(typeof(T), out instance))
                    return (T)instance;
                if (!_factories.TryGetValue(typeof(T), out factory))
                    throw new InvalidOperationException("No service of type " + typeof(T).FullName + " is registered.");
            }

            // The factory runs outside the lock, so two threads can both build a T; the recheck
            // below keeps whichever result was stored first.
            var created = (T)factory();
            lock (_lock)
            {
                object instance;
                if (_instances.TryGetValue(typeof(T), out instance))
                    return (T)instance;
                // The result is cached only while a factory is still registered; after a
                // concurrent Unregister the caller gets an object that is not kept.
                if (_factories.ContainsKey(typeof(T)))
                    _instances[typeof(T)] = created;
            }
            return created;
        }
    }
}
