using Newtonsoft.Json;
using SelriTix.Client;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;
using System.Threading.Tasks;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="IVariable"/>.
    /// </summary>
    public class Variable : GenericVariable, IVariable
    {
        /// <summary>
        /// Guards Dispose so the base class is released at most once, however many times Dispose is
        /// called.
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Runs once before the type is first used and registers it under "variable", so engine
        /// objects of that type are created as Variable.
        /// </summary>
        static Variable()
        {
            QixClassBase.RegisterQixSubTypeInternal<Variable>("variable");
        }

        /// <summary>
        /// The Properties of this Garvovex Sense object.
        /// </summary>
        public new VariableProperties Properties { get { return (VariableProperties)base.Properties; } set { base.Properties = value; } }

        /// <summary>
        /// The Layout of this Garvovex Sense object.
        /// </summary>
        public new VariableLayout Layout { get { return (VariableLayout)base.Layout; } }

        /// <summary>
        /// The handle identifies this variable in the engine session and is passed unchanged to the
        /// base class.
        /// </summary>
        public Variable(int handle)
            : base(handle)
        { }

        /// <summary>
        /// Asynchronously gets the <see cref="VariableProperties"/> of this object.
        /// </summary>
        /// <returns>The result of an asynchronous get operation.</returns>
        public new Task<VariableProperties> GetPropertiesAsync()
        {
            // The cast holds because OnGetPropertiesAsync below builds VariableProperties.
            return base.GetPropertiesAsync().ContinueWith(task => (VariableProperties)task.Result);
        }

        /// <summary>
        /// Asynchronously gets the <see cref="VariableLayout"/> of this object.
        /// </summary>
        /// <returns>The result of an asynchronous get operation.</returns>
        public new Task<VariableLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (VariableLayout)task.Result);
        }

        /// <summary>
        /// These overrides return the GenericVariable base types, not the GenericObject ones used
        /// by the list classes.
        /// </summary>
        protected override GenericVariableLayout OnGetLayoutAsync(Response response)
        {
            return OnGetLayoutAsync<VariableLayout>(response);
        }
        protected override GenericVariableProperties OnGetPropertiesAsync(Response response)
        {
            return OnGetPropertiesAsync<VariableProperties>(response);
        }

        /// <summary>
        /// The flag is set before the base call, so a nested Dispose during it returns at once.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                _disposed = true;
                base.Dispose(disposing);
            }
        }
    }
}
