using Newtonsoft.Json;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;
using SelriTix.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Response = SelriTix.Engine.Communication.IO.Response;

namespace SelriTix.Engine
{
    public partial class App
    {
        #region Construction

        /// <summary>
        /// The static constructor runs once before the type is first used, so the "Doc" type name
        /// is registered before any App instance exists or any response needs mapping to this
        /// class.
        /// </summary>
        static App()
        {
            // The name passed here matches the one the instance constructor hands to the base
            // class; if the two differ, objects registered under one name would not resolve to
            // this class.
            RegisterQixTypeInternal<App>("Doc", null);
        }

        /// <summary>
        /// Initializes a new instance of the App class.
        /// </summary>
        /// <param name="handle">The handle</param>
        public App(int handle) : base(handle, "Doc")
        {
        }

        /// <summary>
        /// Releases the hub and the resources of the app.
        /// </summary>
        /// <param name="disposing">True when called from Dispose.</param>
        protected override void Dispose(bool disposing)
        {
            // The flag makes Dispose idempotent, so a second call neither disposes the hub again
            // nor repeats the base cleanup.
            if (!_disposed)
            {
                // Managed members such as the hub are touched only on the explicit Dispose path; a
                // finalizer call passes false and skips them.
                if (disposing)
                {
                    // The hub is copied to a local and the property cleared before disposing, so
                    // code that reads Hub while disposal runs sees null rather than an object
                    // being torn down.
                    IHub hub = Hub;
                    Hub = null;
                    // The null-conditional call covers apps that never had a hub assigned, or
                    // whose hub was already cleared.
                    hub?.Dispose();
                }
                // Base cleanup runs after the hub is released and before the flag is set, so if
                // the base throws, the flag stays false and a later Dispose retries the base step;
                // the hub is not disposed twice because Hub is already null.
                base.Dispose(disposing);
                // Setting the flag last means it marks only a disposal that completed without
                // throwing.
                _disposed = true;
            }
        }

        #endregion

        #region Database

        /// <summary>
        /// Gets fields that are available in a connection with the connection id provided. Standard data connection must be used for a successful execution. A typical use case is creating a load script using LOAD * FROM.
        /// </summary>
        /// <param name="connectionId">The connection id</param>
        /// <param name="database">The database</param>
        /// <param name="owner">The owner</param>
        /// <param name="table">The table</param>
        public Task<IEnumerable<DataField>> GetDatabaseTableFieldsAsync([QixName("qConnectionId")] string connectionId, [QixName("qDatabase")] string database = null, [QixName("qOwner")] string owner = null, [QixName("qTable")] string table = "") =>
            GetDatabaseTableFieldsAsync(null, connectionId, database, owner, table);

        

        /// <summary>
        /// Gets fields that are available in a connection with the connection id provided. Standard data connection must be used for a successful execution. A typical use case is creating a load script using LOAD * FROM.
        /// </summary>
        /// <param name="asyncHandle">The async handle</param>
        /// <param name="connectionId">The connection id</param>
        /// <param name="database">The database</param>
        /// <param name="owner">The owner</param>
        /// <param name="table">The table</param>
        public Task<IEnumerable<DataField>> GetDatabaseTableFieldsAsync(AsyncHandle asyncHandle, [QixName("qConnectionId")] string connectionId, [QixName("qDatabase")] string database = null, [QixName("qOwner")] string owner = null, [QixName("qTable")] string table = "") =>
            GetDatabaseTableFieldsAsync(asyncHandle, OnGetDatabaseTableFieldsAsync, connectionId, database, owner, table);



