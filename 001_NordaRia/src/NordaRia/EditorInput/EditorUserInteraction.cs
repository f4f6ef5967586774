/*
 * Gives the partial EditorUserInteraction class its disposal path: Dispose() calls Dispose(true),
 * which runs InternalDispose and so End(), then suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace NordaRia.EditorInput
{
    public sealed partial class EditorUserInteraction : IDisposable
    {
        private unsafe HWND__* m_pWnd;
        private bool m_bShow;
        private Editor m_editor;

       
        private void InternalDispose()
        {
            End();
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // A false argument does nothing, so End() runs only through the public Dispose().
            if (disposing) InternalDispose();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
