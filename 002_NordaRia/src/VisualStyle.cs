using System;
using System .Runtime .InteropServices;
using NordaRia .Runtime;

namespace NordaRia .GraphicsInterface
{

	// Token: 0x0200007B RID: 123
	[Wrapper("OdGiVisualStyle")]
	public class VisualStyle : RXObject
	{
		// Token: 0x060006B5 RID: 1717 RVA: 0x0000B680 File Offset: 0x00009880
		protected internal VisualStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		// Token: 0x060006B8 RID: 1720 RVA: 0x0000B6B8 File Offset: 0x000098B8
		public unsafe void ConfigureForType(VisualStyleType type)
		{
			// The enum is cast by numeric value, so every VisualStyleType member must have the
			// same number as its OdGiVisualStyle.Type counterpart.
			Module1.afwu(this.GetImpObj(), (OdGiVisualStyle.Type)type);
		}

		// Token: 0x060006B9 RID: 1721 RVA: 0x0000B6D4 File Offset: 0x000098D4
		internal static VisualStyle Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete)
		{
			VisualStyle result = new VisualStyle(unmanagedPointer, bAutoDelete);
			return result;
		}

		// Token: 0x060006BA RID: 1722 RVA: 0x0000B6F0 File Offset: 0x000098F0
		internal unsafe OdGiVisualStyle* GetImpObj()
		{
			// This returns the wrapped native pointer typed as OdGiVisualStyle.
			OdGiVisualStyle* result = (OdGiVisualStyle*)this.UnmanagedObject.ToPointer();
			return result;
		}
	}
}