        /// <summary>
        /// Gets fields that are available in a connection with the connection id provided. Standard data connection must be used for a successful execution. A typical use case is creating a load script using LOAD * FROM.
        /// </summary>
        /// <param name="asyncHandle">The async handle.</param>
        /// <param name="onResult">The function to call to extract the result from the response.</param>
        /// <param name="connectionId">The connection id</param>
        /// <param name="database">The database</param>
        /// <param name="owner">The owner</param>
        /// <param name="table">The table</param>
        public Task<T> GetDatabaseTableFieldsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qConnectionId")] string connectionId, [QixName("qDatabase")] string database = null, [QixName("qOwner")] string owner = null, [QixName("qTable")] string table = "") =>
            Session.SendAsync(new Request(asyncHandle, Handle, "GetDatabaseTableFields", new[]{"qConnectionId", "qDatabase", "qOwner", "qTable"}, connectionId, database, owner, table), onResult);
        

        /// <summary>
        /// Called when a GetDatabaseTableFields response is received.
        /// </summary>
        /// <param name="response">The response.</param>
        protected virtual IEnumerable<DataField> OnGetDatabaseTableFieldsAsync(Response response) => response.Result<IEnumerable<DataField>>("qFields");

        /// <summary>
        /// Gets the contents of a preview of a table before fields are loaded.
        /// </summary>
        /// <param name="connectionId">The connection id</param>
        /// <param name="database">The database</param>
        /// <param name="owner">The owner</param>
        /// <param name="table">The table</param>
        /// <param name="conditions">Conditions used to return rows from the database</param>
        public GetDatabaseTablePreviewResult GetDatabaseTablePreview([QixName("qConnectionId")] string connectionId, [QixName("qDatabase")] string database = null, [QixName("qOwner")] string owner = null, [QixName("qTable")] string table = "", [QixName("qConditions")] FilterInfo conditions = null) => GarvovexConnection.AwaitResponse(GetDatabaseTablePreviewAsync(connectionId, database, owner, table, conditions), nameof(GetDatabaseTablePreview), Session.CancellationToken);

        /// <summary>
        /// Gets the contents of a preview of a table before fields are loaded.
        /// </summary>
        /// <param name="connectionId">The connection id</param>
        /// <param name="database">The database</param>
        /// <param name="owner">The owner</param>
        /// <param name="table">The table</param>
        /// <param name="conditions">Conditions used to return rows from the database</param>
        public Task<GetDatabaseTablePreviewResult> GetDatabaseTablePreviewAsync([QixName("qConnectionId")] string connectionId, [QixName("qDatabase")] string database = null, [QixName("qOwner")] string owner = null, [QixName("qTable")] string table = "", [QixName("qConditions")] FilterInfo conditions = null) =>
            GetDatabaseTablePreviewAsync(null, connectionId, database, owner, table, conditions);



        /// <summary>
        /// Gets the contents of a preview of a table before fields are loaded.
        /// </summary>
        /// <param name="asyncHandle">The async handle</param>
        /// <param name="connectionId">The connection id</param>
        /// <param name="database">The database</param>
        /// <param name="owner">The owner</param>
        /// <param name="table">The table</param>
        /// <param name="conditions">Conditions used to return rows from the database</param>
        public Task<GetDatabaseTablePreviewResult> GetDatabaseTablePreviewAsync(AsyncHandle asyncHandle, [QixName("qConnectionId")] string connectionId, [QixName("qDatabase")] string database = null, [QixName("qOwner")] string owner = null, [QixName("qTable")] string table = "", [QixName("qConditions")] FilterInfo conditions = null) =>
            GetDatabaseTablePreviewAsync(asyncHandle, OnGetDatabaseTablePreviewAsync, connectionId, database, owner, table, conditions);



        /// <summary>
        /// Gets the contents of a preview of a table before fields are loaded.
        /// </summary>
        /// <param name="asyncHandle">The async handle.</param>
        /// <param name="onResult">The function to call to extract the result from the response.</param>
        /// <param name="connectionId">The connection id</param>
        /// <param name="database">The database</param>
        /// <param name="owner">The owner</param>
        /// <param name="table">The table</param>
        /// <param name="conditions">Conditions used to return rows from the database</param>
        public Task<T> GetDatabaseTablePreviewAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qConnectionId")] string connectionId, [QixName("qDatabase")] string database = null, [QixName("qOwner")] string owner = null, [QixName("qTable")] string table = "", [QixName("qConditions")] FilterInfo conditions = null) =>
            Session.SendAsync(new Request(asyncHandle, Handle, "GetDatabaseTablePreview", new[]{"qConnectionId", "qDatabase", "qOwner", "qTable", "qConditions"}, connectionId, database, owner, table, conditions), onResult);
        

