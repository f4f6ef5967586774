/*
 * Sealed concrete subclass of ObjectContextCollectionEnumerator, created by
 * ObjectContextCollection.GetEnumerator with autoDelete true; it adds no behavior of its own.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	internal sealed class ImpObjectContextCollectionEnumerator : ObjectContextCollectionEnumerator
	{
		protected internal ImpObjectContextCollectionEnumerator(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
