namespace SelriTix.Engine
{
    using System;

    /// <summary>
    /// The engine's wire name of a parameter, method or enum member.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class QixNameAttribute : Attribute
    {
        public readonly string Name;
        public QixNameAttribute(string name) { Name = name; }
    }

    /// <summary>
    /// Names the layout type that a properties type belongs to.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class PropertiesForAttribute : Attribute
    {
        public readonly string LayoutDual;
        public PropertiesForAttribute(string layoutDual) { LayoutDual = layoutDual; }
        public PropertiesForAttribute(Type layoutDual) : this(layoutDual.FullName) { }
    }
}
