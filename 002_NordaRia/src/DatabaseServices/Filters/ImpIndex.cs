/*
 * Concrete internal subclass of the abstract Index, so that a native index pointer can be wrapped;
 * it only forwards its constructor arguments.
 */
using System;

using NordaRia.Runtime;

namespace NordaRia.DatabaseServices.Filters
{
	internal class ImpIndex : Index
	{
		internal ImpIndex(IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)	{}
	}

}
