/*
 * Wraps a native text style record and packs two native boolean settings into one byte, bit 2 and
 * bit 4, for reading and writing.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[Wrapper("AcDbTextStyleTableRecord")]
	public class TextStyleTableRecord : SymbolTableRecord
	{
		internal unsafe OdDbTextStyleTableRecord* GetImpObj()
		{
			return (OdDbTextStyleTableRecord*)((IntPtr)this.UnmanagedObject).ToPointer();
		}

		protected internal TextStyleTableRecord(IntPtr obj, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(obj, autoDelete)
		{
		}

		public unsafe byte FlagBits
		{
			get
			{
				byte b = 0;
				// All other bits always read as zero.
				if (Module1.aiqh(this.GetImpObj()))
				{
					b |= 2;
				}
				if (Module1.aiqj(this.GetImpObj()))
				{
					b |= 4;
				}
				return b;
			}
			set
			{
				sbyte b;
				// Bits other than 2 and 4 are ignored: 6 turns both settings on, and 1 turns both
				// off.
				if ((value & 2) != 0)
				{
					b = 1;
				}
				else
				{
					b = 0;
				}
				Module1.aiqi(this.GetImpObj(), b != 0);
				sbyte b2;
				if ((value & 4) != 0)
				{
					b2 = 1;
				}
				else
				{
					b2 = 0;
				}
				Module1.aiqk(this.GetImpObj(), b2 != 0);
			}
		}
	}
}
