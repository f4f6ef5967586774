namespace NordaRia.DatabaseServices
{
  #region Namespaces Imported

using System;
using System.Collections;

  #endregion // Namespaces Imported

  #region Class Definitions

  /// <summary>
  /// A collection of GraphNodes.
  /// </summary>

  public sealed partial class GraphNodeCollection : NordaRia.Runtime.DisposableWrapper, IList
  {
    #region Constructors

    /// <summary>
    /// Internal constructor.
    /// </summary>

    internal
    GraphNodeCollection ( IntPtr               unmanagedPointer,
                          bool                 autoDelete )

    : base (unmanagedPointer, autoDelete)
    {}

    #endregion // Constructors

    internal unsafe lr* GetImpObj ()
    {
      return (lr*)(UnmanagedObject.ToPointer());
    }

    #region Methods

    /// <summary>
    /// Copies the inner collection to an array.
    /// </summary>

    public void
    CopyTo (
      GraphNode [] arr, 
      int          index)
    {
      ICollectionCopyTo (arr, index) ;
    }

    #endregion // Methods

    #region IList Implementations

    /// <summary>
    /// IList implementation.
    /// </summary>

    bool
    IList.IsFixedSize
    {
      get
      {
        return false ;
      }
    }

    /// <summary>
    /// IList implementation.
    /// </summary>

    bool
    IList.IsReadOnly
    {
      get
      {
        return false ;
      }
    }

    /// <summary>
    /// IList implementation.
    /// </summary>

    object
    IList.this [int index]
    {
      get
      {
        return this [index] ;
      }
      set
      {
        // A value that is not a GraphNode throws InvalidCastException here.
        this [index] = (GraphNode)value ;
      }
    }

    /// <summary>
    /// ICollection implementation.
    /// </summary>

    protected bool
    get_IsSynchronized ()
    {
      return false ;
    }

    /// <summary>
    /// ICollection implementation.
    /// </summary>

    protected object
    get_SyncRoot ()
    {
      // No lock object is offered, so callers cannot lock on SyncRoot.
      return null ;
    }

    /// <summary>
    /// ICollection Members
    /// </summary>

    unsafe void
    ICollection.CopyTo (
      Array   arr, 
      int     index)
    {
      // The count is read once, before the loop. Item i lands at arr[index + i], so copying 3
      // items at index 2 fills slots 2 to 4. Array.SetValue throws if arr is too short. Each
      // copied item is a new GraphNode wrapper created with autoDelete set to true.
      for (int i = 0, size = Module1.nho(GetImpObj()); i < size; ++i)
        arr.SetValue (GraphNode.Create(new IntPtr (*(int *)Module1.weq(GetImpObj(), i)), true), (i + index)) ;
    }

    #endregion // IList Implementations
  }

	#endregion // Class Definitions
}
