using System;
using System.Reflection;
using System.Globalization;
using System.Collections.Generic;

namespace SOLLAVIA.BradeVia.Framework.Helpers
{
    /// <summary>
    /// A helper for casting object
    /// </summary>
    public sealed class CastHelper
    {
        /// <summary>
        /// Parses the value with the type's TryParse, throws if something goes wrong
        /// </summary>
        public static T SafeParse<T>(string value)
        {
            T result = default(T);
            Type type = typeof(T);

            // Find parse
            MethodInfo tryParse = type.GetMethod("TryParse", new Type[] { typeof(string), typeof(T).MakeByRefType() });
            // Types without a static TryParse(string, out T), such as string, fail here before any
            // parsing.
            if (tryParse == null)
                throw new InvalidOperationException(String.Format(CultureInfo.InvariantCulture,
                    "Type doesnt implement TryParse(string, ref {0}).", type));

            // Call parse
            object[] parameters = new object[] { value, result };
            // TryParse's second argument is out, so the parsed value comes back in parameters[1],
            // not through the return.
            bool parsed = (bool)tryParse.Invoke(type, BindingFlags.InvokeMethod, null, parameters, CultureInfo.InvariantCulture);

            // Parse result
            if (parsed)
                result = (T)parameters[1];
            else
                throw new ArgumentException(String.Format(CultureInfo.InvariantCulture,
                    "Parsing type '{0}' form '{1}' failed.", type, value));

            return result;
        }

        /// <summary>
        /// Returns ToString() invoked with the invariant culture.
        /// </summary>
        public static string InvariantToString(object value)
        {
            if (value == null)
                throw new ArgumentNullException("value",
                    "InvarianToString cannot be called for null value");

            // Calls the virtual ToString through reflection; the culture argument does not reach
            // ToString() without parameters.
            MethodInfo toString = typeof(object).GetMethod("ToString", Type.EmptyTypes);
            return toString.Invoke(value, BindingFlags.InvokeMethod, null, null,
                CultureInfo.InvariantCulture) as string;
        }

        /// <summary>
        /// Direct cast object 
        /// InvalidCastException can be thrown
        /// </summary>
        public static T ForceCast<T>(object value)
        {
            return (T)value;
        }

        /// <summary>
        /// Enum values are cast to int, so an enum whose underlying type is not int throws
        /// InvalidCastException on unboxing.
        /// </summary>
        public static Dictionary<int, string> DictionaryFromEnum(System.Type enumType)
        {
            Array enumValueArray = Enum.GetValues(enumType);
            var dictionary = new Dictionary<int, string>(enumValueArray.Length);

            for (int i = 0; i < enumValueArray.Length; i++)
            {
                // Get Enumerator value
                object value = enumValueArray.GetValue(i);

                // Set in dictionary
                dictionary.Add((int)value, value.ToString());
            }

            return dictionary;
        }

        /// <summary>
        /// Linear search by name comparing with ==, so the match is case-sensitive; returns -1 when
        /// no entry matches.
        /// </summary>
        public static int FindKey(Dictionary<int, string> dictionary, string value)
        {
            foreach (int key in dictionary.Keys)
            {
                if (dictionary[key] == value)
                {
                    return key;
                }
            }
            //else return a default value like -1
            return -1;
        }
    }
}
