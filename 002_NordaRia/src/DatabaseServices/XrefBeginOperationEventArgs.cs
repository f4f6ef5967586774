/*
 * Immutable event payload carrying a source Database and a file name, both stored as given by the
 * internal constructor, so either may be null.
 */
using System;

namespace NordaRia.DatabaseServices
{
	public sealed class XrefBeginOperationEventArgs : EventArgs
	{
		private string m_filename;

		private Database m_from;

		public string FileName
		{
			get
			{
				string str = this.m_filename;
				return str;
			}
		}

		public Database From
		{
			get
			{
				Database database = this.m_from;
				return database;
			}
		}

		internal XrefBeginOperationEventArgs(Database from, string filename)
		{
			this.m_from = from;
			this.m_filename = filename;
		}
	}
}
