using System;
using System.Collections;
using System.Collections.Generic;
using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.Colors;
using NordaRia.GraphicsInterface;
using GE = NordaRia.Geometry;
using GI = NordaRia.GraphicsInterface;

namespace NordaRia.DatabaseServices
{
  #region --- Extensibility helper classes ---

  // This internal class is used as an implementation
  // detail for the RowsCollection class.
  //
  internal class RowsEnumerator : IEnumerator<Row>, System.IDisposable
  {
    RowsCollection m_row;
    int m_i;

    internal RowsEnumerator(RowsCollection col)
    {
      m_row = col;
      m_i = -1;      
    }

    // moves to next item in the enumeration
    public virtual bool MoveNext()
    {
      ++m_i;
      // Count is re-read on every step, so the enumeration follows any change to the table's size
      // while it is running.
      return (m_i < m_row.Count);
    }

    // resets to the starting position in the enumeration. used for specialized scenarios
    public virtual void  Reset() 
    {
       m_i = -1;
    }

    object System.Collections.IEnumerator.Current
    {
      get
      {
    return this.Current;
      }
    }

    // returns the current item in the enumeration
    public virtual Row  Current
    {
      get 
      {
   	  // Reading Current before MoveNext, or after it returns false, passes an out-of-range index
   	  // to the indexer, which throws ArgumentOutOfRangeException.
   	  return m_row[m_i];
      }
    }

    protected virtual void Dispose(bool disposing)
    {
    }
    // disposes the object
    public void Dispose()
    {
      this.Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A strongly-typed collection of Row objects.
  /// </summary>
  ///
  public sealed partial class RowsCollection : IEnumerable<Row>, System.Collections.IEnumerable
  {
    Table      m_table;

    internal RowsCollection(Table table)
    {
      m_table = table;
    }

    public int Count
    {
      get { return m_table.NumRows; }
    }

    /// <summary>
    /// Gets an enumerator for the collection.
    /// </summary>
    /// <returns>
    /// An enumerator of type IEnumerator that allows read-only access to the RowsCollection collection.
    /// </returns>
    public IEnumerator<Row> GetEnumerator()
    {
        return new RowsEnumerator(this);
    }

    IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return this.IEnumerableGetEnumerator();
    }

    internal IEnumerator IEnumerableGetEnumerator()
    {
      return this.GetEnumerator();
    }

    /// <summary>
    /// The row at the given index in the collection.
    /// </summary>
    /// <param name="index">Zero-based index for the row in the collection.</param>
    /// <returns>
    /// The row at the given index in the collection.
    /// </returns>
    /// <exception cref="ArgumentOutOfRangeException">index less than zero or index greater than or equal to the size of the RowsCollection.</exception>
    //
    public Row this[int index]
    {
      get
      {
        // Count is checked on every access, so an enumerator created before rows were removed
        // throws ArgumentOutOfRangeException instead of reading stale data.
        if (index < 0  || index >= this.Count)
        {
          throw new ArgumentOutOfRangeException();
        }

        // Each access builds a new Row from the table and the index, so rows are not cached. A Row
        // is only as valid as its index into the table's current row count.
        Row row = new Row(m_table, index);

        return row;
      }
    }
  }

  // This internal class is used as an implementation
  // detail for the ColumnsCollection class.
  //
  internal class ColumnsEnumerator :IEnumerator<Column>, System.IDisposable
  {
    ColumnsCollection m_col;
    int m_i;

    //constructor for ColumnsEnumerator
    internal ColumnsEnumerator(ColumnsCollection col)
    {
      m_col = col;
      m_i = -1;      
    }

    // moves to next item in the enumeration
    public virtual bool MoveNext()
    {
      ++m_i;
      // Count is re-read on every step, as it is for rows.
      return (m_i < m_col.Count);
    }

    // resets to the starting position in the enumeration. used for specialized scenarios
    public virtual void  Reset() 
    {
      m_i = -1;
    }

    object System.Collections.IEnumerator.Current
    {
      get
      {
    return this.Current;
      }
    }

    // returns the current item in the enumeration
    public virtual Column  Current
    {
      get 
      {
   	  // An invalid position reaches the indexer's range check and throws
   	  // ArgumentOutOfRangeException.
   	  return m_col[m_i];
      }
    }

