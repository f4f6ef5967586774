using System;
using System .Runtime .InteropServices;
using NordaRia .Runtime;

namespace NordaRia .GraphicsSystem
{

	// Token: 0x020000C9 RID: 201
	public struct DrawableDesc
	{
		// Token: 0x1700042E RID: 1070
		// (get) Token: 0x06000B7E RID: 2942 RVA: 0x00016E0A File Offset: 0x0001500A
		public IntPtr PersistId
		{
			get
			{
				IntPtr result = this.persistId;
				return result;
			}
		}

		// Token: 0x1700042F RID: 1071
		// (get) Token: 0x06000B7F RID: 2943 RVA: 0x00016E24 File Offset: 0x00015024
		// (set) Token: 0x06000B80 RID: 2944 RVA: 0x00016E36 File Offset: 0x00015036
		public uint DrawableFlags
		{
			get
			{
				uint result = this.nDrawableFlags;
				return result;
			}
			set
			{
				// Assigning any value other than the current one throws. In practice this flag
				// word is read-only from managed code.
				bool flag = value != this.nDrawableFlags;
				if (flag)
				{
					throw new NordaRia.Runtime.Exception();
				}
			}
		}

		// Token: 0x17000430 RID: 1072
		// (get) Token: 0x06000B81 RID: 2945 RVA: 0x00016E5C File Offset: 0x0001505C
		// (set) Token: 0x06000B82 RID: 2946 RVA: 0x00016E8C File Offset: 0x0001508C
		public uint DrawableDescFlags
		{
			get
			{
				uint result = this.nDrawableDescFlags;
				return result;
			}
			set
			{
				// This setter also only accepts the value already stored, so change individual
				// bits through the Marked* properties.
				bool flag = value != this.nDrawableDescFlags;
				if (flag)
				{
					throw new NordaRia.Runtime.Exception();
				}
			}
		}

