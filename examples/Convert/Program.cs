using System;
using System.IO;
using OutsideIn;

namespace Convert
{
    /// <summary>
    /// Identifies a file and exports it to another format beside it.
    /// Usage: Convert &lt;file&gt; &lt;format&gt;, with a FileFormat name such as FI_PDF.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: Convert <file> <format, e.g. FI_PDF>");
                return 2;
            }
            FileInfo source = new FileInfo(args[0]);
            FileFormat format = (FileFormat)typeof(FileFormat).GetField(args[1]).GetValue(null);
            FileInfo destination = new FileInfo(source.FullName + "." + args[1].Substring(3).ToLowerInvariant());

            // On Linux the engine is reached over standard input and output.
            OutsideIn.OutsideIn.IPCMethodToUse = OutsideIn.OutsideIn.IPCMethodChoices.StandardIO;
            OutsideIn.OutsideIn.SetConfiguration(new OutsideInConfig { InstallLocation = new DirectoryInfo(Path.Combine(AppContext.BaseDirectory, "oi")) });
            using (Exporter exporter = OutsideIn.OutsideIn.NewLocalExporter())
            {
                Console.WriteLine("Format: " + exporter.Identify(source));
                exporter.SetSourceFile(source);
                exporter.SetDestinationFile(destination);
                exporter.SetDestinationFormat(format);
                exporter.Export();
                ExportStatus status = exporter.GetExportStatus();
                Console.WriteLine("Pages: " + status.PageCount);
                Console.WriteLine("Status: " + status.StatusFlags);
                Console.WriteLine("Written: " + destination.FullName);
            }
            OutsideIn.OutsideIn.Shutdown();
            return 0;
        }
    }
}
