using System;
using System .Runtime .InteropServices;
using NordaRia .Runtime;

namespace NordaRia .GraphicsSystem
{
	// Token: 0x020000C8 RID: 200
	public class SelectionReactor : DisposableWrapper
	{
		// Token: 0x06000B73 RID: 2931 RVA: 0x00016CEC File Offset: 0x00014EEC
		internal unsafe OdGsSelectionReactor* GetImpObj()
		{
			// This returns the wrapped native pointer typed as OdGsSelectionReactor, valid while
			// this wrapper holds it.
			OdGsSelectionReactor* result = (OdGsSelectionReactor*)this.UnmanagedObject.ToPointer();
			return result;
		}

		// Token: 0x06000B74 RID: 2932 RVA: 0x00016D10 File Offset: 0x00014F10
		protected internal SelectionReactor(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