		// Token: 0x17000431 RID: 1073
		// (get) Token: 0x06000B83 RID: 2947 RVA: 0x00016EB2 File Offset: 0x000150B2
		// (set) Token: 0x06000B84 RID: 2948 RVA: 0x00016ED0 File Offset: 0x000150D0
		public bool MarkedToSkip
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				// Bit 0x1 of the descriptor flags holds the skip mark.
				if ((this.nDrawableDescFlags & 1U) != 0U)
				{
					result = true;
				}
				else
				{
					result = false;
				}
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				bool flag = value;
				if (flag)
				{
					uint num = this.nDrawableDescFlags | 1U;
					this.nDrawableDescFlags = num;
				}
				else
				{
					// 4294967294 is ~1U, so this clears only bit 0 and leaves the other bits
					// intact. For example, 0x7 becomes 0x6.
					uint num2 = this.nDrawableDescFlags & 4294967294U;
					this.nDrawableDescFlags = num2;
				}
			}
		}

		// Token: 0x17000432 RID: 1074
		// (get) Token: 0x06000B85 RID: 2949 RVA: 0x00016F00 File Offset: 0x00015100
		// (set) Token: 0x06000B86 RID: 2950 RVA: 0x00016F1E File Offset: 0x0001511E
		public bool MarkedBySelection
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				// Bit 0x2 holds the selection mark.
				if ((this.nDrawableDescFlags & 2U) != 0U)
				{
					result = true;
				}
				else
				{
					result = false;
				}
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				bool flag = value;
				if (flag)
				{
					uint num = this.nDrawableDescFlags | 2U;
					this.nDrawableDescFlags = num;
				}
				else
				{
					// 4294967293 is ~2U, so this clears only bit 1. For example, 0x7 becomes 0x5.
					uint num2 = this.nDrawableDescFlags & 4294967293U;
					this.nDrawableDescFlags = num2;
				}
			}
		}

		// Token: 0x17000433 RID: 1075
		// (get) Token: 0x06000B87 RID: 2951 RVA: 0x00016F4E File Offset: 0x0001514E
		// (set) Token: 0x06000B88 RID: 2952 RVA: 0x00016F6C File Offset: 0x0001516C
		public bool MarkedBySubSelection
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				// Bit 0x4 holds the sub-selection mark.
				if ((this.nDrawableDescFlags & 4U) != 0U)
				{
					result = true;
				}
				else
				{
					result = false;
				}
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				bool flag = value;
				if (flag)
				{
					uint num = this.nDrawableDescFlags | 4U;
					this.nDrawableDescFlags = num;
				}
				else
				{
					// 4294967291 is ~4U, so this clears only bit 2.
					uint num2 = this.nDrawableDescFlags & 4294967291U;
					this.nDrawableDescFlags = num2;
				}
			}
		}

		// Token: 0x17000434 RID: 1076
		// (get) Token: 0x06000B89 RID: 2953 RVA: 0x00016F9C File Offset: 0x0001519C
		// (set) Token: 0x06000B8A RID: 2954 RVA: 0x00016FBA File Offset: 0x000151BA
		public bool MarkedByGeometry
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				// Bit 0x8 holds the geometry mark.
				if ((this.nDrawableDescFlags & 8U) != 0U)
				{
					result = true;
				}
				else
				{
					result = false;
				}
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				bool flag = value;
				if (flag)
				{
					uint num = this.nDrawableDescFlags | 8U;
					this.nDrawableDescFlags = num;
				}
				else
				{
					// 4294967287 is ~8U, so this clears only bit 3.
					uint num2 = this.nDrawableDescFlags & 4294967287U;
					this.nDrawableDescFlags = num2;
				}
			}
		}

		// Token: 0x17000435 RID: 1077
		// (get) Token: 0x06000B8B RID: 2955 RVA: 0x00016FEA File Offset: 0x000151EA
		// (set) Token: 0x06000B8C RID: 2956 RVA: 0x00017008 File Offset: 0x00015208
		public bool MarkedBySubGeometry
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				// Bit 0x10 holds the sub-geometry mark.
				if ((this.nDrawableDescFlags & 16U) != 0U)
				{
					result = true;
				}
				else
				{
					result = false;
				}
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				bool flag = value;
				if (flag)
				{
					uint num = this.nDrawableDescFlags | 16U;
					this.nDrawableDescFlags = num;
				}
				else
				{
					// 4294967279 is ~16U, so this clears only bit 4.
					uint num2 = this.nDrawableDescFlags & 4294967279U;
					this.nDrawableDescFlags = num2;
				}
			}
		}

		// Token: 0x17000436 RID: 1078
		// (get) Token: 0x06000B8D RID: 2957 RVA: 0x00017038 File Offset: 0x00015238
		// (set) Token: 0x06000B8E RID: 2958 RVA: 0x00017056 File Offset: 0x00015256
		public bool MarkedToBreak
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				// Bit 0x20 holds the break mark.
				if ((this.nDrawableDescFlags & 32U) != 0U)
				{
					result = true;
				}
				else
				{
					result = false;
				}
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				bool flag = value;
				if (flag)
				{
					uint num = this.nDrawableDescFlags | 32U;
					this.nDrawableDescFlags = num;
				}
				else
				{
					// 4294967263 is ~32U, so this clears only bit 5. Each Marked* setter touches
					// exactly one bit, so the marks are independent of one another.
					uint num2 = this.nDrawableDescFlags & 4294967263U;
					this.nDrawableDescFlags = num2;
				}
			}
		}

		// Token: 0x04000313 RID: 787
		internal IntPtr pParent;

		// Token: 0x04000314 RID: 788
		internal IntPtr persistId;

		// Token: 0x04000315 RID: 789
		internal IntPtr pTransientDrawable;

		// Token: 0x04000316 RID: 790
		internal uint nDrawableFlags;

		// Token: 0x04000317 RID: 791
		internal uint nDrawableDescFlags;
	}
}
