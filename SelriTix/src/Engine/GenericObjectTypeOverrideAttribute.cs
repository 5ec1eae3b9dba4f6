using System;

namespace SelriTix.Engine
{
    /// <summary>
    /// Use this on QixClass-derived implementations to override the main QixType.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class GenericObjectTypeOverrideAttribute : Attribute
    {
        /// <summary>
        /// Type name to use in place of the main one. Only one is allowed per class, and subclasses
        /// do not inherit it.
        /// </summary>
        public string TypeName { get; set; }

        public GenericObjectTypeOverrideAttribute(string typeName)
        {
            TypeName = typeName;
        }
    }
}
