using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using SelriTix;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;
using SelriTix.JsonRpc;
using Newtonsoft.Json.Linq;
using Request = SelriTix.Engine.Communication.IO.Request;
using Response = SelriTix.Engine.Communication.IO.Response;

namespace SelriTix.Engine
{
    public partial class App : QixClassBase, IApp
    {
        private bool _disposed;

        //----------------------------------------------------------------------
        //
        // Hub property
        //
        //----------------------------------------------------------------------
        #region Hub
        /// <summary>
        /// Gets or sets Hub.
        /// </summary>
        internal IHub Hub { get; set; }
        #endregion // Hub

        //----------------------------------------------------------------------
        //
        // PUBLIC EVENTS
        //
        //----------------------------------------------------------------------
        #region PUBLIC EVENTS
        /// <summary>
        /// Occurs when communication error(s) are detected.
        /// </summary>
        public event EventHandler<CommunicationErrorEventArgs> CommunicationErrorEvent;
        #endregion // PUBLIC EVENTS

        //----------------------------------------------------------------------
        //
        // PUBLIC METHODS
        //
        //----------------------------------------------------------------------
        #region PUBLIC METHODS

        /// <summary>
        /// Retrieves handle for a generic object and creates the object for remote operations.
        /// This method is used specifically when handling generic objects.
        /// To retrieve handles for master objects, use one of the get methods specific for the master object type, e.g. GetMeasureAsync.
        /// If an incorrect type is specified in the qType parameter, the method call fails when invoked on the server.
        /// If an object with the specified ID does not exist in the app, the method call fails when invoked on the server.
        /// </summary>
        /// <param name="asyncHandle">Async handle</param>
        /// <param name="id">Object identifier</param>
        /// <returns>Returns a handle for the new generic object.</returns>
        public Task<GenericObject> GetGenericObjectAsync(AsyncHandle asyncHandle, [QixName("qId")] string id)
        {
            // The id, the method that sends the request, and the handler that builds the object
            // from the reply are all passed to the session. The session then decides how to obtain
            // the handle. The same pattern is repeated below for dimensions, measures and
            // bookmarks, each with its own handler.
            return Session.GetQixObject<GenericObject>(id, GetGenericObjectAsync<GenericObject>, OnGetGenericObjectAsync);
        }

        /// <summary>
        /// Retrieves handle for an existing generic dimension and creates the generic dimension for remote operations.
        /// If an incorrect type is specified in the qType parameter, the method call fails when invoked on the server.
        /// If a dimension with the specified ID does not exist in the app, the method call fails when invoked on the server.
        /// </summary>
        /// <param name="asyncHandle">Async handle</param>
        /// <param name="id">Dimension identifier</param>
        /// <returns>Returns a handle for the new generic dimension.</returns>
        public Task<GenericDimension> GetGenericDimensionAsync(AsyncHandle asyncHandle, [QixName("qId")] string id)
        {
            // Same flow as generic objects, with a handler that builds a GenericDimension.
            return Session.GetQixObject<GenericDimension>(id, GetGenericDimensionAsync<GenericDimension>, OnGetGenericDimensionAsync);
        }

        /// <summary>
        /// Retrieves handle for an existing generic measure and creates the generic measure for remote operations.
        /// If an incorrect type is specified in the qType parameter, the method call fails when invoked on the server.
        /// If a measure with the specified ID does not exist in the app, the method call fails when invoked on the server.
        /// </summary>
        /// <param name="asyncHandle">Async handle</param>
        /// <param name="id">Measure identifier</param>
        /// <returns>Returns a handle for the new generic measure.</returns>
        public Task<GenericMeasure> GetGenericMeasureAsync(AsyncHandle asyncHandle, [QixName("qId")] string id)
        {
            // Same flow as generic objects, with a handler that builds a GenericMeasure.
            return Session.GetQixObject<GenericMeasure>(id, GetGenericMeasureAsync<GenericMeasure>, OnGetGenericMeasureAsync);
        }

        /// <summary>
        /// Retrieves handle for an existing generic bookmark and creates the generic bookmark for remote operations.
        /// If a bookmark with the specified ID does not exist in the app, the method call fails when invoked on the server.
        /// </summary>
        /// <param name="asyncHandle">Async handle</param>
        /// <param name="id">Bookmark identifier.</param>
        /// <returns>Returns a handle for the new generic bookmark.</returns>
        public Task<GenericBookmark> GetGenericBookmarkAsync(AsyncHandle asyncHandle, [QixName("qId")] string id)
        {
            // Same flow as generic objects, with a handler that builds a GenericBookmark.
            return Session.GetQixObject<GenericBookmark>(id, GetGenericBookmarkAsync<GenericBookmark>, OnGetGenericBookmarkAsync);
        }
        #endregion // PUBLIC METHODS

        //----------------------------------------------------------------------
        //
        // INTERNAL METHODS
        //
        //----------------------------------------------------------------------
        #region INTERNAL METHODS
        internal void OnCommunicationError(CommunicationErrorEventArgs e)
        {
            // With no subscribers the error is dropped without any other signal. Handlers run
            // synchronously on the thread that reports the error, and the sender passed is always
            // this app.
            if (CommunicationErrorEvent != null)
                CommunicationErrorEvent(this, e);
        }
        #endregion // INTERNAL METHODS

        //----------------------------------------------------------------------
        //
        // PUBLIC METHODS
        //
        //----------------------------------------------------------------------
        #region PUBLIC METHODS

        /// <summary>
        /// Retrieves the generic object with the specified identifier.
        /// </summary>
        /// <param name="id">Object identifier</param>
        /// <typeparam name="T">Generic object type</typeparam>
        public T GetObject<T>([QixName("qId")] string id) where T : GenericObject
        {
            // Same as the two-type overload, with T used both to build the object and to return
            // it.
            return GetObject<T, T>(id);
        }

