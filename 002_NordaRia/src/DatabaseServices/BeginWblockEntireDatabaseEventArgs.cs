/*
 * Immutable event payload holding only the source Database, assigned once by the internal
 * constructor.
 */
using System;

namespace NordaRia.DatabaseServices
{
	public sealed class BeginWblockEntireDatabaseEventArgs : EventArgs
	{
		private Database m_from;

		public Database From
		{
			get
			{
				Database database = this.m_from;
				return database;
			}
		}

		internal BeginWblockEntireDatabaseEventArgs(Database from)
		{
			this.m_from = from;
		}
	}
}
