/*
 * Adapts a native section manager iterator to IEnumerator, returning an ObjectId for each step. A
 * flag makes the first MoveNext report the native iterator's current position, while later calls
 * advance it.
 */
using System.Collections;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbSectionManagerIterator")]
  internal sealed class SectionManagerIterator : DisposableWrapper, IEnumerator
  {
    #region DisposableWrapper methods

    internal unsafe OdDbSectionManagerIterator* GetImpObj()
    {
      return (OdDbSectionManagerIterator*)UnmanagedObject.ToPointer();
    }

    #endregion

    internal SectionManagerIterator(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      // The first MoveNext reads the current native position without advancing, so the first item
      // is not skipped.
      m_bBeforeFirst = true;
    }

    #region Iterator members

    public unsafe object Current
    {
      // Builds a new ObjectId from the native cursor on every access.
      get { return new ObjectId((System.IntPtr)Module1.SectionManagerIteratorObjectId(GetImpObj())); }
    }

    [return: MarshalAs(UnmanagedType.I1)]
    public unsafe bool MoveNext()
    {
      if (m_bBeforeFirst)
        m_bBeforeFirst = false;
      else
        AcDb.SectionManagerIterator_Next(GetImpObj());
      return !AcDb.OdRxIterator_Done(GetImpObj());
    }

    //-----------------------------------------------------------------------

    public unsafe void Reset()
    {
      m_bBeforeFirst = true;
      // Restarting the native iterator and setting the flag together make the next MoveNext report
      // the first item again.
      AcDb.SectionManagerIterator_Start(GetImpObj());
    }

    #endregion

    private bool m_bBeforeFirst;
  }
}
