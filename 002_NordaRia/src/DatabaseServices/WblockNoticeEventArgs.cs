/*
 * Immutable event payload carrying the destination Database, set once by the internal constructor.
 */
using System;

namespace NordaRia.DatabaseServices
{
	public sealed class WblockNoticeEventArgs : EventArgs
	{
		private Database m_to;

		public Database To
		{
			get
			{
				Database database = this.m_to;
				return database;
			}
		}

		internal WblockNoticeEventArgs(Database to)
		{
			this.m_to = to;
		}
	}
}
