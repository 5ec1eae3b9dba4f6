/*
 * Tags a type with the full name of its paired type, given either as a string or taken from a
 * Type's FullName. At most one such attribute is allowed per target.
 */
namespace SelriTix.Engine
{
    using System;

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    class LayoutForAttribute : Attribute
    {
        public readonly string PropertiesDual;
        public LayoutForAttribute(string propertiesDual) { PropertiesDual = propertiesDual; }
        public LayoutForAttribute(Type propertiesDual) : this(propertiesDual.FullName) { }
    }
}