        /// <summary>
        /// Retrieves the generic object with the specified identifier.
        /// </summary>
        /// <param name="id">Object identifier</param>
        /// <typeparam name="T">Generic object type</typeparam>
        /// <typeparam name="TI">Type the object is returned as</typeparam>
        public TI GetObject<T, TI>([QixName("qId")] string id) where T : GenericObject, TI
        {
            // Blocks the calling thread until the reply arrives or the session's cancellation
            // token fires. The operation name carries the concrete type, for example
            // "GetObject<GenericObject>", so a failure can be traced back to the type that was
            // requested.
            return GarvovexConnection.AwaitResponse<TI>(GetObjectAsync<T, TI>(id), "GetObject<" + typeof(T).Name + ">", Session.CancellationToken);
        }

        /// <summary>
        /// Retrieves the generic object with the specified identifier.
        /// </summary>
        /// <param name="id">Object identifier</param>
        /// <typeparam name="T">Generic object type</typeparam>
        public Task<T> GetObjectAsync<T>([QixName("qId")] string id, [Optional] AsyncHandle asyncHandle) where T : GenericObject
        {
            // Forwards with T as both the request type and the returned type, so the object is
            // built and returned as the same class.
            return GetObjectAsync<T, T>(id);
        }

        /// <summary>
        /// Retrieves handle for an existing generic object, dimension, measure or bookmark and
        /// creates the object for remote operations.
        /// This method is used when handling generic objects, dimensions, measures and bookmarks.
        /// If an incorrect type is specified in the qType parameter, the method call fails when invoked on the server.
        /// If the generic object, dimension, measure or bookmark with the specified ID does not exist in the app,
        /// the method call fails when invoked on the server.
        /// </summary>
        [QixName("GetObject")]
        public Task<TI> GetObjectAsync<T, TI>([QixName("qId")] string id, [Optional] AsyncHandle asyncHandle) where T : GenericObject, TI
        {                
            // The reply is parsed as the concrete type T, so the returned object is built as T
            // even when the caller only sees TI. ResultAsync itself yields a task, which is why
            // Unwrap is needed to flatten the nested task into one Task<T>. The constraint T : TI
            // means the cast to TI cannot fail at run time, and a null result passes through the
            // cast as null. ContinueWith runs whether the send succeeded, faulted or was canceled.
            // Reading task.Result on a faulted or canceled task rethrows, so the returned task
            // faults with an AggregateException that wraps the original error rather than with the
            // original exception itself.
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetObject", null, id), (response) => response.ResultAsync<T>("qReturn"))
                .Unwrap()
                .ContinueWith(task => (TI)task.Result);
        }

        /// <summary>
        /// Create and store a generic object with the specified properties as a session object only, i.e. the object definition will not be saved
        /// in the Garvovex Sense repository database. If the same definition is used the next time a session is opened, the session object will not
        /// be the same, and cannot be reused. Session objects are automatically destroyed when the associated session is closed.
        /// </summary>
        /// <param name="prop">Generic object properties</param>
        /// <typeparam name="T">Generic object</typeparam>
        public Task<T> CreateGenericSessionObjectAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qProp")] GenericObjectProperties prop)
        {
            // The onResult factory builds the object, and only then is it flagged transient. Any
            // result type is accepted, but only results that implement ITransient are actually
            // marked.
            return MarkAsTransient(Session.SendAsync(new Request(asyncHandle, Handle, "CreateSessionObject", null, prop), onResult));
        }

        /// <summary>
        /// Create and store a generic variable with the specified properties as a session object only, i.e. the object definition will not be saved
        /// in the Garvovex Sense repository database. If the same definition is used the next time a session is opened, the session object will not
        /// be the same, and cannot be reused. Session objects are automatically destroyed when the associated session is closed.
        /// </summary>
        /// <param name="prop">Generic object properties</param>
        /// <typeparam name="T">Generic object</typeparam>
        public Task<T> CreateSessionVariableAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qProp")] GenericVariableProperties prop)
        {
            // Same flow as the session object above: the reply is turned into a T by onResult,
            // then flagged transient.
            return MarkAsTransient(Session.SendAsync(new Request(asyncHandle, Handle, "CreateSessionVariable", null, prop), onResult));
        }

        /// <summary>
        /// Wraps a send so the object it returns is flagged as transient before any caller receives
        /// it. Both session-object creators go through here, because session objects are destroyed
        /// when their session closes. Any object that outlives the session must not be treated like
        /// a persisted one.
        /// </summary>
        private static Task<T> MarkAsTransient<T>(Task<T> task)
        {
            // The continuation runs for every outcome of the send, not only success. On a fault or
            // cancellation, t.Result rethrows inside the continuation, so the returned task faults
            // with an AggregateException. On success, a result that is null or does not implement
            // ITransient is left untouched by the "as" test and the null-conditional call.
            return task.ContinueWith(t =>
            {
                (t.Result as ITransient)?.MarkAsTransient();
                // The same instance is returned, so the caller gets the object that has already
                // been marked, not a copy.
                return t.Result;
            });
        }

        /// <summary>
        /// Creates a new Field object within the app.
        /// </summary>
        /// <param name="fieldName">Name of field.</param>
        /// <param name="stateName">Alternate state named defined in the Set Analysis.</param>
        public Field GetField([QixName("qFieldName")] string fieldName, [QixName("qStateName")] string stateName = null)
        {
            // Blocks until the reply arrives or the session's cancellation token fires. Failures
            // surface on the calling thread.
            return GarvovexConnection.AwaitResponse(GetFieldAsync(fieldName, stateName), "GetField", Session.CancellationToken);
        }

        /// <summary>
        /// Creates a new Field object within the app.
        /// </summary>
        /// <param name="fieldName">Name of field.</param>
        /// <param name="stateName">Alternate state named defined in the Set Analysis.</param>
        public Task<Field> GetFieldAsync([QixName("qFieldName")] string fieldName, [QixName("qStateName")] string stateName = null)
        {
            // A null async handle sends the request on its own rather than as part of a grouped
            // call.
            return GetFieldAsync(null, fieldName, stateName);
        }

