using System;
using System.Collections;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// NordaRia.DatabaseServices.GraphNodeCollection 的托管封装类。
	/// </summary>
	/// <remarks>
	///<para>本类型实现了 IList 接口，支持随机访问与枚举。</para>
	///<para>GraphNodeCollection 类型对象不再被使用时，需要调用 Dispose() 方法，
	///释放它所占用的系统资源。</para>
	/// </remarks>
	public sealed partial class GraphNodeCollection : DisposableWrapper, IList
	{
		#region 系统内部使用的函数
		/// <summary>
		/// 内部函数，不用于应用程序开发。获取对象的非托管实现。 
		/// </summary>
		internal unsafe ky* GetImpObj() { return (ky*)UnmanagedObject.ToPointer(); }
		/// <summary>
		/// 系统内部使用的构造函数。
		/// </summary>
		internal GraphNodeCollection(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete) {}
		#endregion		
		#region ICollection 成员

		/// <summary>
		/// 将当前集合中的元素复制到指定的一维数组中。 
		/// </summary>
		/// <param name="arr"> 一维数组，用于将元素拷贝到该数组中。</param>
		/// <param name="index"> 一个从0开始的整数，表示拷贝工作开始的位置。</param>
		/// <remarks>数组 array 至少应该有 index + NordaRia.DatabaseServices.GraphNodeCollection.Count 大。</remarks>
        public void CopyTo( GraphNode[] arr, int index )
        {
			ICollectionCopyTo( arr, index );
		}

		// 在 C++/CLI 中子类无法直接访问以下的受保护属性，只能采用这种方式
		protected bool get_IsSynchronized()
		{ 
			bool value = false;
			return value;
		}
		protected object get_SyncRoot()
		{
			// Callers get null, so they cannot lock on SyncRoot.
			object value = null;
			return value;
		}
		void ICollection.CopyTo( Array arr, int index )
		{
            unsafe
            {
                GraphNode element;
                int origCount = Module1.nga( GetImpObj() ); //原集合中元素个数
			    int arrIndex = 0;
			    while ( arrIndex < origCount )
			    {
                    // Element arrIndex of the collection is written to arr[arrIndex + index]. For
                    // example, with three nodes and index 2, slots 2 to 4 are filled.
                    element = GraphNode.Create( new IntPtr( *((int*)Module1.wet(  GetImpObj(), arrIndex ) ) ), true );
				    // SetValue throws when a slot is past the end of arr. The elements already
				    // copied stay in the array.
				    arr.SetValue( element, arrIndex + index );
				    arrIndex++;
			    }
			}
		}
		#endregion

		#region IList 成员
		/// <summary>
		/// 固定大小 </summary>
		bool IList.IsFixedSize
		{
			get 
			{
				return false;
			}
		}
		/// <summary>
		/// 只读属性 </summary>
		bool IList.IsReadOnly
		{
			get 
			{
				return false;
			}
		}
		/// <summary>
		/// 索引器 </summary>
		object IList.this[ int index ] 
		{
			get { return ( object ) this[ index ]; }
			// A value that is not a GraphNode throws InvalidCastException here. A null value
			// passes the cast.
			set { this[ index ] = (GraphNode)value;  }
		}

		#endregion
	}
}
