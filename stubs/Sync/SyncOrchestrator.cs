// Stand-in for Sync Framework's Microsoft.Synchronization (SyncOrchestrator, SyncProvider, SyncDirectionOrder, SyncOperationStatistics): copies the scope's rows between the two providers.
using System;

namespace Microsoft.Synchronization
{
    public enum SyncDirectionOrder
    {
        Upload = 0,
        Download = 1,
        UploadAndDownload = 2,
        DownloadAndUpload = 3
    }

    public abstract class SyncProvider
    {
        /// <summary>
        /// Copia las filas de las tablas del scope de este proveedor al destino; devuelve las filas aplicadas
        /// </summary>
        internal abstract int CopiarA(SyncProvider destino);
    }

    public class SyncOperationStatistics
    {
        public DateTime SyncStartTime { get; internal set; }

        public DateTime SyncEndTime { get; internal set; }

        public int UploadChangesTotal { get; internal set; }

        public int DownloadChangesTotal { get; internal set; }
    }

    public class SyncOrchestrator
    {
        public SyncProvider LocalProvider { get; set; }

        public SyncProvider RemoteProvider { get; set; }

        public SyncDirectionOrder Direction { get; set; }

        /// <summary>
        /// Upload: local a remoto; Download: remoto a local
        /// </summary>
        public SyncOperationStatistics Synchronize()
        {
            var estadisticas = new SyncOperationStatistics { SyncStartTime = DateTime.Now };
            if (Direction == SyncDirectionOrder.Download || Direction == SyncDirectionOrder.DownloadAndUpload)
                estadisticas.DownloadChangesTotal = RemoteProvider.CopiarA(LocalProvider);
            if (Direction != SyncDirectionOrder.Download)
                estadisticas.UploadChangesTotal = LocalProvider.CopiarA(RemoteProvider);
            if (Direction == SyncDirectionOrder.UploadAndDownload)
                estadisticas.DownloadChangesTotal = RemoteProvider.CopiarA(LocalProvider);
            estadisticas.SyncEndTime = DateTime.Now;
            return estadisticas;
        }
    }
}