    protected virtual void Dispose(bool disposing)
    {
    }
    // disposes the object
    public void Dispose()
    {
      this.Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A strongly-typed collection of Column objects.
  /// </summary>
  ///
  public sealed partial class ColumnsCollection : IEnumerable<Column>, System.Collections.IEnumerable
  {
    Table      m_table;

    internal ColumnsCollection(Table table)
    {
      m_table = table;
    }

    public int Count
    {
      get { return m_table.NumColumns; }
    }

    /// <summary>
    /// Gets an enumerator for the collection.
    /// </summary>
    /// <returns>
    /// An enumerator of type IEnumerator that allows read-only access to the ColumnsCollection collection.
    /// </returns>
    /// 
    public IEnumerator<Column> GetEnumerator()
    {
        return new ColumnsEnumerator(this);
    }

    IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return this.IEnumerableGetEnumerator();
    }

    internal IEnumerator IEnumerableGetEnumerator()
    {
      return this.GetEnumerator();
    }

    /// <summary>
    /// The column at the given index in the collection.
    /// </summary>
    /// <param name="index">Zero-based index for the column in the collection.</param>
    /// <returns>
    /// The column at the given index in the collection.
    /// </returns>
    /// <exception cref="ArgumentOutOfRangeException">index less than zero or index greater than or equal to the size of the ColumnsCollection.</exception>
    ///
    public Column this[int index]
    {
      get
      {
        if (index < 0  || index >= this.Count)
        {
          throw new ArgumentOutOfRangeException();
        }

        // Each access builds a new Column from the table and the index. Nothing is cached, so
        // equality between two fetched columns is not identity.
        Column column = new Column(m_table, index);

        return column;
      }
    }
  }

  /// <summary>
  /// Arguments for the proxy is resurrected event. 
  /// </summary>
  public sealed class ProxyResurrectionCompletedEventArgs : System.EventArgs
  {  
    private string m_applicationname;
    private ObjectIdCollection m_ids;

    internal ProxyResurrectionCompletedEventArgs(ObjectIdCollection ids, string applicationname)
    {
      m_ids = ids;
      m_applicationname = applicationname;
    }  

    /// <summary>
    /// The name of the application whose proxies are acquiring custom behavior.
    /// </summary>
    public string ApplicationName
    { 
        get 
        {
            return m_applicationname;
        }        
    }

    /// <summary>
    /// The IDs of the proxies that are acquiring custom behaviors
    /// </summary>
    public ObjectIdCollection Ids
    { 
        get 
        {
            return m_ids;
        }
    }
  }

  /// <summary>
  /// Arguments for the system variable changing event. 
  /// </summary>
  public sealed class SystemVariableChangingEventArgs : System.EventArgs
  {  
    private string m_name;

    internal SystemVariableChangingEventArgs(string name)
    {
      m_name = name;
    }
    
    /// <summary>
    /// The name of the system variable about to be changed.
    /// </summary>
    public string Name
    { 
        get 
        {
            return m_name;
        } 
    }
  }

  /// <summary>
  /// Arguments for the system variable changed event. 
  /// </summary>
  ///
  public sealed class SystemVariableChangedEventArgs : System.EventArgs
  {
    private bool m_changed;
    private string m_name;

    internal SystemVariableChangedEventArgs(bool changed, string name)
    {
      m_changed = changed;
      m_name = name;
    }

    /// <summary>
    /// Whether the database was updated in response to the change in the
    /// system variable.
    /// </summary>
    ///
    public bool Changed
    {
      get
      {
        return m_changed;
      }
    }

    /// <summary>
    /// The name of the system variable re-evaluated.
    /// </summary>
    public string Name
    { 
        get 
        {
            return m_name;
        } 
    }
  }
    #endregion

  #region --- SecurityParameters ---

  /// <summary>
  /// Encapsulates the security parameters for a database.
  /// </summary>
  /// 
  [NordaRia.Runtime.Wrapper("SecurityParams")]
  public sealed class SecurityParameters
  {
    private string m_password = null;
    private string m_providerName = null;
    private string m_subject = null;
    private string m_issuer = null;
    private string m_serialNumber = null;
    private string m_comment = null;
    private string m_timeServer = null;
    private SecurityActions m_actions;
    private SecurityAlgorithm m_algorithm;
    private UInt32 m_keyLength = 0;
    private UInt32 m_providerType = 0;