        /// <summary>
        /// Creates a new Field object within the app.
        /// </summary>
        /// <param name="fieldName">Name of field.</param>
        /// <param name="stateName">Alternate state named defined in the Set Analysis.</param>
        public Task<Field> GetFieldAsync(AsyncHandle asyncHandle, [QixName("qFieldName")] string fieldName, [QixName("qStateName")] string stateName = null)
        {
            return GetFieldAsync(asyncHandle, OnGetFieldAsync, fieldName, stateName);
        }

        /// <summary>
        /// Creates a new Field object within the app.
        /// </summary>
        /// <param name="fieldName">Name of field.</param>
        /// <param name="stateName">Alternate state named defined in the Set Analysis.</param>
        public Task<T> GetFieldAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qFieldName")] string fieldName, [QixName("qStateName")] string stateName = null)
        {
            // fieldName and stateName are sent in that order. A null stateName is sent as is,
            // which leaves the choice of state to the engine.
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetField", null, fieldName, stateName), onResult);
        }

        /// <summary>
        /// Inheriting classes can override this method to
        /// handle the creation the object when the response arrives.
        /// </summary>
        protected virtual Field OnGetFieldAsync(Response response)
        {
            // Override point. An override must still read "qReturn", or it will not find the field
            // handle in the reply.
            return response.Result<Field>("qReturn");
        }

        /// <summary>
        /// Retrieves the description of a field.
        /// </summary>
        /// <param name="fieldName">Name of field.</param>
        public FieldDescription GetFieldDescription([QixName("qFieldName")] string fieldName)
        {
            return GarvovexConnection.AwaitResponse(GetFieldDescriptionAsync(fieldName), "GetFieldDescription", Session.CancellationToken);
        }

        /// <summary>
        /// Retrieves the description of a field.
        /// </summary>
        /// <param name="fieldName">Name of field.</param>
        public Task<FieldDescription> GetFieldDescriptionAsync([QixName("qFieldName")] string fieldName)
        {
            // A null async handle sends the request on its own rather than as part of a grouped
            // call.
            return GetFieldDescriptionAsync(null, fieldName);
        }

        /// <summary>
        /// Retrieves the description of a field.
        /// </summary>
        /// <param name="fieldName">Name of field.</param>
        public Task<FieldDescription> GetFieldDescriptionAsync(AsyncHandle asyncHandle, [QixName("qFieldName")] string fieldName)
        {
            return GetFieldDescriptionAsync(asyncHandle, OnGetFieldDescriptionAsync, fieldName);
        }

        /// <summary>
        /// Retrieves the description of a field.
        /// </summary>
        /// <param name="fieldName">Name of field.</param>
        public Task<T> GetFieldDescriptionAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qFieldName")] string fieldName)
        {
            // The field name is the only argument, and the reply is handed to onResult unchanged.
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetFieldDescription", null, fieldName), onResult);
        }

        /// <summary>
        /// Inheriting classes can override this method to
        /// handle the creation the object when the response arrives.
        /// </summary>
        protected virtual FieldDescription OnGetFieldDescriptionAsync(Response response)
        {
            // Override point. The description is read from "qReturn".
            return response.Result<FieldDescription>("qReturn");
        }

        /// <summary>
        /// Creates a new Variable object within the app.
        /// </summary>
        /// <param name="name">Variable name.</param>
        [Obsolete("Use _Doc::GetVariableById_ method or _Doc::GetVariableByName_ method instead")]
        public Variable GetVariable([QixName("qName")] string name)
        {
            return GarvovexConnection.AwaitResponse(GetVariableAsync(name), "GetVariable", Session.CancellationToken);
        }

        /// <summary>
        /// Creates a new Variable object within the app.
        /// </summary>
        /// <param name="name">Variable name.</param>
        [Obsolete("Use _Doc::GetVariableById_ method or _Doc::GetVariableByName_ method instead")]
        public Task<Variable> GetVariableAsync([QixName("qName")] string name)
        {
            return GetVariableAsync(null, name);
        }

        /// <summary>
        /// Creates a new Variable object within the app.
        /// </summary>
        /// <param name="name">Variable name.</param>
        [Obsolete("Use _Doc::GetVariableById_ method or _Doc::GetVariableByName_ method instead")]
        public Task<Variable> GetVariableAsync(AsyncHandle asyncHandle, [QixName("qName")] string name)
        {
            return GetVariableAsync(asyncHandle, OnGetVariableAsync, name);
        }

        /// <summary>
        /// Creates a new Variable object within the app.
        /// </summary>
        /// <param name="name">Variable name.</param>
        [Obsolete("Use _Doc::GetVariableById_ method or _Doc::GetVariableByName_ method instead")]
        public Task<T> GetVariableAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qName")] string name)
        {
            // Marked obsolete, so every caller compiles with a warning. The reply is handed to
            // onResult unchanged.
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetVariable", null, name), onResult);
        }

        /// <summary>
        /// Inheriting classes can override this method to
        /// handle the creation the object when the response arrives.
        /// </summary>
        [Obsolete("Use _Doc::GetVariableById_ method or _Doc::GetVariableByName_ method instead")]
        protected virtual Variable OnGetVariableAsync(Response response)
        {
            // Override point. The variable is read from "qReturn". This handler is obsolete like
            // the methods that use it.
            return response.Result<Variable>("qReturn");
        }

        /// <summary>
        /// Gets a data structure that is used to model the app data model in terms of slice and selection associations
        /// it is used in Selection views to allow optimized column oriented access from one dimensional column oriented interface in the QIX engine.
        /// </summary>
        public IEnumerable<byte> GetLooselyCoupledVector()
        {
            return GarvovexConnection.AwaitResponse(GetLooselyCoupledVectorAsync(), "GetLooselyCoupledVector", Session.CancellationToken);
        }


