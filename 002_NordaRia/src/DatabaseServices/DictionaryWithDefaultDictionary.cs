/*
 * Wraps a native dictionary-with-default object as a DBDictionary subclass; it adds only a typed
 * GetImpObj, and all dictionary behaviour comes from the base class.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[DefaultMember("Item")]
	[Wrapper("OdDbDictionaryWithDefault")]
	public class DictionaryWithDefaultDictionary : DBDictionary
	{
		internal unsafe OdDbDictionaryWithDefault* GetImpObj()
		{
			return (OdDbDictionaryWithDefault*)((IntPtr)this.UnmanagedObject).ToPointer();
		}

		protected internal DictionaryWithDefaultDictionary(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
