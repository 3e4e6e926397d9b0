using System;
using System.Reflection;

namespace Acme.Configs.Rich.Common
{
    /// <summary>
    /// Builds an object of a type known only at run time (e.g. a config row class named in the
    /// table) through its constructor with the given parameter types.
    /// </summary>
    public static class ClassHelper
    {
        /// <summary>
        /// Calls the constructor of type that takes paramTypes with args and returns the object as
        /// T.
        /// </summary>
        public static T Instantiat<T>(Type type, Type[] paramTypes, object[] args)
        {
            ConstructorInfo ctor = type.GetConstructor(paramTypes);
            return (T)ctor.Invoke(args);
        }
    }
}