        /// <summary>
        /// Gets a data structure that is used to model the app data model in terms of slice and selection associations
        /// it is used in Selection views to allow optimized column oriented access from one dimensional column oriented interface in the QIX engine.
        /// </summary>
        public Task<IEnumerable<byte>> GetLooselyCoupledVectorAsync()
        {
            // A null async handle sends the request on its own rather than as part of a grouped
            // call.
            return GetLooselyCoupledVectorAsync(null);
        }


        /// <summary>
        /// Gets a data structure that is used to model the app data model in terms of slice and selection associations
        /// it is used in Selection views to allow optimized column oriented access from one dimensional column oriented interface in the QIX engine.
        /// </summary>
        public Task<IEnumerable<byte>> GetLooselyCoupledVectorAsync(AsyncHandle asyncHandle)
        {
            return GetLooselyCoupledVectorAsync(asyncHandle, OnGetLooselyCoupledVectorAsync);
        }


        /// <summary>
        /// Gets a data structure that is used to model the app data model in terms of slice and selection associations
        /// it is used in Selection views to allow optimized column oriented access from one dimensional column oriented interface in the QIX engine.
        /// </summary>
        public Task<T> GetLooselyCoupledVectorAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
        {
            // The request carries no arguments. The reply is handed to onResult unchanged.
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetLooselyCoupledVector", null), onResult);
        }

        /// <summary>
        /// Inheriting classes can override this method to
        /// handle the creation the object when the response arrives.
        /// </summary>
        protected virtual IEnumerable<byte> OnGetLooselyCoupledVectorAsync(Response response)
        {
            // The vector is read from "qv", not "qReturn". An override must use the same key, or
            // the result will not be read.
            return response.Result<IEnumerable<byte>>("qv");
        }

        /// <summary>
        /// Sets a data structure that is used to model the app data model in terms of slice and selection associations
        /// it is used in Selection views to allow optimized column oriented access from one dimensional column oriented interface in the QIX engine.
        /// </summary>
        /// <param name="v">The binary array of the previous object to be reused and filled</param>
        public bool SetLooselyCoupledVector([QixName("qv")] IEnumerable<byte> v)
        {
            return GarvovexConnection.AwaitResponse(SetLooselyCoupledVectorAsync(v), "SetLooselyCoupledVector", Session.CancellationToken);
        }


        /// <summary>
        /// Sets a data structure that is used to model the app data model in terms of slice and selection associations
        /// it is used in Selection views to allow optimized column oriented access from one dimensional column oriented interface in the QIX engine.
        /// </summary>
        /// <param name="v">The binary array of the previous object to be reused and filled</param>
        public Task<bool> SetLooselyCoupledVectorAsync([QixName("qv")] IEnumerable<byte> v)
        {
            // A null async handle sends the request on its own rather than as part of a grouped
            // call.
            return SetLooselyCoupledVectorAsync(null, v);
        }


        /// <summary>
        /// Sets a data structure that is used to model the app data model in terms of slice and selection associations
        /// it is used in Selection views to allow optimized column oriented access from one dimensional column oriented interface in the QIX engine.
        /// </summary>
        /// <param name="v">The binary array of the previous object to be reused and filled</param>
        public Task<bool> SetLooselyCoupledVectorAsync(AsyncHandle asyncHandle, [QixName("qv")] IEnumerable<byte> v)
        {
            return SetLooselyCoupledVectorAsync(asyncHandle, OnSetLooselyCoupledVectorAsync, v);
        }


        /// <summary>
        /// Sets a data structure that is used to model the app data model in terms of slice and selection associations
        /// it is used in Selection views to allow optimized column oriented access from one dimensional column oriented interface in the QIX engine.
        /// </summary>
        /// <param name="v">The binary array of the previous object to be reused and filled</param>
        public Task<T> SetLooselyCoupledVectorAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qv")] IEnumerable<byte> v)
        {
            // The byte sequence is passed to the request as given. How it is serialized is decided
            // by Request.
            return Session.SendAsync(new Request(asyncHandle, Handle, "SetLooselyCoupledVector", null, v), onResult);
        }

        /// <summary>
        /// Inheriting classes can override this method to
        /// handle the creation the object when the response arrives.
        /// </summary>
        protected virtual bool OnSetLooselyCoupledVectorAsync(Response response)
        {
            // Override point. The success flag is read from "qReturn".
            return response.Result<bool>("qReturn");
        }


        /// <summary>
        /// Evaluates a chart expression with the optional aggregation over selected records. 
        /// The result is a string containing the value, or the error message.
        /// </summary>
        /// <param name="expression">the expression for the formula.</param>
        /// <returns>qReturn</returns>
        public string Evaluate([QixName("qExpression")] string expression)
        {
            return GarvovexConnection.AwaitResponse(EvaluateAsync(expression), "Evaluate", Session.CancellationToken);
        }


        /// <summary>
        /// Evaluates a chart expression with the optional aggregation over selected records. 
        /// The result is a string containing the value, or the error message.
        /// </summary>
        /// <param name="expression">the expression for the formula.</param>
        /// <returns>qReturn</returns>
        public Task<string> EvaluateAsync([QixName("qExpression")] string expression)
        {
            // A null async handle sends the request on its own rather than as part of a grouped
            // call.
            return EvaluateAsync(null, expression);
        }


        /// <summary>
        /// Evaluates a chart expression with the optional aggregation over selected records. 
        /// The result is a string containing the value, or the error message.
        /// </summary>
        /// <param name="expression">the expression for the formula.</param>
        /// <returns>qReturn</returns>
        public Task<string> EvaluateAsync(AsyncHandle asyncHandle, [QixName("qExpression")] string expression)
        {
            return EvaluateAsync(asyncHandle, OnEvaluateAsync, expression);
        }


        /// <summary>
        /// Evaluates a chart expression with the optional aggregation over selected records. 
        /// The result is a string containing the value, or the error message.
        /// </summary>
        /// <param name="expression">the expression for the formula.</param>
        /// <returns>qReturn</returns>
        public Task<T> EvaluateAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qExpression")] string expression)
        {
            // The expression is sent as the only argument. The reply is handed to onResult
            // unchanged.
            return Session.SendAsync(new Request(asyncHandle, Handle, "Evaluate", null, expression), onResult);
        }

