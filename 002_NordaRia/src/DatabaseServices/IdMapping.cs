/*
 * Managed wrapper around a native id mapping whose pointer is reached through GetImpObj. The
 * database properties and the enumerator each build a fresh wrapper from a native call on that
 * pointer.
 */
using NordaRia.Runtime;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdDbIdMapping")]
	public sealed class IdMapping : RXObject, IEnumerable
	{
		public unsafe Database DestinationDatabase
		{
			get
			{
				Database database;
				// Each read builds a new Database wrapper with autoDelete false, so two reads
				// never return the same object reference.
				IntPtr intPtr = new IntPtr((void*)Module1.GetDestinationDatabase(this.GetImpObj()));
				database = new Database(intPtr, false);
				return database;
			}
		}

		public unsafe Database OriginalDatabase
		{
			get
			{
				Database database;
				IntPtr intPtr = new IntPtr((void*)Module1.GetOriginalDatabase(this.GetImpObj()));
				database = new Database(intPtr, false);
				return database;
			}
		}

		internal IdMapping(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe IEnumerator GetEnumerator()
		{
			// The new native iterator is wrapped with true passed for autoDelete.
			return new IdMappingEnumerator(new IntPtr((void*)Module1.IdMappingNewIterator(this.GetImpObj())), true);
		}

		internal unsafe OdDbIdMapping* GetImpObj()
		{
			OdDbIdMapping* nativeValue;
			IntPtr unmanagedObject = base.UnmanagedObject;
			nativeValue = (OdDbIdMapping*)unmanagedObject.ToPointer();
			return nativeValue;
		}
	}
}
