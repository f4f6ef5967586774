using System;
using System .Collections .Generic;
using System .Drawing;
using System .Runtime .InteropServices;

namespace NordaRia .GraphicsSystem
{
	// Token: 0x020000EE RID: 238
	public class ImpDevice : Device
	{
		// Token: 0x06000C62 RID: 3170 RVA: 0x0001A9D6 File Offset: 0x00018BD6
		protected internal ImpDevice(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
