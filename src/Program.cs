/*
 * Connects directly to the given host and database, takes a lock on the library, fetches the
 * EnLohn global project data and calls DoUploadHybrid with the year, date and note; with fewer
 * than four arguments it does nothing.
 */
using RConnect.Definitions;
using RConnect.Definitions.Enums;
using RConnect.Definitions.Lohn;
using System;

namespace UploadPZ
{
    internal class Program
    {
        static void Main(string[] args)
        {
            if (args.Length >= 4)
            {
                string host = args[0];
                string db = args[1];
                // int.Parse and DateTime.Parse throw on malformed year or date text.
                int jahr = int.Parse(args[2]);
                DateTime datei = DateTime.Parse(args[3]);
                string note = args.Length > 4 ? args[4] : string.Empty;


                IBOLibrary lib = ResourceConnection.ConnectToLibrary(
                         ResourceConnection.ConnectionType.Direct,
                         string.Empty, string.Empty,
                         new DatabaseInformation(host, db), OpenMode.None);

                if (lib != null)
                {
                    using (IContext ctx = lib.Lock())
                    {
                        // The as cast yields null for other types, so nothing is uploaded.
                        var lohn = lib.GetGlobalProjectData(ProjektSachgebiet.EnLohn, 0) as ILohnGlobal;
                        if (lohn != null)
                        {
                            lohn.DoUploadHybrid(jahr, datei, note);
                        }
                    }
                    // The lock context is already disposed by the using block here.
                    lib.Dispose();
                    lib = null;
                }
            }
        }
    }
}
