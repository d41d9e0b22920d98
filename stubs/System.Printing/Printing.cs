// Stand-in for System.Printing (the Windows print-spooler API, absent from Mono): the local print
// server lists the installed printers as queues; a job's stream, once closed, is kept by the stand-in
// spooler (PrintQueue.SpooledJobs) with the bytes written to it.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Printing
{
    public class PrintServer
    {
    }

    public class LocalPrintServer : PrintServer
    {
        public PrintQueueCollection GetPrintQueues()
        {
            return new PrintQueueCollection(System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>().Select(n => new PrintQueue(n)));
        }
    }

    public class PrintQueueCollection : IEnumerable<PrintQueue>
    {
        private readonly List<PrintQueue> queues;
        internal PrintQueueCollection(IEnumerable<PrintQueue> queues) { this.queues = queues.ToList(); }
        public IEnumerator<PrintQueue> GetEnumerator() { return queues.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return queues.GetEnumerator(); }
    }

    public class PrintQueue
    {
        /// <summary>Every job whose stream was closed, in order.</summary>
        public static readonly List<PrintSystemJobInfo> SpooledJobs = new List<PrintSystemJobInfo>();

        internal PrintQueue(string name) { Name = name; }

        public string Name { get; private set; }

        public void Refresh() { }

        public PrintSystemJobInfo AddJob(string jobName)
        {
            return new PrintSystemJobInfo(this, jobName);
        }
    }

    public class PrintSystemJobInfo
    {
        internal PrintSystemJobInfo(PrintQueue queue, string name)
        {
            HostingPrintQueue = queue;
            Name = name;
            JobStream = new JobStreamBuffer(this);
        }

        public PrintQueue HostingPrintQueue { get; private set; }
        public string Name { get; private set; }
        public Stream JobStream { get; private set; }
        /// <summary>The bytes the job sent, once its stream is closed.</summary>
        public byte[] Data { get; private set; }

        private class JobStreamBuffer : MemoryStream
        {
            private readonly PrintSystemJobInfo job;
            public JobStreamBuffer(PrintSystemJobInfo job) { this.job = job; }

            protected override void Dispose(bool disposing)
            {
                if (disposing && job.Data == null)
                {
                    job.Data = ToArray();
                    lock (PrintQueue.SpooledJobs) PrintQueue.SpooledJobs.Add(job);
                }
                base.Dispose(disposing);
            }
        }
    }
}
