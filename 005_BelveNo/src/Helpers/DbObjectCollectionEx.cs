using System;
using NordaRia.DatabaseServices;

namespace BelveNo.Helpers
{
    /// <summary>
    /// A collection of temporary objects (such as those an explode makes) that disposes them all.
    /// </summary>
    internal class DbObjectCollectionEx : IDisposable
    {
        public DBObjectCollection Objects { get; } = new DBObjectCollection();

        public void Dispose()
        {
            foreach (DBObject obj in Objects)
                obj.Dispose();
            Objects.Dispose();
        }
    }
}