    /// <summary>
    /// SecurityParams constructor (overload 1 of 4).
    /// </summary>
    /// 
    /// <param name="password">
    /// password.
    /// </param>
    /// <param name="providerName">
    /// Provider name.
    /// </param>
    /// <param name="subject">
    /// Subject name (distinguished name).
    /// </param>
    /// <param name="issuer">
    /// Issuer.
    /// </param>
    /// <param name="serialNumber">
    /// Serial number.
    /// </param>
    /// <param name="comment">
    /// Comment.
    /// </param>
    /// <param name="timeServer">
    /// Time server.
    /// </param>
    /// <param name="actions">
    /// SecurityActions flags used to specify encryption
    /// and/or signing actions.
    /// </param>
    /// <param name="algorithm">
    /// Encryption algorithm.
    /// </param>
    /// <param name="keyLength">
    /// Used to generate the encryption key.
    /// </param>
    /// <param name="providerType">
    /// Cyptographic provider type.
    /// </param>
    /// 
    public SecurityParameters(string password,
                              string providerName,
                              string subject,
                              string issuer,
                              string serialNumber,
                              string comment,
                              string timeServer,
                              SecurityActions actions,
                              SecurityAlgorithm algorithm,
                              uint keyLength,
                              uint providerType)
    {
      m_password = password;
      m_providerName = providerName;
      m_subject = subject;
      m_issuer = issuer;
      m_serialNumber = serialNumber;
      m_comment = comment;
      m_timeServer = timeServer;
      m_actions = actions;
      m_algorithm = algorithm;
      m_keyLength = keyLength;
      m_providerType = providerType;
    }

    /// <summary>
    /// SecurityParams constructor (overload 2 of 4).
    /// </summary>
    /// 
    /// <param name="password">
    /// password.
    /// </param>
    /// <param name="providerName">
    /// Provider name.
    /// </param>
    /// <param name="subject">
    /// Subject name (distinguished name).
    /// </param>
    /// <param name="issuer">
    /// Issuer.
    /// </param>
    /// <param name="serialNumber">
    /// Serial number.
    /// </param>
    /// <param name="comment">
    /// Comment.
    /// </param>
    /// <param name="timeServer">
    /// Time server.
    /// </param>
    /// <param name="actions">
    /// SecurityActions flags used to specify encryption
    /// and/or signing actions.
    /// </param>
    /// <param name="algorithm">
    /// Encryption algorithm. 
    /// </param>
    /// <param name="keyLength">
    /// Used to generate the encryption key.
    /// </param>
    /// 
    public SecurityParameters(string password,
                              string providerName,
                              string subject,
                              string issuer,
                              string serialNumber,
                              string comment,
                              string timeServer,
                              SecurityActions actions,
                              SecurityAlgorithm algorithm,
                              uint keyLength)
    {
      // Provider type stays 0 with this overload.
      m_password = password;
      m_providerName = providerName;
      m_subject = subject;
      m_issuer = issuer;
      m_serialNumber = serialNumber;
      m_comment = comment;
      m_timeServer = timeServer;
      m_actions = actions;
      m_algorithm = algorithm;
      m_keyLength = keyLength;
    }
      
    /// <summary>
    /// SecurityParams constructor (overload 3 of 4).
    /// </summary>
    /// 
    /// <param name="password">
    /// Password.
    /// </param>
    /// <param name="providerName">
    /// Provider name.
    /// </param>
    /// <param name="subject">
    /// Subject name (distinguished name).
    /// </param>
    /// <param name="issuer">
    /// Issuer.
    /// </param>
    /// <param name="serialNumber">
    /// Serial number.
    /// </param>
    /// <param name="comment">
    /// Comment.
    /// </param>
    /// <param name="timeServer">
    /// Time server.
    /// </param>
    /// <param name="actions">
    /// SecurityActions flags used to specify encryption
    /// and/or signing actions.
    /// </param>
    /// 
    public SecurityParameters(string password,
                              string providerName,
                              string subject,
                              string issuer,
                              string serialNumber,
                              string comment,
                              string timeServer,
                              SecurityActions actions)
    {
      // Algorithm, key length and provider type are left at their default values: the first enum
      // member and 0.
      m_password = password;
      m_providerName = providerName;
      m_subject = subject;
      m_issuer = issuer;
      m_serialNumber = serialNumber;
      m_comment    = comment;
      m_timeServer = timeServer;
      m_actions    = actions;
    }    
    
    // SecurityParams constructor (overload 4 of 4). 
    //
    [Obsolete("Use other overloads.", true)]
    public SecurityParameters()
    {
      // This overload is marked obsolete as an error, so code cannot call it. The RC4 and 40-bit
      // defaults it sets exist only in this constructor.
      m_algorithm = SecurityAlgorithm.RC4;
      m_keyLength = 40; 
    }
    
