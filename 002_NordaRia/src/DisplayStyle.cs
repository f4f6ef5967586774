using System;
using System .Runtime .InteropServices;
using NordaRia .Runtime;

namespace NordaRia .GraphicsInterface
{
	// Token: 0x02000042 RID: 66
	[Wrapper("OdGiDisplayStyle")]
	public sealed partial class DisplayStyle : RXObject, ICloneable
	{
		// Token: 0x06000A7E RID: 2686 RVA: 0x000111A8 File Offset: 0x0000F3A8
		protected internal DisplayStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe DisplayStyle() : base((IntPtr)Module1.DisplayStyleCreate(), true)
		{
		}

		// Token: 0x06000A7F RID: 2687 RVA: 0x000111B4 File Offset: 0x0000F3B4
		public unsafe DisplayStyle Clone()
		{
			DisplayStyle displayStyle = null;
			DisplayStyle result;
			try
			{
				displayStyle = new DisplayStyle();
				// The first argument receives the copy. Set passes this first in the same way, so
				// the new instance's native style becomes a copy of this one.
				Module1.afum(displayStyle.GetImpObj(), this.GetImpObj());
				result = displayStyle;
			}
			finally
			{

			}
			// The clone is a new wrapper with its own native object, so changes to it do not reach
			// this style.
			return result;
		}

		// Token: 0x06000A80 RID: 2688 RVA: 0x00011210 File Offset: 0x0000F410
		object ICloneable.Clone()
		{
			// The non-generic ICloneable path delegates to the typed Clone.
			object result = this.Clone();
			return result;
		}

		// Token: 0x06000A81 RID: 2689 RVA: 0x00011228 File Offset: 0x0000F428
		internal DisplayStyle Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete)
		{
			DisplayStyle result = new DisplayStyle(unmanagedPointer, bAutoDelete);
			return result;
		}

		// Token: 0x06000A82 RID: 2690 RVA: 0x00011244 File Offset: 0x0000F444
		internal unsafe OdGiDisplayStyle* GetImpObj()
		{
			OdGiDisplayStyle* result = (OdGiDisplayStyle*)this.UnmanagedObject.ToPointer();
			return result;
		}

		// Token: 0x06000A83 RID: 2691 RVA: 0x00011268 File Offset: 0x0000F468
		public unsafe void Set(DisplayStyle style)
		{
			// This overwrites this style's native state with the state of style. It is the same
			// call Clone uses, with the target first.
			Module1.afum(this.GetImpObj(), style.GetImpObj());
		}
	}
}
