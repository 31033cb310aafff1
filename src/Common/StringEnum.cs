using System;
using System.Collections.Generic;
using System.Reflection;

namespace Mitano.Common
{
    /// <summary>
    /// The text shown for an enum value in lists.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        public string Value { get; private set; }

        public StringValueAttribute(string Value)
        {
            this.Value = Value;
        }
    }

    public static class StringEnum
    {
        /// <summary>
        /// The StringValue text of an enum value, else its name.
        /// </summary>
        public static string GetStringValue(Enum Value)
        {
            FieldInfo fi = Value.GetType().GetField(Value.ToString());
            if (fi != null)
                foreach (StringValueAttribute attr in fi.GetCustomAttributes(typeof(StringValueAttribute), false))
                    return attr.Value;
            return Value.ToString();
        }

        /// <summary>
        /// Each value of the enum with its text, for a ComboBox with ValueMember "Key" and
        /// DisplayMember "Value".
        /// </summary>
        public static List<KeyValuePair<Enum, string>> GetListValues(Type EnumType)
        {
            var list = new List<KeyValuePair<Enum, string>>();
            foreach (Enum value in Enum.GetValues(EnumType))
                list.Add(new KeyValuePair<Enum, string>(value, GetStringValue(value)));
            return list;
        }
    }
}