        /// <summary>
        /// Called when a GetDatabaseTablePreview response is received.
        /// </summary>
        /// <param name="response">The response.</param>
        protected virtual GetDatabaseTablePreviewResult OnGetDatabaseTablePreviewAsync(Response response) => response.Value<GetDatabaseTablePreviewResult>("result");

        #endregion

        #region FileData

        /// <summary>
        /// Gets a list of folder items. No validation of the folder path is performed.
        /// </summary>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        public IEnumerable<FolderItem> GetFolderItemsForConnection([QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null) => GarvovexConnection.AwaitResponse(GetFolderItemsForConnectionAsync(connectionId, relativePath), nameof(GetFolderItemsForConnection), Session.CancellationToken);

        /// <summary>
        /// Gets a list of folder items. No validation of the folder path is performed.
        /// </summary>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        public Task<IEnumerable<FolderItem>> GetFolderItemsForConnectionAsync([QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null) =>
            GetFolderItemsForConnectionAsync(null, connectionId, relativePath);

        /// <summary>
        /// Gets a list of folder items. No validation of the folder path is performed.
        /// </summary>
        /// <param name="asyncHandle">The async handle</param>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        public Task<IEnumerable<FolderItem>> GetFolderItemsForConnectionAsync(AsyncHandle asyncHandle, [QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null) =>
            GetFolderItemsForConnectionAsync(asyncHandle, OnGetFolderItemsForConnectionAsync, connectionId, relativePath);

        /// <summary>
        /// Gets a list of folder items. No validation of the folder path is performed.
        /// </summary>
        /// <param name="asyncHandle">The async handle.</param>
        /// <param name="onResult">The function to call to extract the result from the response.</param>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        public Task<T> GetFolderItemsForConnectionAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null) =>
            Session.SendAsync(new Request(asyncHandle, Handle, "GetFolderItemsForConnection", null, connectionId, relativePath), onResult);

        /// <summary>
        /// Called when a GetFolderItemsForConnection response is received.
        /// </summary>
        /// <param name="response">The response.</param>
        protected virtual IEnumerable<FolderItem> OnGetFolderItemsForConnectionAsync(Response response) => response.Result<IEnumerable<FolderItem>>("qFolderItems");

        /// <summary>
        /// Guesses the file type based on the file extension, number of tables and number of fields.
        /// </summary>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        public FileDataFormat GuessFileType([QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null) => GarvovexConnection.AwaitResponse(GuessFileTypeAsync(connectionId, relativePath), nameof(GuessFileType), Session.CancellationToken);

        /// <summary>
        /// Guesses the file type based on the file extension, number of tables and number of fields.
        /// </summary>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        public Task<FileDataFormat> GuessFileTypeAsync([QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null) =>
            GuessFileTypeAsync(null, connectionId, relativePath);

        /// <summary>
        /// Guesses the file type based on the file extension, number of tables and number of fields.
        /// </summary>
        /// <param name="asyncHandle">The async handle</param>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        public Task<FileDataFormat> GuessFileTypeAsync(AsyncHandle asyncHandle, [QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null) =>
            GuessFileTypeAsync(asyncHandle, OnGuessFileTypeAsync, connectionId, relativePath);

        /// <summary>
        /// Guesses the file type based on the file extension, number of tables and number of fields.
        /// </summary>
        /// <param name="asyncHandle">The async handle.</param>
        /// <param name="onResult">The function to call to extract the result from the response.</param>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        public Task<T> GuessFileTypeAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null) =>
            Session.SendAsync(new Request(asyncHandle, Handle, "GuessFileType", null, connectionId, relativePath), onResult);

