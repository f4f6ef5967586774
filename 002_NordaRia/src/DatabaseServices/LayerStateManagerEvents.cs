/*
 * Event-argument classes for layer-state notifications: one carries an object id and a name, one
 * the old and new name of a rename, and one the name of a deleted state. Their constructors are
 * internal, and values are exposed only through get-only properties.
 */
using NordaRia.Runtime;
using System;
using System.CodeDom.Compiler;

namespace NordaRia.DatabaseServices
{
	public sealed class LayerStateEventArgs : EventArgs
	{
		internal LayerStateEventArgs(ObjectId id, string name)
		{
			m_id = id;
			// The name is stored as given; null is not rejected.
			m_name = name;
		}
		public ObjectId Id
		{
			get { return m_id; }
		}
		public string Name
		{
			get { return m_name; }
		}
		private ObjectId m_id;
		private string m_name;
	}

	public sealed class LayerStateRenameEventArgs : EventArgs
	{
		internal LayerStateRenameEventArgs(string name, string newname)
		{
			m_name = name;
			m_newname = newname;
		}
		public string Name
		{
			get { return m_name; }
		}
		public string NewName
		{
			get { return m_newname; }
		}
		private string m_name;
		private string m_newname;
	}
	public sealed class LayerStateDeletedEventArgs : EventArgs
	{
		internal LayerStateDeletedEventArgs(string name)
		{
			m_name = name;
		}
		public string Name
		{
			get { return m_name; }
		}
		private string m_name;
	}
}
