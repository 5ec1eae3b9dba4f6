using SelriTix.Engine;

namespace SelriTix.Client
{
    /// <summary>
    /// Session objects that stand for app-wide things.
    /// </summary>
    public static class AppExtensions
    {
        /// <summary>
        /// A session object of type AppField, a list object over the field.
        /// </summary>
        public static IAppField GetAppField(this IApp app, string fieldName)
        {
            var properties = new AppFieldProperties
            {
                Info = new NxInfo { Type = "AppField" },
                ListObjectDef = new ListObjectDef { Def = new NxInlineDimensionDef { FieldDefs = new[] { fieldName } } }
            };
            return (IAppField)app.CreateGenericSessionObject(properties);
        }

        /// <summary>
        /// A session object of type CurrentSelection, holding the app's current selections.
        /// </summary>
        public static ICurrentSelection GetCurrentSelection(this IApp app)
        {
            var properties = new CurrentSelectionProperties
            {
                Info = new NxInfo { Type = "CurrentSelection" },
                SelectionObjectDef = new SelectionObjectDef()
            };
            return (ICurrentSelection)app.CreateGenericSessionObject(properties);
        }
    }
}
