using System;
using System .Runtime .InteropServices;
using NordaRia .Runtime;
namespace NordaRia .GraphicsInterface
{
    [Wrapper("OdGiEdgeStyle")]
    public sealed partial class EdgeStyle : RXObject, ICloneable
    {
        // Token: 0x06000ACC RID: 2764 RVA: 0x00011C24 File Offset: 0x0000FE24
        protected internal EdgeStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public unsafe EdgeStyle() : base((IntPtr)Module1.EdgeStyleCreate(), true)
        {
        }

        public unsafe EdgeStyle Clone()
        {
            // A new native style receives a copy of this one through the same call Set uses.
            EdgeStyle edgeStyle = new EdgeStyle();
            Module1.actd(edgeStyle.GetImpObj(), this.GetImpObj());
            return edgeStyle;
        }

        // Token: 0x06000ACD RID: 2765 RVA: 0x00011C30 File Offset: 0x0000FE30
        internal static EdgeStyle Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete)
        {
            EdgeStyle result = new EdgeStyle(unmanagedPointer, bAutoDelete);
            return result;
        }

        // Token: 0x06000ACE RID: 2766 RVA: 0x00011C4C File Offset: 0x0000FE4C
        internal unsafe OdGiEdgeStyle* GetImpObj()
        {
            // This returns the wrapped native pointer typed as OdGiEdgeStyle.
            OdGiEdgeStyle* result = (OdGiEdgeStyle*)this.UnmanagedObject.ToPointer();
            return result;
        }

        // Token: 0x06000ACF RID: 2767 RVA: 0x00011C70 File Offset: 0x0000FE70
        object ICloneable.Clone()
        {
            // The interface Clone delegates to the typed Clone declared in the other part of this
            // partial class.
            object result = this.Clone();
            return result;
        }

        // Token: 0x06000AD1 RID: 2769 RVA: 0x00011C98 File Offset: 0x0000FE98
        public unsafe void Set(EdgeStyle style)
        {
            // This copies style into this instance. The target is passed first, matching the
            // argument order the other style wrappers use.
            Module1.actd(this.GetImpObj(), style.GetImpObj());
        }
    }
}
