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
        public static T SaveParse<T>(string value)
        {
            T defaultValue = default(T);
            Type type = typeof(T);

            // Find parse
            MethodInfo pMI = type.GetMethod("TryParse", new Type[] { typeof(string), typeof(T).MakeByRefType() });
            // Types without a static TryParse(string, out T), such as string, fail here before any
            // parsing.
            if (pMI == null)
                throw new InvalidOperationException(String.Format(CultureInfo.InvariantCulture,
                    "Type doesnt implement TryParse(string, ref {0}).", type));

            // Call parse
            object[] dParam = new object[] { value, defaultValue };
            // TryParse's second argument is out, so the parsed value comes back in dParam[1], not
            // through the return.
            bool bRes = (bool)pMI.Invoke(type, BindingFlags.InvokeMethod, null, dParam, CultureInfo.InvariantCulture);

            // Parse result
            if (bRes)
                defaultValue = (T)dParam[1];
            else
                throw new ArgumentException(String.Format(CultureInfo.InvariantCulture,
                    "Parsing type '{0}' form '{1}' failed.", type, value));

            return defaultValue;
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
            MethodInfo pMI = typeof(object).GetMethod("ToString", Type.EmptyTypes);
            return pMI.Invoke(value, BindingFlags.InvokeMethod, null, null,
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
            var myDic = new Dictionary<int, string>(enumValueArray.Length);

            for (int i = 0; i < enumValueArray.Length; i++)
            {
                // Get Enumerator value
                object val = enumValueArray.GetValue(i);

                // Set in dictionary
                myDic.Add((int)val, val.ToString());
            }

            return myDic;
        }

        /// <summary>
        /// Linear search by name comparing with ==, so the match is case-sensitive; returns -1 when
        /// no entry matches.
        /// </summary>
        public static int FindMyValue(Dictionary<int, string> myDic, string val)
        {
            foreach (int myKey in myDic.Keys)
            {
                if (myDic[myKey] == val)
                {
                    return myKey;
                }
            }
            //else return a default value like -1
            return -1;
        }
    }
}
