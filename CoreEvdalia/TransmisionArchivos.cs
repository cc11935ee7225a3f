/*
 * Downloads one file over a WebRequest into memory and then writes it into a target folder,
 * reporting progress through the static bytesDownloaded event. The event fires once before reading
 * starts, once after each block of up to 1024 bytes, and once more at the end, and it always
 * carries the same ByteArgs object. downloadFromWeb returns true on success and false on any
 * exception.
 */
using System;
using System.Linq;

using System.Net;
using System.IO;
using System.Windows.Forms;

namespace CoreEvdalia
{
    /// <summary>
    /// Carries byte counts for a download; one instance is reused and changed for every event
    /// raised during a single download.
    /// </summary>
    public class ByteArgs : EventArgs
    {
        private int _downloaded;
        private int _total;

        public int downloaded
        {
            get { return _downloaded; }
            set { _downloaded = value; }
        }
        public int total
        {
            get { return _total; }
            set { _total = value; }
        }
    }

    /// <summary>
    /// Handlers get only the progress arguments, with no sender.
    /// </summary>
    public delegate void BytesDownloadedEventHandler(ByteArgs e);

    class WebData
    {
        #region eventos
        /// <summary>
        /// Static, so subscribers receive progress from every download started by any caller.
        /// </summary>
        public static event BytesDownloadedEventHandler bytesDownloaded;
        #endregion
        /// <summary>
        /// Download a file from a web site
        /// </summary>
        /// <param name="URL">http://127.0.0.1:80/Logs</param>
        /// <param name="file">Server.rar</param>
        /// <param name="targetFolder">C:/Evdalia</param>
        /// <returns></returns>
        public static bool downloadFromWeb(string URL, string file, string targetFolder)
        {
            try
            {
                byte[] fileData = new byte[0];

                // URL and file are joined exactly as given with no separator added, so URL has to
                // end with one for file to become a separate path segment.
                WebRequest wRequest = WebRequest.Create(URL + file);
                WebResponse wResponse = wRequest.GetResponse();
                Stream s = wResponse.GetResponseStream();

                byte[] block = new byte[1024];
                // ContentLength is -1 when the server sends no length, and then total is -1 for
                // every event.
                int totSize = (int)wResponse.ContentLength;
                ByteArgs args = new ByteArgs();

                args.downloaded = 0;
                args.total = totSize;

                if (bytesDownloaded != null)
                    bytesDownloaded(args);

                MemoryStream memStream = new MemoryStream();

                while (true)
                {
                    int bytesSize = s.Read(block, 0, block.Length);

                    // Read returns 0 only at the end of the stream, so the final event sets
                    // downloaded to totSize.
                    if (bytesSize == 0)
                    {
                        args.downloaded = totSize;
                        args.total = totSize;

                        if (bytesDownloaded != null)
                            bytesDownloaded(args);

                        break;
                    }

                    memStream.Write(block, 0, bytesSize);

                    args.downloaded += bytesSize;
                    args.total = totSize;

                    if (bytesDownloaded != null)
                        bytesDownloaded(args);
                }
                // The whole file is held in memory, then written to targetFolder under the name
                // file, replacing any existing file with that name.
                fileData = memStream.ToArray();


                s.Close();
                memStream.Close();

                File.WriteAllBytes(Path.Combine(targetFolder, file), fileData);

                return true;
            }
            catch (Exception)
            {
                // Any failure, whether in the request, the read or the write, is reported only as
                // false, with no details.
                return false;
            }
        }
    }
}
