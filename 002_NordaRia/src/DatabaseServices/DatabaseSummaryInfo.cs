/*
 * Holds a managed snapshot of a database's summary properties: eight text fields plus a table of
 * custom key/value pairs. The internal constructor copies every value out of a native summary-info
 * object once, and the struct keeps no native pointer afterwards, so later native edits are not
 * seen. Equality compares all fields ordinally, and ToString renders them in a nested
 * parenthesized form. A default instance has every field null, which the equality, ToString and
 * CustomProperties code all tolerate.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

#pragma warning disable 1591

namespace NordaRia.DatabaseServices
{
  [Wrapper("OdDbDatabaseSummaryInfo")]
  public partial struct DatabaseSummaryInfo
  {
    internal String m_author;

    internal String m_comments;

    /// <summary>
    /// Null only in a default instance. The constructor always creates it, even when there are no
    /// custom entries.
    /// </summary>
    internal Dictionary<String, String> m_custom;

    internal String m_hyperlinkBase;

    internal String m_keywords;

    internal String m_lastSavedBy;

    internal String m_revisionNumber;

    internal String m_subject;

    internal String m_title;

    internal unsafe DatabaseSummaryInfo(IntPtr unmanagedPointer)
    {
      OdDbDatabaseSummaryInfo* info = (OdDbDatabaseSummaryInfo*) unmanagedPointer.ToPointer();
      // Each field becomes a new managed string, so nothing here still refers to native memory
      // once construction ends.
      m_author = new String(Module1.GetStringChars(Module1.SummaryInfoGetAuthor(info)));
      m_comments = new String(Module1.GetStringChars(Module1.SummaryInfoGetComments(info)));
      m_hyperlinkBase = new String(Module1.GetStringChars(Module1.SummaryInfoGetHyperlinkBase(info)));
      m_keywords = new String(Module1.GetStringChars(Module1.SummaryInfoGetKeywords(info)));
      m_lastSavedBy = new String(Module1.GetStringChars(Module1.SummaryInfoGetLastSavedBy(info)));
      m_revisionNumber = new String(Module1.GetStringChars(Module1.SummaryInfoGetRevisionNumber(info)));
      m_subject = new String(Module1.GetStringChars(Module1.SummaryInfoGetSubject(info)));
      m_title = new String(Module1.GetStringChars(Module1.SummaryInfoGetTitle(info)));
      m_custom = new Dictionary<String, String>();
      // The custom count is asked of native code again on every pass, and each entry's key and
      // value are read by index. A repeated key makes Dictionary.Add throw ArgumentException and
      // abort construction.
      for (int i = 0; i < Module1.SummaryInfoCustomCount(info); i++)
      {
        m_custom.Add(new String(Module1.GetStringChars(Module1.SummaryInfoCustomKey(info, i))), new String(Module1.GetStringChars(Module1.SummaryInfoCustomValue(info, i))));
      }
    }

    internal static DatabaseSummaryInfo CopyFromUnmanagedObject(
      IntPtr unmanagedPointer)
    {
      var info = new DatabaseSummaryInfo(unmanagedPointer);
      return info;
    }

    [return:MarshalAs(UnmanagedType.U1)]
    static bool EqualCustom(
      Dictionary<String, String> a, 
      Dictionary<String, String> b)
    {
      // True when exactly one side is null. Two nulls skip the next block and reach the final
      // true.
      if 
      (
        (a == null) != 
        (b == null)
      )
      {
        return false;
      }

      // After the first check both are null or both are non-null, so this block runs only when
      // both dictionaries exist.
      if 
      (
        (a != null) || 
        (b != null)
      )
      {
        if (a.Count != b.Count)
        {
          return false;
        }

        // Equal counts, plus every key of a found in b with an ordinally equal value, prove a
        // match. Entry order does not matter. For example, {x:1} against {X:1} fails the key
        // lookup under the default comparer.
        foreach (var kvp in a)
        {
          if 
          (
            b.ContainsKey(kvp.Key) 
            == false
          )
          {
            return false;
          }
          
          if 
          (
            String.CompareOrdinal
            (
              b[kvp.Key], 
              kvp.Value
            ) 
            != 0
          )
          {
            return false;
          }
        }
      }
      
      return true;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return:MarshalAs(UnmanagedType.U1)]
    public static bool operator== (
      DatabaseSummaryInfo a, 
      DatabaseSummaryInfo b)
    {
      bool res;
      
      // The eight text fields are compared ordinally, so case counts and a null field equals only
      // another null. Custom entries are compared last, and only when all text fields match.
      if 
      (
        (
          String.CompareOrdinal(a.m_title, b.m_title) == 0
        ) 
        && 
        (
          String.CompareOrdinal(a.m_subject, b.m_subject) == 0
        ) 
        && 
        (
          String.CompareOrdinal(a.m_author, b.m_author) == 0
        ) 
        && 
        (
          String.CompareOrdinal
          (
            a.m_keywords, 
            b.m_keywords
          ) == 0
        ) 
        &&
        (
          String.CompareOrdinal
          (
            a.m_comments, 
            b.m_comments
          ) == 0
        ) 
        &&
        (
          String.CompareOrdinal
          (
            a.m_lastSavedBy, 
            b.m_lastSavedBy
          ) == 0
        ) 
        &&
        (
          String.CompareOrdinal
          (
            a.m_revisionNumber, 
            b.m_revisionNumber
          ) == 0
        ) 
        &&
        (
          String.CompareOrdinal
          (
            a.m_hyperlinkBase, 
            b.m_hyperlinkBase
          ) == 0
        ) 
        && 
        EqualCustom(a.m_custom, b.m_custom)
      )
      {
        res = true;
      }
      else
      {
        res = false;
      }
      
      return res;
    }

    [return:MarshalAs(UnmanagedType.U1)]
    public static bool operator != (
      DatabaseSummaryInfo a, 
      DatabaseSummaryInfo b)
    {
      bool res = !(a == b);
      return res;
    }

    /// <summary>
    /// Writes the eight text fields after an opening '(', then '(', then each custom pair as
    /// (key,value), then two ')'. Null fields print as empty text. Example: title T, other fields
    /// null and one pair a=1 give (T,,,,,,,((a,1))).
    /// </summary>
    public String ToString(IFormatProvider provider)
    {
      object[] args = null;
      System.Text.StringBuilder sb = null;

      args = new object[] 
      { 
        m_title, 
        m_subject, 
        m_author, 
        m_keywords, 
        m_comments, 
        m_lastSavedBy,
        m_revisionNumber, 
        m_hyperlinkBase, 
      };

      sb = new System.Text.StringBuilder();

      sb.AppendFormat
      (
        provider, 
        "({0},{1},{2},{3},{4},{5},{6},{7}(", 
        args
      );

      args = new object[]
      {
        null, 
        null,
      };

      var custom = m_custom;

      // Pairs come out in dictionary enumeration order. A null table leaves only the closing
      // marks.
      if (custom != null)
      {
        var kvpEnumerator = custom.GetEnumerator();

        while (kvpEnumerator.MoveNext())
        {
          KeyValuePair<String, String> kvp = kvpEnumerator.Current;

          args[0] = kvp.Key;
          args[1] = kvp.Value;

          sb.AppendFormat(provider, "({0},{1})", args);
        }
      }

      sb.Append("))");

      String str = sb.ToString();
      return str;
    }

    public override String ToString()
    {
      // A null provider makes formatting use the current culture.
      String str = ToString(null);
      return str;
    }

    public String Title
    {
      get
      {
        String title = m_title;
        return title;
      }
    }

    public String Author
    {
      get
      {
        String author = m_author;
        return author;
      }
    }

    public String Comments
    {
      get
      {
        String comments = m_comments;
        return comments;
      }
    }

    public String HyperlinkBase
    {
      get
      {
        String hyperlinkBase = m_hyperlinkBase;
        return hyperlinkBase;
      }
    }

    public String Keywords
    {
      get
      {
        String keywords = m_keywords;
        return keywords;
      }
    }

    public String LastSavedBy
    {
      get
      {
        String lastSavedBy = m_lastSavedBy;
        return lastSavedBy;
      }
    }

    public String RevisionNumber
    {
      get
      {
        String revisionNumber = m_revisionNumber;
        return revisionNumber;
      }
    }

    public String Subject
    {
      get
      {
        String subject = m_subject;
        return subject;
      }
    }

    public IDictionaryEnumerator CustomProperties
    {
      get
      {
        Dictionary<String, String> kvpDict = null;
        kvpDict = m_custom;

        // Enumerates the stored dictionary itself, not a copy. It is null for a default instance.
        IDictionaryEnumerator etor = 
          
          (kvpDict != null)
        
            ? (System.Collections.IDictionaryEnumerator) 
            
              ((System.Collections.IEnumerable) 
                kvpDict).GetEnumerator()
            
            : null;
    
        return etor;
      }
    }
  }
}
