using System;
using System .Runtime .InteropServices;
using NordaRia .Runtime;

namespace NordaRia .GraphicsInterface
{

	// Token: 0x0200007F RID: 127
	public class PathNode : DisposableWrapper
	{
		// Token: 0x06000715 RID: 1813 RVA: 0x0000C794 File Offset: 0x0000A994
		internal unsafe OdGiPathNode* GetImpObj()
		{
			// The delete override below is empty, so this wrapper never frees the native path
			// node, whatever autoDelete is.
			OdGiPathNode* result = (OdGiPathNode*)this.UnmanagedObject.ToPointer();
			return result;
		}

		// Token: 0x06000716 RID: 1814 RVA: 0x0000C7B8 File Offset: 0x0000A9B8
		protected internal PathNode(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		// Token: 0x06000717 RID: 1815 RVA: 0x0000C7C3 File Offset: 0x0000A9C3
		protected override void DeleteUnmanagedObject()
		{
		}
	}
}
