// Stand-in for MVVM Light's SimpleIoc (GalaSoft.MvvmLight, not served here): a container of singletons
// that serves as the CommonServiceLocator provider.
using System;
using System.Collections.Generic;
using System.Linq;
using CommonServiceLocator;

namespace GalaSoft.MvvmLight.Ioc
{
    public class SimpleIoc : ServiceLocatorImplBase
    {
        private readonly Dictionary<Type, Func<object>> _factories = new Dictionary<Type, Func<object>>();
        private readonly Dictionary<Type, object> _instances = new Dictionary<Type, object>();

        public static SimpleIoc Default { get; } = new SimpleIoc();

        public void Register<TClass>() where TClass : class
        {
            // Builds TClass through its parameterless constructor, even a non-public one, whereas
            // MVVM Light's SimpleIoc picks a constructor and fills its parameters from the
            // container.
            Register(() => (TClass)Activator.CreateInstance(typeof(TClass), true));
        }

        public void Register<TClass>(Func<TClass> factory) where TClass : class
        {
            lock (_factories)
            {
                if (_factories.ContainsKey(typeof(TClass)))
                    throw new InvalidOperationException("There is already a class registered for " + typeof(TClass).FullName);
                _factories[typeof(TClass)] = factory;
            }
        }

        protected override object DoGetInstance(Type serviceType, string key)
        {
            lock (_factories)
            {
                if (!_instances.TryGetValue(serviceType, out var instance))
                {
                    if (!_factories.TryGetValue(serviceType, out var factory))
                        throw new ActivationException("Type not found in cache: " + serviceType.FullName);
                    instance = _instances[serviceType] = factory();
                }
                return instance;
            }
        }

        protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
        {
            lock (_factories)
                return _factories.Keys.Where(serviceType.IsAssignableFrom).Select(t => DoGetInstance(t, null)).ToList();
        }
    }
}