        /// <summary>
        /// Inheriting classes can override this method to
        /// handle the creation the object when the response arrives.
        /// </summary>
        protected virtual string OnEvaluateAsync(Response response)
        {
            // Override point. The evaluated text is read from "qReturn".
            return response.Result<string>("qReturn");
        }


        /// <summary>
        /// Evaluates a chart expression with the optional aggregation over selected records.
        /// If the expression is calculated, the method returns the result in the qNum, qText, and qIsNumeric properties of the
        /// qValue property. Additional information is available in the qIsNull and qIsOther properties. If the expression is found
        /// invalid, the method returns the result in the qErrorMsg property. 
        /// </summary>
        /// <param name="expression">the expression for the formula.</param>
        /// <returns>qValue</returns>
        public FieldValue EvaluateEx([QixName("qExpression")] string expression)
        {
            return GarvovexConnection.AwaitResponse(EvaluateExAsync(expression), "EvaluateEx", Session.CancellationToken);
        }


        /// <summary>
        /// Evaluates a chart expression with the optional aggregation over selected records.
        /// If the expression is calculated, the method returns the result in the qNum, qText, and qIsNumeric properties of the
        /// qValue property. Additional information is available in the qIsNull and qIsOther properties. If the expression is found
        /// invalid, the method returns the result in the qErrorMsg property. 
        /// </summary>
        /// <param name="expression">the expression for the formula.</param>
        /// <returns>qValue</returns>
        public Task<FieldValue> EvaluateExAsync([QixName("qExpression")] string expression)
        {
            return EvaluateExAsync(null, expression);
        }


        /// <summary>
        /// Evaluates a chart expression with the optional aggregation over selected records.
        /// If the expression is calculated, the method returns the result in the qNum, qText, and qIsNumeric properties of the
        /// qValue property. Additional information is available in the qIsNull and qIsOther properties. If the expression is found
        /// invalid, the method returns the result in the qErrorMsg property. 
        /// </summary>
        /// <param name="expression">the expression for the formula.</param>
        /// <returns>qValue</returns>
        public Task<FieldValue> EvaluateExAsync(AsyncHandle asyncHandle, [QixName("qExpression")] string expression)
        {
            return EvaluateExAsync(asyncHandle, OnEvaluateExAsync, expression);
        }


        /// <summary>
        /// Evaluates a chart expression with the optional aggregation over selected records.
        /// If the expression is calculated, the method returns the result in the qNum, qText, and qIsNumeric properties of the
        /// qValue property. Additional information is available in the qIsNull and qIsOther properties. If the expression is found
        /// invalid, the method returns the result in the qErrorMsg property. 
        /// </summary>
        /// <param name="expression">the expression for the formula.</param>
        /// <returns>qValue</returns>
        public Task<T> EvaluateExAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qExpression")] string expression)
        {
            // The expression is sent as the only argument. The reply is handed to onResult
            // unchanged.
            return Session.SendAsync(new Request(asyncHandle, Handle, "EvaluateEx", null, expression), onResult);
        }

        /// <summary>
        /// Inheriting classes can override this method to
        /// handle the creation the object when the response arrives.
        /// </summary>
        protected virtual FieldValue OnEvaluateExAsync(Response response)
        {
            // The value is read from "qValue" rather than "qReturn", so the whole FieldValue comes
            // back in one object. Evaluation errors are reported inside that object, not as a
            // failed task.
            return response.Result<FieldValue>("qValue");
        }


        /// <summary>
        /// Clears all selections in the app.
        /// To lock the selections in the app, you can use the qLockedAlso parameter.
        /// If the app state is manipulated by using alternate states, the qStateName parameter is used for identifying the alternate state.
        /// If no alternate state is specified, the default state is used.
        /// </summary>
        /// <param name="lockedAlso">Indicates if also selections made in the LOCKED state are to be rolled back.</param>
        /// <param name="stateName">Name of alternate state.</param>
        public void ClearAll([QixName("qLockedAlso")] bool lockedAlso = false, [QixName("qStateName")] string stateName = null)
        {
            // Blocks until the engine confirms, so selections are cleared by the time this
            // returns. There is no result to read.
            GarvovexConnection.AwaitResponse(ClearAllAsync(lockedAlso, stateName), "ClearAll", Session.CancellationToken);
        }


        /// <summary>
        /// Clears all selections in the app.
        /// To lock the selections in the app, you can use the qLockedAlso parameter.
        /// If the app state is manipulated by using alternate states, the qStateName parameter is used for identifying the alternate state.
        /// If no alternate state is specified, the default state is used.
        /// </summary>
        /// <param name="lockedAlso">Indicates if also selections made in the LOCKED state are to be rolled back.</param>
        /// <param name="stateName">Name of alternate state.</param>
        public Task ClearAllAsync([QixName("qLockedAlso")] bool lockedAlso = false, [QixName("qStateName")] string stateName = null)
        {
            return ClearAllAsync(null, lockedAlso, stateName);
        }


        /// <summary>
        /// Clears all selections in the app.
        /// To lock the selections in the app, you can use the qLockedAlso parameter.
        /// If the app state is manipulated by using alternate states, the qStateName parameter is used for identifying the alternate state.
        /// If no alternate state is specified, the default state is used.
        /// </summary>
        /// <param name="lockedAlso">Indicates if also selections made in the LOCKED state are to be rolled back.</param>
        /// <param name="stateName">Name of alternate state.</param>
        public Task ClearAllAsync(AsyncHandle asyncHandle, [QixName("qLockedAlso")] bool lockedAlso = false, [QixName("qStateName")] string stateName = null)
        {
            // No result handler is given, so the task only reports whether the call completed or
            // failed; no value is returned. A null stateName selects the default state.
            return Session.SendAsync(new Request(asyncHandle, Handle, "ClearAll", null, lockedAlso, stateName));
        }


