/*
 * Reads, writes and invokes non-public instance members by name through reflection. Each lookup
 * searches the target's runtime type, except GetPrivateFieldFromBaseType, and every failed lookup,
 * method lookups included, throws MissingFieldException naming the member and the type searched.
 * Results are cast to the requested type, so a wrong type argument throws InvalidCastException.
 */
using System;
using System.Reflection;

namespace TorvaLin.Test.Integration.Core.Extension
{
    public static class ReflectionExtension
    {
        /// <summary>
        /// Only non-public instance properties match; a public property of the same name is not
        /// found.
        /// </summary>
        public static TResultType GetPrivateProperty<TResultType>(this object target, string privateName)
        {
            Type type = target.GetType();

            PropertyInfo property = type.GetProperty(privateName, BindingFlags.NonPublic | BindingFlags.Instance);

            if (property == null)
            {
                throw new MissingFieldException("The `" + privateName + "` property was not found in the `" + type.FullName + "`.");
            }
            return (TResultType)property.GetValue(target);
        }

        public static TResultType GetPrivateField<TResultType>(this object target, string privateName)
        {
            return GetPrivateField<TResultType>(target.GetType(), target, privateName);
        }

        /// <summary>
        /// GetField does not return private fields declared on a base class, so this variant
        /// searches the direct base type only, exactly one level up.
        /// </summary>
        public static TResultType GetPrivateFieldFromBaseType<TResultType>(this object target, string privateName)
        {
            return GetPrivateField<TResultType>(target.GetType().BaseType, target, privateName);
        }

        /// <summary>
        /// Shared lookup: type chooses where to search, while target supplies the instance the
        /// value is read from.
        /// </summary>
        static TResultType GetPrivateField<TResultType>(Type type, object target, string privateName)
        {
            FieldInfo field = type.GetField(privateName, BindingFlags.NonPublic | BindingFlags.Instance);

            if (field == null)
            {
                throw new MissingFieldException("The `" + privateName + "` field was not found in the `" + type.FullName + "`.");
            }
            return (TResultType)field.GetValue(target);
        }

        /// <summary>
        /// There is no base-type variant for writing; SetValue throws ArgumentException when value
        /// cannot be assigned to the field's type.
        /// </summary>
        public static void SetPrivateField<TValueType>(this object target, string privateName, TValueType value)
        {
            Type type = target.GetType();

            FieldInfo field = type.GetField(privateName, BindingFlags.NonPublic | BindingFlags.Instance);
            if (field == null)
            {
                throw new MissingFieldException("The `" + privateName + "` field was not found in the `" + type.FullName + "`.");
            }
            field.SetValue(target, value);
        }

        public static void RunPrivateMethod(this object target, string methodName, params object[] parameters)
        {
            Type type = target.GetType();

            // GetMethod by name alone throws AmbiguousMatchException when the method is
            // overloaded.
            MethodInfo method = type.GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance);

            if (method == null)
            {
                throw new MissingFieldException("The `" + methodName + "` method was not found in the `" + type.FullName + "`.");
            }
            // Exceptions raised inside the invoked method arrive wrapped in
            // TargetInvocationException.
            method.Invoke(target, parameters);
        }

        public static TResultType RunPrivateMethod<TResultType>(this object target, string methodName, params object[] parameters)
        {
            Type type = target.GetType();

            MethodInfo method = type.GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance);

            if (method == null)
            {
                throw new MissingFieldException("The `" + methodName + "` method was not found in the `" + type.FullName + "`.");
            }
            return (TResultType)method.Invoke(target, parameters);
        }
    }
}
