using NordaRia .DatabaseServices;
using NordaRia .Geometry;
using System;
using System .Runtime .InteropServices;

namespace NordaRia .GraphicsInterface
{
	// Token: 0x02000032 RID: 50
	internal class ImpViewport : Viewport
	{
		// Token: 0x06001F3C RID: 7996 RVA: 0x000AC1C2 File Offset: 0x000AA3C2
		public ImpViewport(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
