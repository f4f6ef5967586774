/*
 * Wraps a native layer table, adding two managed flags, skip-hidden and skip-reconciled, to the
 * SymbolTable wrapper. The IncludingHidden and SkippingReconciled properties return copies with
 * one flag changed, and the overridden Copy preserves both flags so that the views can be chained.
 */
namespace NordaRia.DatabaseServices
{
    using NordaRia.Runtime;
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [Wrapper("AcDbLayerTable")]
    [DefaultMember("Item")]
    public sealed class LayerTable : SymbolTable
    {
        /// <summary>
        /// Defaults to true; IncludingHidden returns a copy with it set to false.
        /// </summary>
        private bool m_skipHidden;
        /// <summary>
        /// Defaults to false; SkippingReconciled returns a copy with it set to true.
        /// </summary>
        private bool m_skipReconciled;

        internal unsafe OdDbLayerTable* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            return (OdDbLayerTable*) unmanagedObject.ToPointer();
        }

        /// <summary>
        /// As in other wrappers, the finally block disposes the base object if field setup throws.
        /// </summary>
        internal LayerTable(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
            bool flag = false;
            try
            {
                this.m_skipHidden = true;
                this.m_skipReconciled = false;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        private protected sealed override SymbolTable Copy()
        {
            LayerTable table = null;
            // base.Copy builds the new wrapper; both flags are then copied, because the base class
            // does not know about them.
            table = (LayerTable) base.Copy();
            table.m_skipHidden = this.m_skipHidden;
            table.m_skipReconciled = this.m_skipReconciled;
            return (SymbolTable) table;
        }

        public unsafe void GenerateUsageData()
        {
            // Passes the native layer table pointer straight to Module1.ahwu.
            Module1.ahwu(this.GetImpObj());
        }

        public LayerTable IncludingHidden
        {
            get
            {
                LayerTable table = null;
                // Copies first so the current view keeps its own flags; chaining
                // IncludingHidden.SkippingReconciled clears skip-hidden and then sets
                // skip-reconciled on a second copy.
                table = (LayerTable) this.Copy();
                table.m_skipHidden = false;
                return table;
            }
        }

        public LayerTable SkippingReconciled
        {
            get
            {
                LayerTable table = null;
                table = (LayerTable) this.Copy();
                table.m_skipReconciled = true;
                return table;
            }
        }
    }
}
