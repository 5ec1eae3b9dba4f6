/*
    This file was auto generated.
    SHA1 B1468ECEBE51FF690F10A34F85BAAF6358FC6C16
    Do not modify, changes will be lost
*/


namespace SelriTix.Engine
{
    /// <summary>
    /// Remote-object wrapper with no operations of its own; it exists so the type name can be
    /// registered and instances bound to a handle.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060")]
    class GenericDerivedDefinition : QixClassBase, IGenericDerivedDefinition
    {
        static GenericDerivedDefinition() {
            // Runs once, before first use of the type, registering the name
            // "GenericDerivedDefinition".
            RegisterQixTypeInternal<GenericDerivedDefinition>("GenericDerivedDefinition", null);
        }
        public GenericDerivedDefinition(int handle) : base(handle, "GenericDerivedDefinition") {
            
        }
    }
}
