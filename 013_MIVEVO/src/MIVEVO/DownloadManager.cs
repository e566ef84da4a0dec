using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;

namespace MIVEVO
{
    /// <summary>
    /// Downloads the update information (update.txt) from the update address into a folder, and the
    /// package it names when that is not there yet. Runs in the background; the events come on the
    /// thread that called Start.
    /// </summary>
    internal class DownloadManager
    {
        public event EventHandler<AsyncCompletedEventArgs> onComplete;
        public event EventHandler<ProgressEventArgs> onProgress;

        private readonly BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };

        public DownloadManager()
        {
            worker.DoWork += (s, e) =>
            {
                var args = (string[])e.Argument;
                using (var client = new WebClient())
                {
                    string info = args[0] + "\\update.txt";
                    worker.ReportProgress(0, "Download " + args[1] + "/update.txt");
                    client.DownloadFile(args[1] + "/update.txt", info);
                    string package = File.ReadLines(info).Skip(2).FirstOrDefault();
                    if (!string.IsNullOrEmpty(package) && !File.Exists(args[0] + "\\" + package))
                    {
                        worker.ReportProgress(50, "Download " + args[1] + "/" + package);
                        client.DownloadFile(args[1] + "/" + package, args[0] + "\\" + package);
                    }
                }
            };
            worker.ProgressChanged += (s, e) => onProgress?.Invoke(this, new ProgressEventArgs((string)e.UserState, e.ProgressPercentage));
            worker.RunWorkerCompleted += (s, e) => onComplete?.Invoke(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, null));
        }

        public void Start(string folder, string url)
        {
            worker.RunWorkerAsync(new[] { folder, url });
        }
    }
}
