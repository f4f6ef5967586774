using System;
using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.GraphicsSystem;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Contains the textual field code represented by a field object.
	/// </summary>
	public class FieldCodeWithChildren
	{
		internal Field[] m_children;
		internal string m_fieldCode;

		/// <summary>
		/// The children array is stored as given, not copied, so the caller shares it.
		/// </summary>
		internal FieldCodeWithChildren(String fieldCode, Field[] children)
		{
			this.m_fieldCode = fieldCode;
			this.m_children = children;
		}

		/// <summary>
		/// Inserts a child field at the specified index.
		/// </summary>
		/// <param name="i">Index at which the field is inserted.</param>
		/// <param name="field">Field to insert.</param>
		public void Add(int i, Field field)
		{
			if (field == null)
			{
				throw new ArgumentNullException("field");
			}
			Field[] array = null;
			// If the children array is null, this throws NullReferenceException.
			int num = this.m_children.Length;
			// i may equal Length, which appends the field at the end.
			if (i < 0 || i > num)
			{
				throw new ArgumentOutOfRangeException("i");
			}
			// A new array is built each time, so any array returned earlier by Children is no
			// longer the current list.
			array = new Field[num + 1];
			// Copy the elements before i, then shift the rest up by one. For example, with [a,b]
			// and i=1 the result is [a,field,b].
			Array.Copy(this.m_children, 0, array, 0, i);
			Array.Copy(this.m_children, i, array, i + 1, this.m_children.Length - i);
			array[i] = field;
			this.m_children = array;
		}

		/// <summary>
		/// The children of this structure. To modify the children, use the Add method. To remove, simply set the value of the element to null.
		/// </summary>
		public Field[] Children
		{
			get
			{
				// Returns the live internal array, so element changes made by the caller affect
				// this object directly.
				Field[] fields = this.m_children;
				return fields;
			}
		}

		public string FieldCode
		{
			get
			{
				String str = this.m_fieldCode;
				return str;
			}
			set
			{
				this.m_fieldCode = value;
			}
		}
	}

	/// <summary>
	/// Wrapper for the FdFieldEvaluationStatusResult struct.
	/// </summary>
	/// <remarks>Not intended for external development.</remarks>
	public struct FieldEvaluationStatusResult
	{
		private int errorCode;
		private string errorMessage;
		private FieldEvaluationStatus status;

		/// <summary>
		/// Stores the values as given; a null message is allowed.
		/// </summary>
		public FieldEvaluationStatusResult(FieldEvaluationStatus s, int e, string m)
		{
			this.status = s;
			this.errorCode = e;
			this.errorMessage = m;
		}

		public int ErrorCode
		{
			get
			{
				Int32 num = this.errorCode;
				return num;
			}
		}

		public string ErrorMessage
		{
			get
			{
				String str = this.errorMessage;
				return str;
			}
		}

		public FieldEvaluationStatus Status
		{
			get
			{
				FieldEvaluationStatus fieldEvaluationStatu = this.status;
				return fieldEvaluationStatu;
			}
		}
	}

	/// <summary>
	/// Field objects are used to create dynamic text objects that return custom data.
	/// </summary>
	[Wrapper("OdDbField")]
	public partial class Field : DBObject
	{
		internal unsafe OdDbField* GetImpObj()
		{
			return (OdDbField*)this.UnmanagedObject.ToPointer();
		}

		protected internal Field(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe string GetFieldCode(FieldCodeFlags flags)
		{
			return new String(Module1.GetStringChars(Module1.FieldGetFieldCode(GetImpObj(), flags)));
		}

		public unsafe Field[] GetChildren()
		{
			Field[] children = new Field[Module1.FieldChildCount(GetImpObj())];
			for (int i = 0; i < children.Length; i++)
				children[i] = (Field)RXObject.Create(new IntPtr(Module1.FieldChildAt(GetImpObj(), i)), false);
			return children;
		}

		public unsafe void SetData(String key, Object data, bool recursive)
		{
			Module1.FieldSetData(GetImpObj(), key, data, recursive);
		}

		public unsafe void SetFieldCodeWithChildren(String fieldCode, FieldCodeFlags flags, Field[] children)
		{
			Module1.FieldSetFieldCode(GetImpObj(), fieldCode, flags);
			for (int i = 0; children != null && i < children.Length; i++)
				Module1.FieldSetChild(GetImpObj(), i, children[i].GetImpObj());
		}

		/// <summary>
		/// Gets the field code defined in the field object.
		/// </summary>
		public string GetFieldCode()
		{
			// Uses the plain FieldCode flag as the default.
			String str = this.GetFieldCode(FieldCodeFlags.FieldCode);
			return str;
		}

		public FieldCodeWithChildren GetFieldCodeWithChildren(FieldCodeFlags flags)
		{
			// The children are read fresh from the field each time this is called.
			FieldCodeWithChildren fieldCodeWithChildren = new FieldCodeWithChildren(this.GetFieldCode(flags), this.GetChildren());
			return fieldCodeWithChildren;
		}

		public FieldCodeWithChildren GetFieldCodeWithChildren()
		{
			FieldCodeWithChildren fieldCodeWithChildren = this.GetFieldCodeWithChildren(FieldCodeFlags.FieldCode);
			return fieldCodeWithChildren;
		}

		/// <summary>
		/// Sets the specified data for the field in the Field Dictionary.
		/// </summary>
		/// <param name="key">Specifies the data key.</param>
		/// <param name="data">Specifies the data to set.</param>
		public void SetData(String key, Object data)
		{
			// Passes true for the third argument of the overload.
			this.SetData(key, data, true);
		}

		public void SetFieldCodeWithChildren(FieldCodeFlags flag, FieldCodeWithChildren fieldCode)
		{
			// A null fieldCode throws NullReferenceException here.
			this.SetFieldCodeWithChildren(fieldCode.m_fieldCode, flag, fieldCode.m_children);
		}

		public void SetFieldCodeWithChildren(FieldCodeWithChildren fieldCode)
		{
			// default(FieldCodeFlags) is the zero value of the enum.
			this.SetFieldCodeWithChildren(default(FieldCodeFlags), fieldCode);
		}
	}
}