    public override int GetHashCode()
    {
      // The hash is the default per-instance hash, while equality is field by field, so two equal
      // instances can hash differently. Avoid using this type as a hash key.
      return base.GetHashCode();
    }
    
    public override bool Equals(object obj)
    {
      SecurityParameters eq = obj as SecurityParameters;
      // The cast yields null for any object that is not a SecurityParameters. The == operator
      // below then gives false, unless this instance were null, which it cannot be here.
      return (this == eq);
    }
    
    public static bool operator== (SecurityParameters a, SecurityParameters b)
    {
      if ((Object)a == null)
        return ((Object)b == null);
      else
      {
        if ((Object)b == null) return false;
        // Two instances are equal only when all eleven fields match, with string fields compared
        // by value. Both null counts as equal; exactly one null does not.
        return a.m_password == b.m_password &&
               a.m_providerName == b.m_providerName &&
               a.m_subject == b.m_subject &&
               a.m_issuer == b.m_issuer &&
               a.m_serialNumber == b.m_serialNumber &&
               a.m_comment  == b.m_comment && 
               a.m_timeServer  == b.m_timeServer && 
               a.m_actions  == b.m_actions && 
               a.m_algorithm  == b.m_algorithm && 
               a.m_keyLength  == b.m_keyLength && 
               a.m_providerType  == b.m_providerType;
      }
    }
    
    public static bool operator!= (SecurityParameters a, SecurityParameters b)
    {
      return (!(a == b));
    }
    
    /// <summary>
    /// Converts the value of this instance to its equivalent
    /// string using the specified culture-specific format information.
    /// </summary>
    /// 
    /// <param name="provider">An IFormatProvider.</param>
    /// 
    /// <returns>
    /// A string representation of the value of the current instance as 
    /// specified by provider. The representation is formatted as follows:
    ///  (&lt;Password(String)>, &lt;ProviderName(String)>, &lt;Subject(String)>,
    ///    &lt;Issuer(String)>, &lt;SerialNumber(String)>, &lt;Comment(String)>, 
    ///    &lt;TimeServer(String)>, &lt;Actions(SecurityParams.Action)>, 
    ///    &lt;Algorithm(SecurityParams.Algorithm)>, &lt;KeyLength(uint32)>,
    ///    &lt;ProviderType(uint32)>)
    /// For example, "(NordaRia, Microsoft Base Cryptographic Provider v1.0, 
    /// DigitalID for NordaRia, VeriSign, 1,Test DWG document,,
    /// http://timestamp.verisign.com/scripts/timestamp.dll, EncryptedDataSignature, RC4, 0, 13)".
    /// </returns>
    public string ToString(IFormatProvider provider)
    {
      // The field order here matches the order of the eleven format slots below. Changing one
      // without the other misplaces values in the output string.
      object[] objs = new object[11];
      objs[0] = this.m_password;
      objs[1] = this.m_providerName;
      objs[2] = this.m_subject;
      objs[3] = this.m_issuer;
      objs[4] = this.m_serialNumber;
      objs[5] = this.m_comment;
      objs[6] = this.m_timeServer;
      objs[7] = this.m_actions;
      objs[8] = this.m_algorithm;
      objs[9] = this.m_keyLength;
      objs[10] = this.m_providerType;
      // Null fields format as empty text, so unset strings show up as adjacent commas.
      return string.Format(provider, "({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10})", objs);
    }
    
    public override string ToString()
    {
      // A null provider makes string.Format use the current culture.
      return ToString(null);
    }

        /// <summary>
        /// SecurityParams action, a collection of SecurityActions flags.
        /// </summary>
        /// 
        public SecurityActions Action
    {
        set { m_actions = value; }
            get { return m_actions; }
    }

        /// <summary>
        /// SecurityParams algorithm, where algorithm is the encryption algorithm.
        /// </summary>
        /// 
        public SecurityAlgorithm Algorithm
    {
        set { this.m_algorithm = value; }
            get { return this.m_algorithm; }
    }

        /// <summary>
        /// SecurityParams comment used when digitally signing a document.
        /// </summary>
        /// 
        public string Comment
    {
        set { this.m_comment = value; }
            get { return this.m_comment; }
    }

