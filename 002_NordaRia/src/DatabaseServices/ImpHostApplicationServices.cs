/*
 * Concrete host services over a native OdDbHostAppServices pointer; FindFile sends the name, the
 * database's native object and the hint to native lookup and copies the returned characters into a
 * new managed string.
 */
using NordaRia.Runtime;
using System;

namespace NordaRia.DatabaseServices
{
	internal class ImpHostApplicationServices : HostApplicationServices
	{
		internal ImpHostApplicationServices(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)	{}

		public unsafe override String FindFile(String fileName, Database database, FindFileHint hint)
		{
			return new String(Module1.GetStringChars(Module1.HostAppServicesFindFile((OdDbHostAppServices*)GetImpObj(), fileName, database.GetImpObj(), hint)));
		}
	}

}
