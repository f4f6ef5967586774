/*
 * Event payload describing one xref operation together with block record ids, names and paths;
 * unlike the other payloads here, this class is not sealed.
 */
using System;

namespace NordaRia.DatabaseServices
{
	public class XrefSubCommandEventArgs : EventArgs
	{
		private ObjectIdCollection m_btrIds;

		private string[] m_btrNames;

		private string[] m_paths;

		private XrefOperation m_xrefOp;

		public ObjectIdCollection btrIds
		{
			get
			{
				ObjectIdCollection objectIdCollection = this.m_btrIds;
				return objectIdCollection;
			}
		}

		public string[] btrNames
		{
			get
			{
				string[] strArray = this.m_btrNames;
				return strArray;
			}
		}

		public string[] paths
		{
			get
			{
				string[] strArray = this.m_paths;
				return strArray;
			}
		}

		public XrefOperation xrefOp
		{
			get
			{
				XrefOperation xrefOperation = this.m_xrefOp;
				return xrefOperation;
			}
		}

		/// <summary>
		/// The operation is the first parameter even though it is assigned last. The collection and
		/// arrays are kept by reference, so later changes to them show through the getters.
		/// </summary>
		internal XrefSubCommandEventArgs(XrefOperation op, ObjectIdCollection btrIds, string[] btrNames, string[] paths)
		{
			this.m_btrIds = btrIds;
			this.m_btrNames = btrNames;
			this.m_paths = paths;
			this.m_xrefOp = op;
		}
	}
}