        /// <summary>
        /// SecurityParams issuer of the digital certificate used when digitally 
        /// signing a document.
        /// </summary>
        /// 
        public string Issuer
    {
        set { this.m_issuer = value; }
            get { return this.m_issuer; }
    }

        /// <summary>
        /// SecurityParams keysize in bits, used to generate the encryption key.
        /// </summary>
        /// 
        public int KeyLength 
    {
        // The signed value is reinterpreted as unsigned, so a negative input wraps; for example,
        // -1 is stored as 4294967295 and reads back as -1.
        set { this.m_keyLength = (uint) value; }
            get { return (int) this.m_keyLength; }
    }

        /// <summary>
        /// SecurityParams password.
        /// </summary>
        /// 
        public string Password
    {
        set { this.m_password = value; }
            get { return this.m_password; }
    }

        /// <summary>
        /// SecurityParams provider name.
        /// </summary>
        /// 
        public string ProviderName
    {
        set { this.m_providerName = value; }
            get { return this.m_providerName; }
    }

        /// <summary>
        /// SecurityParams provider type.
        /// </summary>
        /// 
        public int ProviderType
    {
        // Same reinterpretation as KeyLength: values above Int32.MaxValue set through a
        // constructor read back here as negative.
        set { this.m_providerType = (uint) value; }
            get { return (int) this.m_providerType; }
    }

        /// <summary>
        /// SecurityParams serial number of the digital certificate used when digitally 
        /// signing a document.
        /// </summary>
        /// 
        public string SerialNumber
    {
        set { this.m_serialNumber = value; }
            get { return this.m_serialNumber; }
    }

        /// <summary>
        /// SecurityParams subject name (distinguished name) of the digital 
        /// certificate used when digitally signing a document.
        /// </summary>
        /// 
        public string Subject
    {
        set { this.m_subject = value; }
            get { return this.m_subject; }
    }

        /// <summary>
        /// SecurityParams time server used when digitally signing a document.
        /// </summary>
        /// 
        public string TimeServer
    {
        set { this.m_timeServer = value; }
            get { return this.m_timeServer; }
    }
  }

  #endregion

  #region --- Graph ---

  /// <summary>
  /// Represents a Graph.
  /// </summary>
  /// 
  [NordaRia.Runtime.Wrapper("OdDbGraph")]
  public class Graph : DisposableWrapper
  {
    internal unsafe OdDbGraph* GetImpObj()
    {
      return (OdDbGraph*)this.UnmanagedObject.ToPointer();
    }

    protected internal Graph(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }

  #endregion

  #region XrefGraph

  /// <summary>
  /// Represents an XrefGraph.
  /// </summary>
  ///
  [NordaRia.Runtime.Wrapper("OdDbXrefGraph")]
  public class XrefGraph : Graph
  {
    internal unsafe OdDbXrefGraph* GetImpObj()
    {
      return (OdDbXrefGraph*)this.UnmanagedObject.ToPointer();
    }

    protected internal XrefGraph(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {}
  }

  #endregion

  #region FileDependencyInfo

  /// <summary>
  /// Represents the information of the file
  /// dependency for a file feature.
  /// </summary>
  ///
  [NordaRia.Runtime.Wrapper("OdFileDependencyInfo")]
  public struct FileDependencyInfo
  {
    internal string mpFullFileName;
    internal string mpFileName;

    //pointer to the found path
    internal string mpFoundPath;
    internal string mpFingerprintGuid;
    internal string mpVersionGuid;
    internal string mpFeature;

    internal bool mIsModified;
    internal bool mAffectsGraphics;
    internal int mIndex;
    internal int mTimeStamp;
    internal int mFileSize;
    internal int mReferenceCount;

