using System;
using System.Reflection;

namespace MarsRoverCenterLibrary.Tests
{
    /// <summary>
    /// Reaches the forms' private controls and handlers, as the program's own events do.
    /// </summary>
    static class Reflect
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>A field of the object's class or of one of its base classes.</summary>
        public static object Field(object p_obj, string p_name)
        {
            for (Type t = p_obj.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(p_name, Members);
                if (f != null) return f.GetValue(p_obj);
            }
            throw new MissingFieldException(p_obj.GetType().Name, p_name);
        }

        public static T Field<T>(object p_obj, string p_name)
        {
            return (T)Field(p_obj, p_name);
        }

        /// <summary>Calls a method; what it throws comes out as itself.</summary>
        public static object Call(object p_obj, string p_name, params object[] p_args)
        {
            try
            {
                return p_obj.GetType().GetMethod(p_name, Members).Invoke(p_obj, p_args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}
