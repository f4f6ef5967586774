/*
 * Immutable event payload carrying one file name string, stored exactly as given, so it may be
 * null.
 */
using System;

namespace NordaRia.DatabaseServices
{
	public sealed class DatabaseIOEventArgs : EventArgs
	{
		private string m_filename;

		public string FileName
		{
			get
			{
				string str = this.m_filename;
				return str;
			}
		}

		internal DatabaseIOEventArgs(string filename)
		{
			this.m_filename = filename;
		}
	}
}
