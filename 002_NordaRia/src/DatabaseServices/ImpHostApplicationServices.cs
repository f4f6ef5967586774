using NordaRia.Runtime;
using System;

namespace NordaRia.DatabaseServices
{
	internal class ImpHostApplicationServices : HostApplicationServices
	{
		/// <summary>
		/// Concrete wrapper for native host services when no managed subclass is supplied.
		/// </summary>
		internal ImpHostApplicationServices(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)	{}
	}

}
