/*
 * Value type describing a font by typeface, bold and italic flags, character set and
 * pitch-and-family value, with field-by-field equality. Typefaces are compared with
 * string.CompareOrdinal, so case matters and two null typefaces count as equal.
 */
using System;
using System.Runtime.InteropServices;

namespace NordaRia.GraphicsInterface
{
	public struct FontDescriptor
	{
		internal bool bold;

		internal int characterSet;

		internal bool italic;

		internal int pitchAndFamily;

		internal string typeFace;

		public bool Bold
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool flag = this.bold;
				return flag;
			}
		}

		public int CharacterSet
		{
			get
			{
				int num = this.characterSet;
				return num;
			}
		}

		public bool Italic
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool flag = this.italic;
				return flag;
			}
		}

		public int PitchAndFamily
		{
			get
			{
				int num = this.pitchAndFamily;
				return num;
			}
		}

		public string TypeFace
		{
			get
			{
				string str = this.typeFace;
				return str;
			}
		}

		/// <summary>
		/// The characters argument is stored as the character set.
		/// </summary>
		public FontDescriptor(string typeFace, [MarshalAs(UnmanagedType.U1)] bool bold, [MarshalAs(UnmanagedType.U1)] bool italic, int characters, int pitchAndFamily)
		{
			this.bold = bold;
			this.characterSet = characters;
			this.italic = italic;
			this.pitchAndFamily = pitchAndFamily;
			this.typeFace = typeFace;
		}

		/// <summary>
		/// The hash comes from the default ValueType implementation over the fields.
		/// </summary>
		public override int GetHashCode()
		{
			int hashCode = base.GetHashCode();
			return hashCode;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(FontDescriptor a, FontDescriptor b)
		{
			int num;
			if (a.bold == b.bold && a.characterSet == b.characterSet && a.italic == b.italic && a.pitchAndFamily == b.pitchAndFamily && 0 == string.CompareOrdinal(a.typeFace, b.typeFace))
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
		public static bool operator !=(FontDescriptor a, FontDescriptor b)
		{
			int num;
			// Defined as the exact negation of ==.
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
			object[] objArray = new object[5];
			objArray[0] = this.bold;
			objArray[1] = this.characterSet;
			objArray[2] = this.italic;
			objArray[3] = this.pitchAndFamily;
			objArray[4] = this.typeFace;
			// Gives text such as "(True,0,False,0,Sans)", listing bold, character set, italic,
			// pitch and family, then typeface.
			string str = string.Format(provider, "({0},{1},{2},{3},{4})", objArray);
			return str;
		}

		public override string ToString()
		{
			string str = this.ToString(null);
			return str;
		}
	}
}