    /// <summary>
    /// Converts the value of this instance to its equivalent
    /// string using the specified culture-specific format information.
    /// </summary>
    /// 
    /// <param name="provider">
    /// An IFormatProvider.
    /// </param>
    /// 
    /// <returns>
    /// A string representation of the value of the current instance as
    /// specified by provider. The representation is formatted as follows:
    /// (&lt;FullFileName(String)>, 
    /// &lt;FileName(String)>,
    /// &lt;FoundPath(String)>, 
    /// &lt;FingerprintGuid(String)>, 
    /// &lt;VersionGuid(String)>, 
    /// &lt;Feature(String)>, 
    /// &lt;IsModified(Boolean)>, 
    /// &lt;AffectsGraphics(Boolean)>, 
    /// &lt;Index(Int32)>, 
    /// &lt;TimeStamp(Int32)>, 
    /// &lt;FileSize(Int32)>, 
    /// &lt;ReferenceCount(Int32)>)
    /// </returns>
    ///
    public string ToString(IFormatProvider provider)
    {
      // Twelve slots, in the same order as the format string below and the documented
      // representation.
      object[] objs = new object[12];
      objs[0] = this.mpFullFileName;
      objs[1] = this.mpFileName;
      objs[2] = this.mpFoundPath;
      objs[3] = this.mpFingerprintGuid;
      objs[4] = this.mpVersionGuid;
      objs[5] = this.mpFeature;
      objs[6] = this.mIsModified;
      objs[7] = this.mAffectsGraphics;
      objs[8] = this.mIndex;
      objs[9] = this.mTimeStamp;
      objs[10] = this.mFileSize;
      objs[11] = this.mReferenceCount;
      return string.Format(provider, "({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11})", objs);
    }

    public override string ToString()
    {
      return ToString(null);
    }

    #region FileDependencyInfo Accessors

    /// <summary>
    /// Gets FileDependencyInfo Feature property.
    /// </summary>
    ///
    public string Feature
    {
      get
      {
        return this.mpFeature;
      }
    }

    /// <summary>
    /// Gets FileDependencyInfo FileName property.
    /// </summary>
    ///
    public string FileName
    {
      get
      {
        return this.mpFileName;
      }
    }

    /// <summary>
    /// Gets FileDependencyInfo FileSize property.
    /// </summary>
    ///
    public int FileSize
    {
      get
      {
        return this.mFileSize;
      }
    }

    /// <summary>
    /// Gets FileDependencyInfo FingerprintGuid property.
    /// </summary>
    ///
    public string FingerprintGuid
    {
      get
      {
        return this.mpFingerprintGuid;
      }
    }

    /// <summary>
    /// Gets FileDependencyInfo FoundPath property.
    /// </summary>
    ///
    public string FoundPath
    {
      get
      {
        return this.mpFoundPath;
      }
    }

    /// <summary>
    /// Gets FileDependencyInfo FullFileName property.
    /// </summary>
    ///
    public string FullFileName
    {
      get
      {
        return this.mpFullFileName;
      }
    }

    /// <summary>
    /// Gets FileDependencyInfo Index property.
    /// </summary>
    ///
    public int Index
    {
      get
      {
        return this.mIndex;
      }
    }

    /// <summary>
    /// Gets FileDependencyInfo AffectsGraphics property.
    /// </summary>
    ///
    public bool IsAffectsGraphics
    {
      get
      {
        return this.mAffectsGraphics;
      }
    }

    /// <summary>
    /// Gets FileDependencyInfo IsModified property.
    /// </summary>
    ///
    public bool IsModified
    {
      get
      {
        return this.mIsModified;
      }
    }

    /// <summary>
    /// Gets FileDependencyInfo ReferenceCount property.
    /// </summary>
    ///
    public int ReferenceCount
    {
      get
      {
        return this.mReferenceCount;
      }
    }

    /// <summary>
    /// Gets FileDependencyInfo TimeStamp property.
    /// </summary>
    ///
    public int TimeStamp
    {
      get
      {
        return this.mTimeStamp;
      }
    }

    /// <summary>
    /// Gets FileDependencyInfo VersionGuid property.
    /// </summary>
    ///
    public string VersionGuid
    {
      get
      {
        return this.mpVersionGuid;
      }
    }

    #endregion
  }

  #endregion

  #region FileDependencyManager

  /// <summary>
  /// Represents a file dependency manager.
  /// </summary>
  /// 
  [NordaRia.Runtime.Wrapper("OdFileDependencyManager")]
  public sealed partial class FileDependencyManager : DisposableWrapper
  {
    internal unsafe OdFileDependencyManager* GetImpObj()
    {
      return (OdFileDependencyManager*)this.UnmanagedObject.ToPointer();
    }

    #region public methods
    
    ///<overload>
    ///Returns a FileDependencyInfo entry.
    ///</overload>

    /// <summary>
    /// gets FileDependencyInfo associated with specified feature and full file name.
    /// </summary>
    ///
    /// <param name="feature">
    /// String containing the feature.
    /// </param>
    /// 
    /// <param name="fullFileName">
    /// String containing the full file name.
    /// </param>
    /// 
    /// <returns>
    /// Returns the FileDependencyInfo struct info.
    /// </returns>
    /// 
    public FileDependencyInfo GetEntry(string feature, string fullFileName)
    {
      // The default overload passes false as the third argument, the same as the index overload
      // below.
      return GetEntry(feature, fullFileName, false);
    }