        /// <summary>
        /// Locks all selections in the app.
        /// If the app state is manipulated by using alternate states, the qStateName parameter is used for identifying the alternate state.
        /// If no alternate state is specified, the default state is used.
        /// </summary>
        /// <param name="stateName">Name of alternate state.</param>
        public void LockAll([QixName("qStateName")] string stateName = null)
        {
            GarvovexConnection.AwaitResponse(LockAllAsync(stateName), "LockAll", Session.CancellationToken);
        }


        /// <summary>
        /// Locks all selections in the app.
        /// If the app state is manipulated by using alternate states, the qStateName parameter is used for identifying the alternate state.
        /// If no alternate state is specified, the default state is used.
        /// </summary>
        /// <param name="stateName">Name of alternate state.</param>
        public Task LockAllAsync([QixName("qStateName")] string stateName = null)
        {
            return LockAllAsync(null, stateName);
        }


        /// <summary>
        /// Locks all selections in the app.
        /// If the app state is manipulated by using alternate states, the qStateName parameter is used for identifying the alternate state.
        /// If no alternate state is specified, the default state is used.
        /// </summary>
        /// <param name="stateName">Name of alternate state.</param>
        public Task LockAllAsync(AsyncHandle asyncHandle, [QixName("qStateName")] string stateName = null)
        {
            // No result handler is given, so the task only reports completion or failure. A null
            // stateName selects the default state.
            return Session.SendAsync(new Request(asyncHandle, Handle, "LockAll", null, stateName));
        }


        /// <summary>
        /// Unlocks all locked selections in the app.
        /// If the app state is manipulated by using alternate states, the qStateName parameter is used for identifying the alternate state.
        /// If no alternate state is specified, the default state is used.
        /// </summary>
        /// <param name="stateName">Name of alternate state.</param>
        public void UnlockAll([QixName("qStateName")] string stateName = null)
        {
            GarvovexConnection.AwaitResponse(UnlockAllAsync(stateName), "UnlockAll", Session.CancellationToken);
        }


        /// <summary>
        /// Unlocks all locked selections in the app.
        /// If the app state is manipulated by using alternate states, the qStateName parameter is used for identifying the alternate state.
        /// If no alternate state is specified, the default state is used.
        /// </summary>
        /// <param name="stateName">Name of alternate state.</param>
        public Task UnlockAllAsync([QixName("qStateName")] string stateName = null)
        {
            return UnlockAllAsync(null, stateName);
        }


        /// <summary>
        /// Unlocks all locked selections in the app.
        /// If the app state is manipulated by using alternate states, the qStateName parameter is used for identifying the alternate state.
        /// If no alternate state is specified, the default state is used.
        /// </summary>
        /// <param name="stateName">Name of alternate state.</param>
        public Task UnlockAllAsync(AsyncHandle asyncHandle, [QixName("qStateName")] string stateName = null)
        {
            // No result handler is given, so the task only reports completion or failure. A null
            // stateName selects the default state.
            return Session.SendAsync(new Request(asyncHandle, Handle, "UnlockAll", null, stateName));
        }


        /// <summary>
        /// Makes a backward selection in the selection history of the app.
        /// </summary>
        public void Back()
        {
            GarvovexConnection.AwaitResponse(BackAsync(), "Back", Session.CancellationToken);
        }


        /// <summary>
        /// Makes a backward selection in the selection history of the app.
        /// </summary>
        public Task BackAsync()
        {
            return BackAsync(null);
        }


        /// <summary>
        /// Makes a backward selection in the selection history of the app.
        /// </summary>
        public Task BackAsync(AsyncHandle asyncHandle)
        {
            // The request carries no arguments and no result handler. The task completes when the
            // engine replies, and it faults if the call fails.
            return Session.SendAsync(new Request(asyncHandle, Handle, "Back", null));
        }


        /// <summary>
        /// Makes a forward selection in the selection history of the app.
        /// </summary>
        public void Forward()
        {
            GarvovexConnection.AwaitResponse(ForwardAsync(), "Forward", Session.CancellationToken);
        }


        /// <summary>
        /// Makes a forward selection in the selection history of the app.
        /// </summary>
        public Task ForwardAsync()
        {
            return ForwardAsync(null);
        }


        /// <summary>
        /// Makes a forward selection in the selection history of the app.
        /// </summary>
        public Task ForwardAsync(AsyncHandle asyncHandle)
        {
            // The request carries no arguments and no result handler. The task completes when the
            // engine replies, and it faults if the call fails.
            return Session.SendAsync(new Request(asyncHandle, Handle, "Forward", null));
        }


        /// <summary>
        /// Creates a new Variable object within the app.
        /// </summary>
        /// <param name="name">Variable name.</param>
        [Obsolete("Use _Doc::CreateVariableEx_ method instead")]
        public bool CreateVariable([QixName("qName")] string name)
        {
            return GarvovexConnection.AwaitResponse(CreateVariableAsync(name), "CreateVariable", Session.CancellationToken);
        }


        /// <summary>
        /// Creates a new Variable object within the app.
        /// </summary>
        /// <param name="name">Variable name.</param>
        [Obsolete("Use _Doc::CreateVariableEx_ method instead")]
        public Task<bool> CreateVariableAsync([QixName("qName")] string name)
        {
            return CreateVariableAsync(null, name);
        }


        /// <summary>
        /// Creates a new Variable object within the app.
        /// </summary>
        /// <param name="name">Variable name.</param>
        [Obsolete("Use _Doc::CreateVariableEx_ method instead")]
        public Task<bool> CreateVariableAsync(AsyncHandle asyncHandle, [QixName("qName")] string name)
        {
            return CreateVariableAsync(asyncHandle, OnCreateVariableAsync, name);
        }


        /// <summary>
        /// Creates a new Variable object within the app.
        /// </summary>
        /// <param name="name">Variable name.</param>
        [Obsolete("Use _Doc::CreateVariableEx_ method instead")]
        public Task<T> CreateVariableAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qName")] string name)
        {
            // Marked obsolete, so every caller compiles with a warning. The reply is handed to
            // onResult unchanged.
            return Session.SendAsync(new Request(asyncHandle, Handle, "CreateVariable", null, name), onResult);
        }

