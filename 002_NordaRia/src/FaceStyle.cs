using System;
using System .Runtime .InteropServices;
using NordaRia .Runtime;

namespace NordaRia .GraphicsInterface
{

	// Token: 0x02000053 RID: 83
	[Wrapper("OdGiFaceStyle")]
	public sealed partial class FaceStyle : RXObject, ICloneable
	{
		// Token: 0x06000C7D RID: 3197 RVA: 0x0001526D File Offset: 0x0001346D
		protected internal FaceStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe FaceStyle() : base((IntPtr)Module1.FaceStyleCreate(), true)
		{
		}

		// Token: 0x06000C7E RID: 3198 RVA: 0x00014EB8 File Offset: 0x000130B8
		public unsafe FaceStyle Clone()
		{
			FaceStyle faceStyle = null;
			FaceStyle result;
			try
			{
				faceStyle = new FaceStyle();
				// The fresh instance is the first argument, so it receives a copy of this face
				// style.
				Module1.afvb(faceStyle.GetImpObj(), this.GetImpObj());
				result = faceStyle;
			}
			finally
			{
			}
			// The result owns a separate native object from the source.
			return result;
		}

		// Token: 0x06000C7F RID: 3199 RVA: 0x00012A90 File Offset: 0x00010C90
		internal static FaceStyle Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete)
		{
			FaceStyle result = new FaceStyle(unmanagedPointer, bAutoDelete);
			return result;
		}

		// Token: 0x06000C80 RID: 3200 RVA: 0x00014F14 File Offset: 0x00013114
		internal unsafe OdGiFaceStyle* GetImpObj()
		{
			OdGiFaceStyle* result = (OdGiFaceStyle*)this.UnmanagedObject.ToPointer();
			return result;
		}

		// Token: 0x06000C81 RID: 3201 RVA: 0x00014F38 File Offset: 0x00013138
		object ICloneable.Clone()
		{
			object result = this.Clone();
			return result;
		}

		// Token: 0x06000C83 RID: 3203 RVA: 0x00014F60 File Offset: 0x00013160
		public unsafe void Set(FaceStyle value)
		{
			// This overwrites this face style's native state with value's. It is the same call
			// Clone uses, with this as the target.
			Module1.afvb(this.GetImpObj(), value.GetImpObj());
		}
	}
}