    /// <summary>
    /// Returns FileDependencyInfo for the specified entry.
    /// </summary>
    ///
    /// <param name="fdlIndex">
    /// Integer containing the entry index.
    /// </param>
    /// 
    /// <returns>
    /// Returns the FileDependencyInfo struct info.
    /// </returns>
    /// 
    public unsafe FileDependencyInfo GetEntry(string feature, string fullFileName, bool useCachedInfo)
    {
      return Module1.FileDependencyManagerGetEntry(GetImpObj(), feature, fullFileName, useCachedInfo);
    }

    public unsafe FileDependencyInfo GetEntry(int fdlIndex, bool useCachedInfo)
    {
      return Module1.FileDependencyManagerGetEntryAt(GetImpObj(), fdlIndex, useCachedInfo);
    }

    public FileDependencyInfo GetEntry(int fdlIndex)
    {
      return GetEntry(fdlIndex, false);
    }

    #endregion
  }

  #endregion

  #region DbHomeView

  /// <summary>
  /// Represents a home view.
  /// </summary>
  /// 
  [NordaRia.Runtime.Wrapper("OdDbHomeView")]
  public class DbHomeView : DisposableWrapper, ICloneable
  {
    public DbHomeView (System.IntPtr unmanagedPointer, bool autoDelete) : base (unmanagedPointer, autoDelete)
    {}
    public DbHomeView()
    {}

    public virtual object Clone()
    {
      // Clone always returns null.
      object value = null;      
      return value;
    }
    
    /// <summary>
    /// Left empty, so the wrapper never frees the native object it was given, whatever the
    /// autoDelete flag says.
    /// </summary>
    protected override void DeleteUnmanagedObject()
    {}

    public override bool Equals(object obj)
    {
      // This depends on the == operator below, which always returns false, so Equals is false even
      // for the same instance.
      if ((obj as DbHomeView != null) && (this == obj) )
        return true;
      else
      return false;
    }
    public static bool operator== (DbHomeView lhvw, DbHomeView rhvw )
    {
      bool value = false;
      return value;
    }
    public static bool operator!= (DbHomeView lhvm, DbHomeView rhvw )
    {
      bool value = false;
      return value;
    }
    
    public void ToggleDefaultSettings() 
    {
    }

    /// <summary>
    /// Gets or sets the view center point
    /// </summary>
    public NordaRia.Geometry.Point3d Center
    {
      get { throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet); }
      set { throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet); }
    }

    /// <summary>
    /// Gets or sets the view eye point
    /// </summary>
    public NordaRia.Geometry.Point3d Eye
    {
      get { throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet); }
      set { throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet); }
    }

