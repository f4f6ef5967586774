/*
 * A concrete Entity whose only member passes its constructor arguments to the base.
 */
using System;

namespace NordaRia.DatabaseServices
{
	internal sealed class ImpEntity : Entity
	{
		protected internal ImpEntity(IntPtr unmanagedObjPtr, bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
