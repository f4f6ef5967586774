/*
 * Sealed concrete subclass of the abstract ObjectContextCollection that only forwards the native
 * pointer and autoDelete flag to its base.
 */
using NordaRia.Runtime;
using System;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
	internal sealed class ImpObjectContextCollection : ObjectContextCollection
	{
		protected internal ImpObjectContextCollection(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
