/*
 * Value type describing one entry of an id mapping: a key id, its mapped value id and two flags.
 * The fields sit at fixed byte offsets, so the struct has a set memory layout. Equality compares
 * all four stored fields exactly.
 */
using NordaRia.Runtime;
using System;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// The key is at byte 0 and the value at byte 8, followed by the cloned flag at byte 16 and the
	/// owner-translated flag at byte 17; moving a field changes this layout.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Pack=8)]
	[Wrapper("OdDbIdPair")]
	public struct IdPair
	{
		[FieldOffset(0)]
		internal ObjectId mKey;

		[FieldOffset(8)]
		internal ObjectId mValue;

		[FieldOffset(16)]
		internal bool mIsCloned;

		[FieldOffset(17)]
		internal bool mIsOwnerXlated;

		public bool IsCloned
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool flag = this.mIsCloned;
				return flag;
			}
		}

		public bool IsOwnerTranslated
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool flag = this.mIsOwnerXlated;
				return flag;
			}
		}

		public ObjectId Key
		{
			get
			{
				ObjectId objectId = this.mKey;
				return objectId;
			}
		}

		public ObjectId Value
		{
			get
			{
				ObjectId objectId = this.mValue;
				return objectId;
			}
		}

		public IdPair(ObjectId key, ObjectId value, [MarshalAs(UnmanagedType.U1)] bool isCloned, [MarshalAs(UnmanagedType.U1)] bool isPrimary, [MarshalAs(UnmanagedType.U1)] bool isOwnerTranslated)
		{
			this.mKey = key;
			this.mValue = value;
			this.mIsCloned = isCloned;
			this.mIsOwnerXlated = isOwnerTranslated;
		}

		/// <summary>
		/// The hash comes from the default ValueType implementation over the stored fields.
		/// </summary>
		public override int GetHashCode()
		{
			int hashCode = base.GetHashCode();
			return hashCode;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(IdPair a, IdPair b)
		{
			int num;
			if (a.mKey == b.mKey && a.mValue == b.mValue && a.mIsCloned == b.mIsCloned && a.mIsOwnerXlated == b.mIsOwnerXlated)
			{
				num = 1;
			}
			else {
				num = 0;
			}
			bool flag = num != 0;
			return flag;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(IdPair a, IdPair b)
		{
			int num;
			// Defined as the exact negation of ==, so the two operators cannot disagree.
			if (!(a == b))
			{
				num = 1;
			}
			else {
				num = 0;
			}
			bool flag = num != 0;
			return flag;
		}

		public string ToString(IFormatProvider provider)
		{
			object[] objArray = new object[4];
			objArray[0] = this.mKey;
			objArray[1] = this.mValue;
			objArray[2] = this.mIsCloned;
			objArray[3] = this.mIsOwnerXlated;
			// Yields text such as "(k,v)(c=True,t=False)", where k and v are the ObjectId texts
			// and the two flags print as True or False.
			string str = string.Format(provider, "({0},{1})(c={2},t={3})", objArray);
			return str;
		}

		public override string ToString()
		{
			string str = this.ToString(null);
			return str;
		}
	}
}
