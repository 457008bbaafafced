using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BELTETRA.Tests
{
    /// <summary>
    /// Each test starts on new database files: |DataDirectory| points at a new folder.
    /// </summary>
    public abstract class NewDatabase : IDisposable
    {
        private readonly string _folder;

        protected NewDatabase()
        {
            _folder = Path.Combine(Path.GetTempPath(), "beltetra-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_folder);
            // |DataDirectory| in ADO.NET connection strings resolves from this AppDomain value, so
            // each test's database files land in its own new folder.
            AppDomain.CurrentDomain.SetData("DataDirectory", _folder);
        }

        public virtual void Dispose()
        {
            // The deletion is recursive, so the folder goes with everything created inside it.
            Directory.Delete(_folder, true);
        }
    }
}
