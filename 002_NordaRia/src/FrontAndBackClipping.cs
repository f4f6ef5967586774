using System;
using System .Runtime .InteropServices;
using System .Runtime .CompilerServices;
using NordaRia .Geometry;

namespace NordaRia .GraphicsInterface
{
	// Token: 0x0200008B RID: 139
	public struct FrontAndBackClipping
	{
		// Token: 0x060007F4 RID: 2036 RVA: 0x0000DCE5 File Offset: 0x0000BEE5
		public FrontAndBackClipping([MarshalAs(UnmanagedType.U1)] bool clipFront, [MarshalAs(UnmanagedType.U1)] bool clipBack, double front, double back)
		{
			// The clip flags and distances are stored exactly as given; the struct is immutable
			// after construction.
			this.m_clipFront = clipFront;
			this.m_clipBack = clipBack;
			this.m_front = front;
			this.m_back = back;
		}

		// Token: 0x1700032D RID: 813
		// (get) Token: 0x060007F5 RID: 2037 RVA: 0x0000DD00 File Offset: 0x0000BF00
		public bool ClipFront
		{
			[return: MarshalAs(UnmanagedType.U1)] get
			{
				bool result = this.m_clipFront;
				return result;
			}
		}

		// Token: 0x1700032E RID: 814
		// (get) Token: 0x060007F6 RID: 2038 RVA: 0x0000DD18 File Offset: 0x0000BF18
		public bool ClipBack
		{
			[return: MarshalAs(UnmanagedType.U1)] get
			{
				bool result = this.m_clipBack;
				return result;
			}
		}

		// Token: 0x1700032F RID: 815
		// (get) Token: 0x060007F7 RID: 2039 RVA: 0x0000DD30 File Offset: 0x0000BF30
		public double Front
		{
			get
			{
				double result = this.m_front;
				return result;
			}
		}

		// Token: 0x17000330 RID: 816
		// (get) Token: 0x060007F8 RID: 2040 RVA: 0x0000DD48 File Offset: 0x0000BF48
		public double Back
		{
			get
			{
				double result = this.m_back;
				return result;
			}
		}

		// Token: 0x060007F9 RID: 2041 RVA: 0x0000DD60 File Offset: 0x0000BF60
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsEqualTo(FrontAndBackClipping a, Tolerance tolerance)
		{
			bool result;
			// Both flags must match exactly, while each distance only has to differ by less than
			// tolerance.EqualPoint. For example, with EqualPoint 1e-10, front distances 1.0 and
			// 1.00000000005 compare equal. The comparison is strict, so a difference of exactly
			// EqualPoint is unequal.
			if (this.m_clipBack == a.m_clipBack && this.m_clipFront == a.m_clipFront && Math.Abs(this.m_front - a.m_front) < tolerance.EqualPoint && Math.Abs(this.m_back - a.m_back) < tolerance.EqualPoint)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		// Token: 0x060007FA RID: 2042 RVA: 0x0000DDDC File Offset: 0x0000BFDC
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsEqualTo(FrontAndBackClipping a)
		{
			bool result;
			// This overload compares using Tolerance.Global.
			result = this.IsEqualTo(a, Tolerance.Global);
			return result;
		}

		// Token: 0x060007FB RID: 2043 RVA: 0x0000DE00 File Offset: 0x0000C000
		public override int GetHashCode()
		{
			int result;
			result = base.GetHashCode();
			return result;
		}

		// Token: 0x060007FD RID: 2045 RVA: 0x0000DE30 File Offset: 0x0000C030
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(FrontAndBackClipping a, FrontAndBackClipping b)
		{
			bool result;
			// Equality is tolerance-based, so two values can compare equal here even when their
			// fields are not bit-identical.
			result = a.IsEqualTo(b, Tolerance.Global);
			return result;
		}

		// Token: 0x060007FE RID: 2046 RVA: 0x0000DE58 File Offset: 0x0000C058
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(FrontAndBackClipping a, FrontAndBackClipping b)
		{
			bool result;
			// This is always the negation of == under the same global tolerance.
			if (!a.IsEqualTo(b, Tolerance.Global))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		// Token: 0x0400020E RID: 526
		internal bool m_clipFront;

		// Token: 0x0400020F RID: 527
		internal bool m_clipBack;

		// Token: 0x04000210 RID: 528
		internal double m_front;

		// Token: 0x04000211 RID: 529
		internal double m_back;
	}
}
