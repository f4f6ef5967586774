/*
 * Wraps a native data-link manager as an RXObject and exposes operations to add, look up, remove
 * and update data links by name or ObjectId, plus a link count. Every member shown raises a
 * NordaRia.Runtime.Exception with ErrorStatus.NotImplementedYet and the message "Unsupported
 * class!". As a result, no call returns a value or changes any state.
 */
using System;
using NordaRia.DatabaseServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
  public sealed class DataLinkManager : RXObject
  {
    /// <summary>
    /// Internal, so only library code creates instances. The pointer and autoDelete flag are passed
    /// unchanged to the RXObject base constructor.
    /// </summary>
    internal DataLinkManager(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    #region public methods
    public ObjectId AddDataLink(DataLink dataLink)
    {
      throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported class!");
    }

    public ObjectId GetDataLink(String name)
    {
      throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported class!");
    }

    public ObjectIdCollection GetDataLink()
    {
      throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported class!");
    }

    public ObjectId RemoveDataLink(String name)
    {
      throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported class!");
    }

    public void RemoveDataLink(ObjectId idDataLink)
    {
      throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported class!");
    }

    public void Update(  ObjectIdCollection dataIds,
                    UpdateDirection direction, 
                    UpdateOption option)
    {
      throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported class!");
    }

    public void Update(  UpdateDirection direction, 
                      UpdateOption option)
    {
      throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported class!");
    }

    #endregion

    #region public properties

    /// <summary>
    /// Reading this property throws the same exception as the methods, so it cannot be used to
    /// bound a loop over GetDataLink results.
    /// </summary>
    public int DataLinkCount
    {
      get
      {
        throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported class!");
      }
    }
    #endregion
  }
}
