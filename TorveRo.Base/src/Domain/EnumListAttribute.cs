/*
 * Marks a property as enum-backed; FieldAttributes then turns that field's Default layout into
 * SelectOne.
 */
using System;

namespace TorveRo.Base.Domain
{
    [AttributeUsage(AttributeTargets.Property)]
    public class EnumListAttribute : Attribute
    {
        public readonly Type EnumType;

        public EnumListAttribute(Type enum_type)
        {
            EnumType = enum_type;
        }
    }
}
