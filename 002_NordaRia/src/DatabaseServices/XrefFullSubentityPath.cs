/*
 * Managed wrapper over a native OdDbXrefFullSubentPath that can write the path to a DXF filer
 * through Module1, either with a caller-chosen group-code offset or with offset 0.
 */
using System;
using NordaRia.Runtime;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
    [Wrapper("OdDbXrefFullSubentPath")]
    public partial class XrefFullSubentityPath : DisposableWrapper
    {
        protected internal XrefFullSubentityPath(IntPtr unmanagedPointer,
            [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdDbXrefFullSubentPath* GetImpObj()
        {
            return (OdDbXrefFullSubentPath*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Requires a non-null outputFiler, since its GetImpObj is called. groupCodeOffset passes
        /// to the native writer unchanged.
        /// </summary>
        public unsafe void DxfOut(DxfFiler outputFiler, int groupCodeOffset)
        {
            Module1.XrefFullSubentPathDxfOut(GetImpObj(), outputFiler.GetImpObj(), groupCodeOffset);
        }

        /// <summary>
        /// DxfOut(filer) equals DxfOut(filer, 0).
        /// </summary>
        public void DxfOut(DxfFiler outputFiler)
        {
            DxfOut(outputFiler, 0);
        }
    }
}
