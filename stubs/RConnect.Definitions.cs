// Stand-in for the payroll host's library: it connects nowhere and prints the upload it is asked for.
using RConnect.Definitions.Enums;
using RConnect.Definitions.Lohn;
using System;

namespace RConnect.Definitions.Enums
{
    public enum OpenMode { None }
    public enum ProjektSachgebiet { EnLohn }
}

namespace RConnect.Definitions.Lohn
{
    public interface ILohnGlobal
    {
        void DoUploadHybrid(int jahr, DateTime datei, string note);
    }
}

namespace RConnect.Definitions
{
    public interface IContext : IDisposable;

    public interface IBOLibrary : IDisposable
    {
        IContext Lock();
        object GetGlobalProjectData(ProjektSachgebiet gebiet, int nummer);
    }

    public record DatabaseInformation(string Host, string Db);

    public static class ResourceConnection
    {
        public enum ConnectionType { Direct }

        public static IBOLibrary ConnectToLibrary(ConnectionType type, string user, string password,
            DatabaseInformation database, OpenMode mode)
        {
            return new Library();
        }

        class Library : IBOLibrary, IContext, ILohnGlobal
        {
            public IContext Lock() => this;
            public object GetGlobalProjectData(ProjektSachgebiet gebiet, int nummer) => this;
            public void Dispose()
            {
            }

            public void DoUploadHybrid(int jahr, DateTime datei, string note) =>
                Console.WriteLine($"upload {jahr} {datei:yyyy-MM-dd} {note}");
        }
    }
}
