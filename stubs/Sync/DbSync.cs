// Stand-in for Sync Framework's Microsoft.Synchronization.Data (scope and table descriptions, conflict arguments).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.Synchronization.Data
{
    public enum DbSyncCreationOption
    {
        Skip = 0,
        Create = 1,
        CreateOrUseExisting = 2
    }

    public enum DbConflictType
    {
        ErrorsOccurred = 0,
        LocalUpdateRemoteUpdate = 1,
        LocalUpdateRemoteDelete = 2,
        LocalDeleteRemoteUpdate = 3,
        LocalInsertRemoteInsert = 4,
        LocalDeleteRemoteDelete = 5
    }

    /// <summary>
    /// Tabla del scope: nombre y definicion de columnas ("[col] tipo")
    /// </summary>
    public class DbSyncTableDescription
    {
        public DbSyncTableDescription(string globalName)
        {
            GlobalName = globalName;
            Columnas = new List<string>();
        }

        public string GlobalName { get; set; }

        internal List<string> Columnas { get; private set; }
    }

    public class DbSyncTableDescriptionCollection : Collection<DbSyncTableDescription>
    {
    }

    public class DbSyncScopeDescription
    {
        public DbSyncScopeDescription(string scopeName)
        {
            ScopeName = scopeName;
            Tables = new DbSyncTableDescriptionCollection();
        }

        public string ScopeName { get; set; }

        public DbSyncTableDescriptionCollection Tables { get; private set; }
    }

    public class DbSyncConflict
    {
        public DbConflictType Type { get; internal set; }
    }

    /// <summary>
    /// Sync Framework's arguments also carry an Action the handler can set to retry or skip. These
    /// give only the conflict and the error, so a handler cannot change the outcome.
    /// </summary>
    public class DbApplyChangeFailedEventArgs : EventArgs
    {
        public DbApplyChangeFailedEventArgs(DbSyncConflict conflict, Exception error)
        {
            Conflict = conflict;
            Error = error;
        }

        public DbSyncConflict Conflict { get; private set; }

        public Exception Error { get; private set; }
    }
}
