/*
 * Marker attribute with two settable flags, AllMembers and Conditional.
 */
using System;

namespace Core.Domain.Attributes
{
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }
}
