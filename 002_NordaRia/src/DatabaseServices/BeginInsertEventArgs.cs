/*
 * Immutable event payload carrying the source Database of an insert, set once by the internal
 * constructor.
 */
using System;

namespace NordaRia.DatabaseServices
{
	public sealed class BeginInsertEventArgs : EventArgs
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

		internal BeginInsertEventArgs(Database from)
		{
			this.m_from = from;
		}
	}
}
