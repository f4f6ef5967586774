using System;
using System .Runtime .InteropServices;
using NordaRia .Runtime;

namespace NordaRia .GraphicsInterface
{

	// Token: 0x02000050 RID: 80
	[Wrapper("OdGiVariant")]
	public sealed class Variant : RXObject
	{
		// Token: 0x06000C22 RID: 3106 RVA: 0x00013A30 File Offset: 0x00011C30
		internal Variant(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		// Token: 0x06000C23 RID: 3107 RVA: 0x00013A3C File Offset: 0x00011C3C
		internal unsafe OdGiVariant* GetImpObj()
		{
			// This returns the wrapped native pointer typed as OdGiVariant, valid only while this
			// wrapper holds it.
			OdGiVariant* result = (OdGiVariant*)this.UnmanagedObject.ToPointer();
			return result;
		}
	}
}
