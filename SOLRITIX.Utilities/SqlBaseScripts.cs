namespace SOLRITIX.Utilities
{
    #region SqlBaseScripts

    /// <summary>
    /// Scripts base cifrados (solo los miembros que usan los llamadores, sin texto)
    /// </summary>
    internal static class SqlBaseScripts
    {
        internal static readonly string QueryQueryAddColumns;
        internal static readonly string QueryScriptInsertInto;
        internal static readonly string QueryScriptNull;
        internal static readonly string QueryScriptComilla;
        internal static readonly string QueryScriptFinalValues;
        internal static readonly string QueryScriptGo;
    }

    #endregion SqlBaseScripts
}
