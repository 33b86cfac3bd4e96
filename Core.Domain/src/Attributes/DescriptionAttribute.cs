/*
 * Attaches a text label to an enum field, which GetDescription reads back through reflection.
 */
using System;

namespace Core.Domain.Attributes
{
    internal sealed class DescriptionAttribute : System.Attribute
    {
        public DescriptionAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; private set; }
    }
}