        /// <summary>
        /// Called when a GuessFileType response is received.
        /// </summary>
        /// <param name="response">The response.</param>
        protected virtual FileDataFormat OnGuessFileTypeAsync(Response response) => response.Result<FileDataFormat>("qDataFormat");

        /// <summary>
        /// Gets information about the table name, number of rows and number of columns, the field names and the order in which they occur.
        /// </summary>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        /// <param name="dataFormat">The data format</param>
        public IEnumerable<DataTable> GetFileTables([QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null, [QixName("qDataFormat")] FileDataFormat dataFormat = null) => GarvovexConnection.AwaitResponse(GetFileTablesAsync(connectionId, relativePath, dataFormat), nameof(GetFileTables), Session.CancellationToken);

        /// <summary>
        /// Gets information about the table name, number of rows and number of columns, the field names and the order in which they occur.
        /// </summary>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        /// <param name="dataFormat">The data format</param>
        public Task<IEnumerable<DataTable>> GetFileTablesAsync([QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null, [QixName("qDataFormat")] FileDataFormat dataFormat = null) =>
            GetFileTablesAsync(null, connectionId, relativePath, dataFormat);

        /// <summary>
        /// Gets information about the table name, number of rows and number of columns, the field names and the order in which they occur.
        /// </summary>
        /// <param name="asyncHandle">The async handle</param>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        /// <param name="dataFormat">The data format</param>
        public Task<IEnumerable<DataTable>> GetFileTablesAsync(AsyncHandle asyncHandle, [QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null, [QixName("qDataFormat")] FileDataFormat dataFormat = null) =>
            GetFileTablesAsync(asyncHandle, OnGetFileTablesAsync, connectionId, relativePath, dataFormat);

        /// <summary>
        /// Gets information about the table name, number of rows and number of columns, the field names and the order in which they occur.
        /// </summary>
        /// <param name="asyncHandle">The async handle.</param>
        /// <param name="onResult">The function to call to extract the result from the response.</param>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        /// <param name="dataFormat">The data format</param>
        public Task<T> GetFileTablesAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null, [QixName("qDataFormat")] FileDataFormat dataFormat = null) =>
            Session.SendAsync(new Request(asyncHandle, Handle, "GetFileTables", new[]{"qConnectionId", "qRelativePath", "qDataFormat"}, connectionId, relativePath, dataFormat), onResult);
        

        /// <summary>
        /// Called when a GetFileTables response is received.
        /// </summary>
        /// <param name="response">The response.</param>
        protected virtual IEnumerable<DataTable> OnGetFileTablesAsync(Response response) => response.Result<IEnumerable<DataTable>>("qTables");

        /// <summary>
        /// Returns information about the fields: field name, number of rows and number of columns and the order in which they occur.
        /// </summary>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        /// <param name="dataFormat">The data format</param>
        /// <param name="table">The table</param>
        public GetFileTableFieldsResult GetFileTableFields([QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null, [QixName("qDataFormat")] FileDataFormat dataFormat = null, [QixName("qTable")] string table = "") => GarvovexConnection.AwaitResponse(GetFileTableFieldsAsync(connectionId, relativePath, dataFormat, table), nameof(GetFileTableFields), Session.CancellationToken);

        /// <summary>
        /// Returns information about the fields: field name, number of rows and number of columns and the order in which they occur.
        /// </summary>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        /// <param name="dataFormat">The data format</param>
        /// <param name="table">The table</param>
        public Task<GetFileTableFieldsResult> GetFileTableFieldsAsync([QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null, [QixName("qDataFormat")] FileDataFormat dataFormat = null, [QixName("qTable")] string table = "") =>
            GetFileTableFieldsAsync(null, connectionId, relativePath, dataFormat, table);



        /// <summary>
        /// Returns information about the fields: field name, number of rows and number of columns and the order in which they occur.
        /// </summary>
        /// <param name="asyncHandle">The async handle</param>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        /// <param name="dataFormat">The data format</param>
        /// <param name="table">The table</param>
        public Task<GetFileTableFieldsResult> GetFileTableFieldsAsync(AsyncHandle asyncHandle, [QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null, [QixName("qDataFormat")] FileDataFormat dataFormat = null, [QixName("qTable")] string table = "") =>
            GetFileTableFieldsAsync(asyncHandle, OnGetFileTableFieldsAsync, connectionId, relativePath, dataFormat, table);



        /// <summary>
        /// Returns information about the fields: field name, number of rows and number of columns and the order in which they occur.
        /// </summary>
        /// <param name="asyncHandle">The async handle.</param>
        /// <param name="onResult">The function to call to extract the result from the response.</param>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        /// <param name="dataFormat">The data format</param>
        /// <param name="table">The table</param>
        public Task<T> GetFileTableFieldsAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null, [QixName("qDataFormat")] FileDataFormat dataFormat = null, [QixName("qTable")] string table = "") =>
            Session.SendAsync(new Request(asyncHandle, Handle, "GetFileTableFields", new[]{"qConnectionId", "qRelativePath", "qDataFormat", "qTable"}, connectionId, relativePath, dataFormat, table), onResult);
        

        /// <summary>
        /// Called when a GetFileTableFields response is received.
        /// </summary>
        /// <param name="response">The response.</param>
        protected virtual GetFileTableFieldsResult OnGetFileTableFieldsAsync(Response response) => response.Value<GetFileTableFieldsResult>("result");

        /// <summary>
        /// Returns a preview of the table contents, which is the first few rows of the table.
        /// </summary>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        /// <param name="dataFormat">The data format</param>
        /// <param name="table">The table</param>
        public GetFileTablePreviewResult GetFileTablePreview([QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null, [QixName("qDataFormat")] FileDataFormat dataFormat = null, [QixName("qTable")] string table = "") => GarvovexConnection.AwaitResponse(GetFileTablePreviewAsync(connectionId, relativePath, dataFormat, table), nameof(GetFileTablePreview), Session.CancellationToken);

        /// <summary>
        /// Returns a preview of the table contents, which is the first few rows of the table.
        /// </summary>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        /// <param name="dataFormat">The data format</param>
        /// <param name="table">The table</param>
        public Task<GetFileTablePreviewResult> GetFileTablePreviewAsync([QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null, [QixName("qDataFormat")] FileDataFormat dataFormat = null, [QixName("qTable")] string table = "") =>
            GetFileTablePreviewAsync(null, connectionId, relativePath, dataFormat, table);



        /// <summary>
        /// Returns a preview of the table contents, which is the first few rows of the table.
        /// </summary>
        /// <param name="asyncHandle">The async handle</param>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        /// <param name="dataFormat">The data format</param>
        /// <param name="table">The table</param>
        public Task<GetFileTablePreviewResult> GetFileTablePreviewAsync(AsyncHandle asyncHandle, [QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null, [QixName("qDataFormat")] FileDataFormat dataFormat = null, [QixName("qTable")] string table = "") =>
            GetFileTablePreviewAsync(asyncHandle, OnGetFileTablePreviewAsync, connectionId, relativePath, dataFormat, table);



        /// <summary>
        /// Returns a preview of the table contents, which is the first few rows of the table.
        /// </summary>
        /// <param name="asyncHandle">The async handle.</param>
        /// <param name="onResult">The function to call to extract the result from the response.</param>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        /// <param name="dataFormat">The data format</param>
        /// <param name="table">The table</param>
        public Task<T> GetFileTablePreviewAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null, [QixName("qDataFormat")] FileDataFormat dataFormat = null, [QixName("qTable")] string table = "") =>
            Session.SendAsync(new Request(asyncHandle, Handle, "GetFileTablePreview", new[]{"qConnectionId", "qRelativePath", "qDataFormat", "qTable"}, connectionId, relativePath, dataFormat, table), onResult);
        

        /// <summary>
        /// Called when a GetFileTablePreview response is received.
        /// </summary>
        /// <param name="response">The response.</param>
        protected virtual GetFileTablePreviewResult OnGetFileTablePreviewAsync(Response response) => response.Value<GetFileTablePreviewResult>("result");

        /// <summary>
        /// Gets information about the table name, number of rows and number of columns, the field names and the order in which they occur. COMPATIBILITY GetFileTable is replaced with GetFileTables.
        /// </summary>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        /// <param name="dataFormat">The data format</param>
        public IEnumerable<DataTableEx> GetFileTablesEx([QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null, [QixName("qDataFormat")] FileDataFormat dataFormat = null) => GarvovexConnection.AwaitResponse(GetFileTablesExAsync(connectionId, relativePath, dataFormat), nameof(GetFileTablesEx), Session.CancellationToken);

        /// <summary>
        /// Gets information about the table name, number of rows and number of columns, the field names and the order in which they occur. COMPATIBILITY GetFileTable is replaced with GetFileTables.
        /// </summary>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        /// <param name="dataFormat">The data format</param>
        public Task<IEnumerable<DataTableEx>> GetFileTablesExAsync([QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null, [QixName("qDataFormat")] FileDataFormat dataFormat = null) =>
            GetFileTablesExAsync(null, connectionId, relativePath, dataFormat);

        /// <summary>
        /// Gets information about the table name, number of rows and number of columns, the field names and the order in which they occur. COMPATIBILITY GetFileTable is replaced with GetFileTables.
        /// </summary>
        /// <param name="asyncHandle">The async handle</param>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        /// <param name="dataFormat">The data format</param>
        public Task<IEnumerable<DataTableEx>> GetFileTablesExAsync(AsyncHandle asyncHandle, [QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null, [QixName("qDataFormat")] FileDataFormat dataFormat = null) =>
            GetFileTablesExAsync(asyncHandle, OnGetFileTablesExAsync, connectionId, relativePath, dataFormat);

        /// <summary>
        /// Gets information about the table name, number of rows and number of columns, the field names and the order in which they occur. COMPATIBILITY GetFileTable is replaced with GetFileTables.
        /// </summary>
        /// <param name="asyncHandle">The async handle.</param>
        /// <param name="onResult">The function to call to extract the result from the response.</param>
        /// <param name="connectionId">The connection id</param>
        /// <param name="relativePath">The relative path</param>
        /// <param name="dataFormat">The data format</param>
        public Task<T> GetFileTablesExAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qConnectionId")] string connectionId, [QixName("qRelativePath")] string relativePath = null, [QixName("qDataFormat")] FileDataFormat dataFormat = null) =>
            Session.SendAsync(new Request(asyncHandle, Handle, "GetFileTablesEx", new[]{"qConnectionId", "qRelativePath", "qDataFormat"}, connectionId, relativePath, dataFormat), onResult);
        

        /// <summary>
        /// Called when a GetFileTablesEx response is received.
        /// </summary>
        /// <param name="response">The response.</param>
        protected virtual IEnumerable<DataTableEx> OnGetFileTablesExAsync(Response response) => response.Result<IEnumerable<DataTableEx>>("qTables");

        #endregion

        #region SMB

        

        /// <summary>
        /// Sends generic commands to a custom connector. Contact the developer of the connector to find out what commands and methods are available.
        /// </summary>
        /// <param name="provider">The provider</param>
        /// <param name="command">The command</param>
        /// <param name="method">The method</param>
        /// <param name="parameters">The parameters</param>
        /// <param name="appendConnection">The append connection</param>
        public string SendGenericCommandToCustomConnector([QixName("qProvider")] string provider, [QixName("qCommand")] string command, [QixName("qMethod")] string method, [QixName("qParameters")] IEnumerable<string> parameters, [QixName("qAppendConnection")] string appendConnection) => GarvovexConnection.AwaitResponse(SendGenericCommandToCustomConnectorAsync(provider, command, method, parameters, appendConnection), nameof(SendGenericCommandToCustomConnector), Session.CancellationToken);

        /// <summary>
        /// Sends generic commands to a custom connector. Contact the developer of the connector to find out what commands and methods are available.
        /// </summary>
        /// <param name="provider">The provider</param>
        /// <param name="command">The command</param>
        /// <param name="method">The method</param>
        /// <param name="parameters">The parameters</param>
        /// <param name="appendConnection">The append connection</param>
        public Task<string> SendGenericCommandToCustomConnectorAsync([QixName("qProvider")] string provider, [QixName("qCommand")] string command, [QixName("qMethod")] string method, [QixName("qParameters")] IEnumerable<string> parameters, [QixName("qAppendConnection")] string appendConnection) =>
            SendGenericCommandToCustomConnectorAsync(null, provider, command, method, parameters, appendConnection);

        /// <summary>
        /// Sends generic commands to a custom connector. Contact the developer of the connector to find out what commands and methods are available.
        /// </summary>
        /// <param name="asyncHandle">The async handle</param>
        /// <param name="provider">The provider</param>
        /// <param name="command">The command</param>
        /// <param name="method">The method</param>
        /// <param name="parameters">The parameters</param>
        /// <param name="appendConnection">The append connection</param>
        public Task<string> SendGenericCommandToCustomConnectorAsync(AsyncHandle asyncHandle, [QixName("qProvider")] string provider, [QixName("qCommand")] string command, [QixName("qMethod")] string method, [QixName("qParameters")] IEnumerable<string> parameters, [QixName("qAppendConnection")] string appendConnection) =>
            SendGenericCommandToCustomConnectorAsync(asyncHandle, OnSendGenericCommandToCustomConnectorAsync, provider, command, method, parameters, appendConnection);

        /// <summary>
        /// Sends generic commands to a custom connector. Contact the developer of the connector to find out what commands and methods are available.
        /// </summary>
        /// <param name="asyncHandle">The async handle.</param>
        /// <param name="onResult">The function to call to extract the result from the response.</param>
        /// <param name="provider">The provider</param>
        /// <param name="command">The command</param>
        /// <param name="method">The method</param>
        /// <param name="parameters">The parameters</param>
        /// <param name="appendConnection">The append connection</param>
        public Task<T> SendGenericCommandToCustomConnectorAsync<T>(AsyncHandle asyncHandle, Func<Response, T> onResult, [QixName("qProvider")] string provider, [QixName("qCommand")] string command, [QixName("qMethod")] string method, [QixName("qParameters")] IEnumerable<string> parameters, [QixName("qAppendConnection")] string appendConnection) =>
            Session.SendAsync(new Request(asyncHandle, Handle, "SendGenericCommandToCustomConnector", null, provider, command, method, parameters, appendConnection), onResult);
        

        /// <summary>
        /// Called when a SendGenericCommandToCustomConnector response is received.
        /// </summary>
        /// <param name="response">The response.</param>
        protected virtual string OnSendGenericCommandToCustomConnectorAsync(Response response) => response.Result<string>("qResult");

        #endregion

        #region VersioningInfo

        /// <summary>
        /// Commits the changes made to the app script.
        /// </summary>
        /// <param name="commitMessage">The commit message</param>
        public void CommitScript([QixName("qCommitMessage")] string commitMessage = null) => GarvovexConnection.AwaitResponse(CommitScriptAsync(commitMessage), nameof(CommitScript), Session.CancellationToken);

        /// <summary>
        /// Commits the changes made to the app script.
        /// </summary>
        /// <param name="commitMessage">The commit message</param>
        public Task CommitScriptAsync([QixName("qCommitMessage")] string commitMessage = null) =>
            CommitScriptAsync(null, commitMessage);

        /// <summary>
        /// Commits the changes made to the app script.
        /// </summary>
        /// <param name="asyncHandle">The async handle</param>
        /// <param name="commitMessage">The commit message</param>
        public Task CommitScriptAsync(AsyncHandle asyncHandle, [QixName("qCommitMessage")] string commitMessage = null) =>
            Session.SendAsync(new Request(asyncHandle, Handle, "CommitScript", null, commitMessage));
        

        #endregion
    }
}
