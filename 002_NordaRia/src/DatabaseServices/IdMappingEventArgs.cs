/*
 * Immutable event payload carrying one IdMapping reference, set by the internal constructor and
 * returned unchanged.
 */
using System;

namespace NordaRia.DatabaseServices
{
	public sealed class IdMappingEventArgs : EventArgs
	{
		private IdMapping m_idmapping;

		public IdMapping IdMapping
		{
			get
			{
				IdMapping idMapping = this.m_idmapping;
				return idMapping;
			}
		}

		internal IdMappingEventArgs(IdMapping idmapping)
		{
			this.m_idmapping = idmapping;
		}
	}
}
