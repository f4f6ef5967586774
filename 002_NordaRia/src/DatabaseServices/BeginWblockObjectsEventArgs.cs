/*
 * Immutable event payload holding a source Database and an IdMapping; the mapping is the same
 * wrapper reference that was handed to the constructor.
 */
using System;

namespace NordaRia.DatabaseServices
{
	public sealed class BeginWblockObjectsEventArgs : EventArgs
	{
		private Database m_from;

		private IdMapping m_idmapping;

		public Database From
		{
			get
			{
				Database database = this.m_from;
				return database;
			}
		}

		public IdMapping IdMapping
		{
			get
			{
				IdMapping idMapping = this.m_idmapping;
				return idMapping;
			}
		}

		internal BeginWblockObjectsEventArgs(Database from, IdMapping idmapping)
		{
			this.m_from = from;
			this.m_idmapping = idmapping;
		}
	}
}
