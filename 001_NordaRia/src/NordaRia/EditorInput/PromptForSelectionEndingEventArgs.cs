/*
 * Carries the state of a selection prompt that is ending: the raw integer flags cast to
 * SelectionFlags and a SelectionSetDelayMarshalled that wraps the native selection set and
 * service. Both are exposed read-only, and disposal follows the same Dispose(true) pattern.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NordaRia.EditorInput
{
    public sealed class PromptForSelectionEndingEventArgs : EventArgs, IDisposable
    {
        private SelectionFlags mFlags;
        private SelectionSetDelayMarshalled mpSelection;
        private unsafe GcEdSelectionSetService *mpSelSetService;

        internal unsafe PromptForSelectionEndingEventArgs(Gcad.PromptStatus returnStatus, int ssgetFlags,
            GcEdSelectionSetService* service, dg* selectionSet)
        {
            // The cast keeps the integer value unchanged, so no bit is checked or dropped here.
            mFlags = (SelectionFlags)ssgetFlags;
            mpSelection = new SelectionSetDelayMarshalled(selectionSet, service, true);
            mpSelSetService = service;
        }

        public void AddSubEntity(SelectedSubObject value)
        {
           
        }

        public SelectionFlags Flags
        {
            get { return mFlags; }
        }

        public SelectionSet Selection
        {
            // The wrapper is returned as a SelectionSet, so it must derive from or convert to that
            // type.
            get { return mpSelection; }
        }

        #region IDisposable Members
        private void InternalDispose()
        {
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) InternalDispose();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
