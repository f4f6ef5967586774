/*
 * A concrete internal subclass of the abstract ObjectContext, so a native object context pointer
 * can be wrapped when no more specific type applies.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	internal class ImpObjectContext : ObjectContext
	{
		protected internal ImpObjectContext(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
