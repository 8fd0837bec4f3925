using System;
using System.IO;
using System.Windows.Forms;
using Talvavan.MBNDownloadUI;
using Talvavan.PCATApp.DeviceConfig;

namespace Example
{
    /// <summary>
    /// Plays the host program: opens the dialogs in turn on the input of its command line
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Example.exe &lt;max bytes&gt; &lt;used bytes&gt; &lt;mbn count&gt; &lt;mbn file name&gt; &lt;report file&gt;
        /// </summary>
        /// <param name="args">the command line</param>
        [STAThread]
        public static void Main(string[] args)
        {
            long maxStorage = long.Parse(args[0]);
            long usageStorage = long.Parse(args[1]);
            long mBNCount = long.Parse(args[2]);

            MBNStorageUI storage = new MBNStorageUI(maxStorage, usageStorage, mBNCount);
            storage.SetNotifyChangeMBNTypeCallback(delegate (MBNType mBNType) { Console.WriteLine("MBN configuration: " + mBNType); });
            storage.UpdateStorageProperty(maxStorage, usageStorage, mBNCount);
            Console.WriteLine("MBNStorageUI: " + storage.ShowDialog());

            SelectSubId selectSubId = new SelectSubId();
            selectSubId.SetMBNName(args[3]);
            Console.WriteLine("SelectSubId: " + selectSubId.ShowDialog() + ", subscription id " + selectSubId.GetSelectedSubcriptionId());

            ValidationReport report = new ValidationReport(File.ReadAllText(args[4]), Path.GetFileNameWithoutExtension(args[3]));
            report.ShowDialog();
        }
    }
}
