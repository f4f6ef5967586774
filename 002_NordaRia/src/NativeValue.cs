/*
 * Eight-byte value laid out like a native class, whose copy and release operations forward to
 * Module1's osnap point reference functions.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct NativeValue
{
	[SpecialName]
	public unsafe static void CopyFrom(NativeValue* target, NativeValue* source)
	{
		Module1.SetOsnapPointRefFromHandle(target, source);
	}

	[SpecialName]
	public unsafe static void Release(NativeValue* target)
	{
		Module1.ReleaseOsnapPointRef(target);
	}

	/// <summary>
	/// The struct's only field, a 64-bit value that gives the struct its eight-byte size.
	/// </summary>
	private long m_value;
}
