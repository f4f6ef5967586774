/*
 * Wraps two native section objects. SectionManager enumerates its sections by requesting a new
 * native iterator on each GetEnumerator call and wrapping it in a SectionManagerIterator with
 * autoDelete set to true. SectionSettings only exposes its native pointer.
 */
using System;
using System.Collections;
using NordaRia.Geometry;
using NordaRia.Runtime;
#pragma warning disable 1591

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdDbSectionManager")]
	public partial class SectionManager : DBObject, IEnumerable
	{
		internal unsafe OdDbSectionManager* GetImpObj()
		{
			OdDbSectionManager* ptr = (OdDbSectionManager*)(UnmanagedObject).ToPointer();
			return ptr;
		}

		protected internal SectionManager(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe IEnumerator GetEnumerator()
		{
			return new SectionManagerIterator(new IntPtr(Module1.SectionManagerNewIterator(GetImpObj())), true);
		}
	}

	[Wrapper("OdDbSectionSettings")]
	public class SectionSettings : DBObject
	{
		internal unsafe OdDbSectionSettings* GetImpObj()
		{
			OdDbSectionSettings* ptr = (OdDbSectionSettings*)(UnmanagedObject).ToPointer();
			return ptr;
		}

		protected internal SectionSettings(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
