using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// Represents a collection of Entity objects with arbitrary membership.
    /// </summary>
    [Wrapper("AcDbGroup")]
    public class Group : DBObject
    {
        internal unsafe OdDbGroup* GetImpObj()
        {
            return (OdDbGroup*)UnmanagedObject.ToPointer();
        }

        protected internal Group(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
