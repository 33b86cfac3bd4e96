/*
 * Enum and date helpers: GetDescription finds the enum value's field by name and returns its
 * Description label, and AsUtc relabels a date's kind.
 */
using System;
using System.Reflection;

namespace Core.Domain.Extensions
{
    public static class PrimitiveExtensions
    {
        public static string GetDescription(this System.Enum value)
        {
            FieldInfo field = value.GetType().GetRuntimeField(value.ToString());

            // Undefined numbers or combined flag values have no field of that name, so they return
            // an empty string.
            if (field == null)
            {
                return string.Empty;
            }

            Attributes.DescriptionAttribute[] attribute = (Attributes.DescriptionAttribute[])field.GetCustomAttributes(typeof(Attributes.DescriptionAttribute), false);

            // Without the attribute the member name is returned, so CatalogType.Radio gives
            // "Radio".
            if (attribute.Length == 0)
                return value.ToString();

            return attribute[0].Description;
        }

        /// <summary>
        /// Only Kind changes and the ticks stay the same, so no time-zone conversion happens.
        /// </summary>
        public static DateTime AsUtc(this DateTime date)
        {
            return DateTime.SpecifyKind(date, DateTimeKind.Utc);
        }
    }
}