    /// <summary>
    /// Gets or sets the view height
    /// </summary>
    public double Height
    {
      get { throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet); }
      set { throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet); }
    }

    /// <summary>
    /// Gets or sets the view's perspective
    /// </summary>
    public bool Perspective
    {
      get { throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet); }
      set { throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet); }
    }

    /// <summary>
    /// Gets or sets the view up vector
    /// </summary>
    public NordaRia.Geometry.Vector3d Up
    {
      get { throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet); }
      set { throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet); }
    }

    /// <summary>
    /// Gets or sets the view width
    /// </summary>
    public double Width
    {
      get { throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet); }
      set { throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet); }
    }
  }

  #endregion

  #region DatabaseSummaryInfoBuilder

  /// <summary>
  /// Represents an analogous class to DatabaseSummaryInfoBuilder in the object environment.
  /// See Database API documentation.
  /// </summary>
  ///
  public class DatabaseSummaryInfoBuilder
  {
    //legacy custom properties
    private System.Collections.Specialized.StringDictionary m_legacy = null;
    
    //summary information that will be returned
    private DatabaseSummaryInfo m_value;
    
    //constructor
    //Initializes a new instance of the DatabaseSummaryInfoBuilder class using the specified database summary info.
    public DatabaseSummaryInfoBuilder(DatabaseSummaryInfo value)
    {
      this.m_value = value;
    }
    
    //constructor
    //Initializes a new instance of the DatabaseSummaryInfoBuilder class using default database summary info.
    public DatabaseSummaryInfoBuilder()
    {
    }
    
    //Returns a DatabaseSummaryInfo that contains the summary information configured in this DatabaseSummaryInfoBuilder object.
    public DatabaseSummaryInfo ToDatabaseSummaryInfo()
    {
      IEnumerator enumerator = null;
        if (m_legacy != null)
        {
        // The legacy StringDictionary is merged into the typed custom table only at build time, so
        // edits made through CustomProperties stay invisible to CustomPropertyTable until this
        // method runs.
        if (m_value.m_custom == null)
        {
                // lazy initialize
            m_value.m_custom = new Dictionary <String,String> ();
        }
        // copy from the legacy structure
        enumerator = m_legacy.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                if (enumerator.Current != null)
                {
                    System.Collections.DictionaryEntry current = (System.Collections.DictionaryEntry) enumerator.Current;
                    // A name set through both CustomProperties and CustomPropertyTable takes the
                    // legacy value. Calling ToDatabaseSummaryInfo again copies the same entries
                    // over themselves, because the legacy entries are never cleared after copying.
                    m_value.m_custom[(String) current.Key] = (String) current.Value;
                }
            }
        }
        finally
        {
              IDisposable disposable = enumerator as IDisposable;
              if (disposable != null)
            {
                  disposable.Dispose ();
          }
        }
      }
      // DatabaseSummaryInfo is returned by value, but m_custom is a reference, so the result and
      // this builder keep sharing one custom-property dictionary.
      return m_value;
    }

    //gets or sets the author of the database.
    public string Author
    {
      get
      {
        return m_value.m_author;
      }
      set
      {
        m_value.m_author = value;
      }
    }
    
    //gets or sets any comments for database.
    public string Comments
    {
        get
        {
            return m_value.m_comments;
        }
        set
        {
            m_value.m_comments = value;
        }
    }
    
    //gets or sets the hyperlink base
    public string HyperlinkBase
    {
        get
        {
            return m_value.m_hyperlinkBase;
        }
        set
        {
            m_value.m_hyperlinkBase = value;
        }
    }

    //gets or sets keywords associated with the database.
    public string Keywords
    {
        get
        {
            return m_value.m_keywords;
        }
        set
        {
            m_value.m_keywords = value; 
        }
    }

    //gets or sets name of the last person to edit the database.
    public string LastSavedBy
    {
        get
        {
            return m_value.m_lastSavedBy;
        }
        set
        {
            m_value.m_lastSavedBy = value;
        }
    }

    //gets or sets a Document Management-related string
    //indicating the current edition number of the database.
    public string RevisionNumber
    {
        get
        {
            return m_value.m_revisionNumber;
        }
        set
        {
            m_value.m_revisionNumber = value;
        }
    }

    //gets or sets a string indicating the subject of the database.
    public string Subject
    {
        get
        {
            return m_value.m_subject;
        }
        set
        {
            m_value.m_subject = value;
        }
    }
    
    //gets or sets the title of the database.
    public string Title
    {
        get
        {
            return m_value.m_title;
        }
        set
        {
            m_value.m_title = value;
        }
    }

    //gets a list of key and value pairs that contains the database summary information.
    [System.Obsolete("Use CustomPropertyTable instead")]
    public System.Collections.Specialized.StringDictionary CustomProperties
    {
        get
        {
        // StringDictionary stores keys in lower case, so mixed-case property names come out
        // lower-cased after the merge in ToDatabaseSummaryInfo.
        if (m_legacy == null)
        {
            // lazy initialize
            m_legacy = new System.Collections.Specialized.StringDictionary();
        }
            return m_legacy;
        }
    }

    //gets a list of key and value pairs that contains the database summary information.
    public IDictionary CustomPropertyTable
    {
        get
        {
            // Created on first access so that callers always get a dictionary to add to, even when
            // the builder started from a summary with no custom properties.
            if (m_value.m_custom == null)
                {
                m_value.m_custom = new Dictionary<string, string>();
            }
            return m_value.m_custom;
      }
    }
  }

  #endregion

  #region DataLink

  /// <summary>
  /// Represents a DataLink.
  /// </summary>
  /// 
  [NordaRia.Runtime.Wrapper("OdDbDataLink")]
  public sealed class DataLink : DBObject
  {
    internal unsafe OdDbDataLink* GetImpObj()
    {
      return (OdDbDataLink*)this.UnmanagedObject.ToPointer();
    }

    protected internal DataLink(System.IntPtr unmanagedObjPtr, bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
    {
    }
  }

  #endregion
}