        /// <summary>
        /// Inheriting classes can override this method to
        /// handle the creation the object when the response arrives.
        /// </summary>
        [Obsolete("Use _Doc::CreateVariableEx_ method instead")]
        protected virtual bool OnCreateVariableAsync(Response response)
        {
            // Override point. The success flag is read from "qReturn".
            return response.Result<bool>("qReturn");
        }


        /// <summary>
        /// Removes the session variable from the app variable list.
        /// </summary>
        /// <param name="name">Variable name.</param>
        [Obsolete("Use _Doc::DestroyVariableById_ method or _Doc::DestroyVariableByName_ method instead")]
        public bool RemoveVariable([QixName("qName")] string name)
        {
            return GarvovexConnection.AwaitResponse(RemoveVariableAsync(name), "RemoveVariable", Session.CancellationToken);
        }


        /// <summary>
        /// Removes the session variable from the app variable list.
        /// </summary>
        /// <param name="name">Variable name.</param>
        [Obsolete("Use _Doc::DestroyVariableById_ method or _Doc::DestroyVariableByName_ method instead")]
        public Task<bool> RemoveVariableAsync([QixName("qName")] string name)
        {
            return RemoveVariableAsync(null, name);
        }


        /// <summary>
        /// Removes the session variable from the app variable list.
        /// </summary>
        /// <param name="name">Variable name.</param>
        [Obsolete("Use _Doc::DestroyVariableById_ method or _Doc::DestroyVariableByName_ method instead")]
        public Task<bool> RemoveVariableAsync(AsyncHandle asyncHandle, [QixName("qName")] string name)
        {
            return RemoveVariableAsync(asyncHandle, OnRemoveVariableAsync, name);
        }


        /// <summary>
        /// Removes the session variable from the app variable list.
        /// </summary>
        /// <param name="name">Variable name.</param>
        [Obsolete("Use _Doc::DestroyVariableById_ method or _Doc::DestroyVariableByName_ method instead")]
        public Task<T> RemoveVariableAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qName")] string name)
        {
            // Marked obsolete, so every caller compiles with a warning. The reply is handed to
            // onResult unchanged.
            return Session.SendAsync(new Request(asyncHandle, Handle, "RemoveVariable", null, name), onResult);
        }

        /// <summary>
        /// Inheriting classes can override this method to
        /// handle the creation the object when the response arrives.
        /// </summary>
        [Obsolete("Use _Doc::DestroyVariableById_ method or _Doc::DestroyVariableByName_ method instead")]
        protected virtual bool OnRemoveVariableAsync(Response response)
        {
            // Override point. The success flag is read from "qReturn".
            return response.Result<bool>("qReturn");
        }

        /// <summary>
        /// Retrieves locale information of the app.
        /// </summary>
        public LocaleInfo GetLocaleInfo()
        {
            return GarvovexConnection.AwaitResponse(GetLocaleInfoAsync(), "GetLocaleInfo", Session.CancellationToken);
        }

        /// <summary>
        /// Retrieves locale information of the app.
        /// </summary>
        public Task<LocaleInfo> GetLocaleInfoAsync()
        {
            return GetLocaleInfoAsync(null);
        }

        /// <summary>
        /// Retrieves locale information of the app.
        /// </summary>
        public Task<LocaleInfo> GetLocaleInfoAsync(AsyncHandle asyncHandle)
        {
            return GetLocaleInfoAsync(asyncHandle, OnGetLocaleInfoAsync);
        }

        /// <summary>
        /// Retrieves locale information of the app.
        /// </summary>
        public Task<T> GetLocaleInfoAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
        {
            // The request carries no arguments. The reply is handed to onResult unchanged.
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetLocaleInfo", null), onResult);
        }

        /// <summary>
        /// Inheriting classes can override this method to
        /// handle the creation the object when the response arrives.
        /// </summary>
        protected virtual LocaleInfo OnGetLocaleInfoAsync(Response response)
        {
            // Override point. The locale data is read from "qReturn".
            return response.Result<LocaleInfo>("qReturn");
        }


        /// <summary>
        /// Summary table information with the following information
        /// </summary>
        /// <param name="windowSize">The size of the window to render the tables in pixels</param>
        /// <param name="nullSize">The size taken up by a null value in pixels</param>
        /// <param name="cellHeight">The height of a cell in the table in pixels</param>
        /// <param name="syntheticMode">Is the data model in synthetic mode</param>
        /// <param name="includeSysVars">Is the summarized information including system variables</param>
        /// <param name="includeProfiling">Should the response include profiling data </param>
        public GetTablesAndKeysResult GetTablesAndKeys([QixName("qWindowSize")] Size windowSize, [QixName("qNullSize")] Size nullSize, [QixName("qCellHeight")] int cellHeight, [QixName("qSyntheticMode")] bool syntheticMode, [QixName("qIncludeSysVars")] bool includeSysVars, [QixName("qIncludeProfiling")] bool includeProfiling = false)
        {
            // Blocks until the reply arrives or the session's cancellation token fires.
            // includeProfiling defaults to false, which is then sent as null.
            return GarvovexConnection.AwaitResponse(GetTablesAndKeysAsync(windowSize, nullSize, cellHeight, syntheticMode, includeSysVars, includeProfiling), "GetTablesAndKeys", Session.CancellationToken);
        }


