/*
 * Copies public read-write property values from one object to another by reflection, creating the
 * destination when none is given.
 */
using System;
using System.Reflection;

namespace Mitano.Common
{
    public static class ObjectHelper
    {
        public static object ShallowCopy(object Source, object Destination)
        {
            // A missing destination is created from Source's runtime type through its public
            // parameterless constructor. If it implements ITrackState, it is marked IsCopy before
            // the properties are copied.
            if (Destination == null)
            {
                Destination = Activator.CreateInstance(Source.GetType());
                ITrackState t = Destination as ITrackState;
                if (t != null)
                    t.IsCopy = true;
            }
            Type type = Source.GetType();
            PropertyInfo[] ps = type.GetProperties();
            foreach (PropertyInfo p in ps)
            {
                MethodInfo getter = p.GetGetMethod();
                MethodInfo setter = p.GetSetMethod();
                // GetGetMethod and GetSetMethod return only public accessors. Read-only
                // properties, properties with protected setters and indexers are therefore
                // skipped.
                if (getter != null && setter != null && getter.GetParameters().Length == 0)
                {
                    // Values are assigned as they are, so reference-type values end up shared and
                    // a collection's items are not copied.
                    setter.Invoke(Destination, new object[] { getter.Invoke(Source, null) });
                }
            }
            return Destination;
        }
        public static T ShallowCopy<T>(T Source, T Destination)
        {            
            // Uses Source's runtime type like the overload above, so Source must not be null, and
            // a derived Source yields a derived copy.
            Type type = Source.GetType();
            if (Destination == null)
            {
                Destination = (T)Activator.CreateInstance(type);
                ITrackState t = Destination as ITrackState;
                if (t != null)
                    t.IsCopy = true;
            }
            PropertyInfo[] ps = type.GetProperties();
            foreach (PropertyInfo p in ps)
            {
                MethodInfo getter = p.GetGetMethod();
                MethodInfo setter = p.GetSetMethod();
                if (getter != null && setter != null && getter.GetParameters().Length == 0)
                {
                    setter.Invoke(Destination, new object[] { getter.Invoke(Source, null) });
                }
            }
            return Destination;
        }
    }
}
