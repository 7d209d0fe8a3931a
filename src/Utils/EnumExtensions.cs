/*
 * Turns an enum value into display text, so SourceType.Cloud reads "Amazon Cloud".
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace ZenveRa.Utils
{
    public static class EnumExtensions
    {
        /// <summary>The value's [Description], else its name.</summary>
        public static string GetDescription(this Enum value)
        {
            string name = value.ToString();
            // An undefined value such as (SourceType)7 prints as "7" and has no field, so "7"
            // comes back.
            FieldInfo field = value.GetType().GetField(name);
            var attribute = field == null ? null : field.GetCustomAttribute<DescriptionAttribute>();
            return attribute == null ? name : attribute.Description;
        }
    }
}