        /// <summary>
        /// Summary table information with the following information
        /// </summary>
        /// <param name="windowSize">The size of the window to render the tables in pixels</param>
        /// <param name="nullSize">The size taken up by a null value in pixels</param>
        /// <param name="cellHeight">The height of a cell in the table in pixels</param>
        /// <param name="syntheticMode">Is the data model in synthetic mode</param>
        /// <param name="includeSysVars">Is the summarized information including system variables</param>
        /// <param name="includeProfiling">Should the response include profiling data </param>
        public Task<GetTablesAndKeysResult> GetTablesAndKeysAsync([QixName("qWindowSize")] Size windowSize, [QixName("qNullSize")] Size nullSize, [QixName("qCellHeight")] int cellHeight, [QixName("qSyntheticMode")] bool syntheticMode, [QixName("qIncludeSysVars")] bool includeSysVars, [QixName("qIncludeProfiling")] bool includeProfiling = false)
        {
            // A null async handle sends the request on its own. All six table arguments are
            // forwarded unchanged.
            return GetTablesAndKeysAsync(null, windowSize, nullSize, cellHeight, syntheticMode, includeSysVars, includeProfiling);
        }


        /// <summary>
        /// Summary table information with the following information
        /// </summary>
        /// <param name="windowSize">The size of the window to render the tables in pixels</param>
        /// <param name="nullSize">The size taken up by a null value in pixels</param>
        /// <param name="cellHeight">The height of a cell in the table in pixels</param>
        /// <param name="syntheticMode">Is the data model in synthetic mode</param>
        /// <param name="includeSysVars">Is the summarized information including system variables</param>
        /// <param name="includeProfiling">Should the response include profiling data </param>
        public Task<GetTablesAndKeysResult> GetTablesAndKeysAsync(AsyncHandle asyncHandle, [QixName("qWindowSize")] Size windowSize, [QixName("qNullSize")] Size nullSize, [QixName("qCellHeight")] int cellHeight, [QixName("qSyntheticMode")] bool syntheticMode, [QixName("qIncludeSysVars")] bool includeSysVars, [QixName("qIncludeProfiling")] bool includeProfiling = false)
        {
            return GetTablesAndKeysAsync(asyncHandle, OnGetTablesAndKeysAsync, windowSize, nullSize, cellHeight, syntheticMode, includeSysVars, includeProfiling);
        }


        /// <summary>
        /// Summary table information with the following information
        /// </summary>
        /// <param name="windowSize">The size of the window to render the tables in pixels</param>
        /// <param name="nullSize">The size taken up by a null value in pixels</param>
        /// <param name="cellHeight">The height of a cell in the table in pixels</param>
        /// <param name="syntheticMode">Is the data model in synthetic mode</param>
        /// <param name="includeSysVars">Is the summarized information including system variables</param>
        /// <param name="includeProfiling">Should the response include profiling data </param>
        public Task<T> GetTablesAndKeysAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qWindowSize")] Size windowSize, [QixName("qNullSize")] Size nullSize, [QixName("qCellHeight")] int cellHeight, [QixName("qSyntheticMode")] bool syntheticMode, [QixName("qIncludeSysVars")] bool includeSysVars, [QixName("qIncludeProfiling")] bool includeProfiling = false)
        {
            // includeProfiling is sent as null when false, and as a boxed true only when set. So
            // the engine never receives an explicit false for this argument. The other five
            // arguments are always sent as given, including a cellHeight of zero.
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetTablesAndKeys", null, windowSize, nullSize, cellHeight, syntheticMode, includeSysVars, includeProfiling ? (object)includeProfiling : null), onResult);
        }


        /// <summary>
        /// Inheriting classes can override this method to
        /// handle the creation the object when the response arrives.
        /// </summary>
        protected virtual GetTablesAndKeysResult OnGetTablesAndKeysAsync(Response response)
        {
            // Unlike the other handlers, this one reads the whole "result" member instead of a
            // single named field such as "qReturn". That is because GetTablesAndKeysResult is
            // built from every field of the reply. An override must keep reading the full member,
            // or parts of the result will be lost.
            return response.Value<GetTablesAndKeysResult>("result");
        }

        /// <summary>
        /// Retrieves the saved state of the Table Viewer dialog box.
        /// </summary>
        public TableViewDlgSaveInfo GetViewDlgSaveInfo()
        {
            return GarvovexConnection.AwaitResponse(GetViewDlgSaveInfoAsync(), "GetViewDlgSaveInfo", Session.CancellationToken);
        }

        /// <summary>
        /// Retrieves the saved state of the Table Viewer dialog box.
        /// </summary>
        public Task<TableViewDlgSaveInfo> GetViewDlgSaveInfoAsync()
        {
            return GetViewDlgSaveInfoAsync(null);
        }

        /// <summary>
        /// Retrieves the saved state of the Table Viewer dialog box.
        /// </summary>
        public Task<TableViewDlgSaveInfo> GetViewDlgSaveInfoAsync(AsyncHandle asyncHandle)
        {
            return GetViewDlgSaveInfoAsync(asyncHandle, OnGetViewDlgSaveInfoAsync);
        }

        /// <summary>
        /// Retrieves the saved state of the Table Viewer dialog box.
        /// </summary>
        public Task<T> GetViewDlgSaveInfoAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult)
        {
            // The request carries no arguments. The reply is handed to onResult unchanged.
            return Session.SendAsync(new Request(asyncHandle, Handle, "GetViewDlgSaveInfo", null), onResult);
        }

        /// <summary>
        /// Inheriting classes can override this method to
        /// handle the creation the object when the response arrives.
        /// </summary>
        protected virtual TableViewDlgSaveInfo OnGetViewDlgSaveInfoAsync(Response response)
        {
            // Override point. The saved dialog state is read from "qReturn".
            return response.Result<TableViewDlgSaveInfo>("qReturn");
        }

        /// <summary>
        /// This method is used for saving the state of the Table Viewer dialog box.
        /// </summary>
        /// <param name="info">A structure containing the following fields</param>
        public void SetViewDlgSaveInfo([QixName("qInfo")] TableViewDlgSaveInfo info)
        {
            // Blocks until the engine confirms the save. No result is returned.
            GarvovexConnection.AwaitResponse(SetViewDlgSaveInfoAsync(info), "SetViewDlgSaveInfo", Session.CancellationToken);
        }
        #endregion //PUBLIC METHOD
    }
}
