/*
 * Attribute that records a type string and a MethodType, keeping both in private auto-properties
 * only this class can read.
 */
namespace SelriTix.Client
{
    internal class VisualizationExtensionAttribute : System.Attribute
    {
        public VisualizationExtensionAttribute(string type, MethodType methodType)
        {
            Type = type;
            MethodType = methodType;
        }

        private string Type
        {
            get;

            set;
        }

        private MethodType MethodType
        {
            get;

            set;
        }
    }
}
