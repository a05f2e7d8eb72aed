/*
 * Shared data types and base classes for the resource readers and writers. BaseResourceReader's
 * constructors create empty issue and blob tables and then pass the source to the overridable
 * InitSource, which subclasses use to fill EN. Callers then enumerate through
 * GetResourceEnumerator and read the issues, blob data and framework version through getters.
 * BaseResourceWriter's virtual methods do nothing by default, and its two helpers route blob bytes
 * and reader values through those overridable methods.
 */
using System;
using System.Collections;           // for IEnumerator
using System.IO;                    // for Stream
using System.Resources;             // for IResourceReader and IResourceWriter
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Xml.XPath;

using System.Collections.Generic;
using System.Windows.Forms;
using Mono.Cecil;
using TelneRo;
using System.ComponentModel.Design;


namespace ResourceReaderWriter
{
	/// <summary>
	/// The raw serialized bytes of a value together with its stored type name, so a value that
	/// could not be deserialized can still be written back.
	/// </summary>
	public class ResBlobContainer
	{
		public string TypeName;
		public byte[] SerializedData;
	}

	public class ReadingIssue
	{
		public ReadingIssueType IssueType;
		public string IssueText;

		public ReadingIssue(ReadingIssueType issuetype, string issuetext){
			IssueType = issuetype;
			IssueText = issuetext;
		}
	}

	public class BaseResourceReader 
	{
    //  Fields
    protected System.Collections.IDictionaryEnumerator EN;
    protected System.Collections.Hashtable             _ReadingIssues;
    protected System.Collections.Hashtable             _BlobData;
		protected string                                   _DependentFramework;

    //  Properties
    public virtual bool IsResX { get{return false;} }

    //  Constructors
    public BaseResourceReader()
    {
    }
    //
    public BaseResourceReader(System.IO.Stream sourcestream, bool useQUAROVIOReader)
		{
			// InitData must run first, because subclasses' InitSource writes into the tables it
			// creates.
			InitData();
      InitSource(sourcestream,useQUAROVIOReader);
		}
		//
    public BaseResourceReader(System.IO.Stream sourcestream)
      : this(sourcestream, true)
		{
		}
		//
    public BaseResourceReader(string sourcefile, bool useQUAROVIOReader)
		{
			InitData();
      if (sourcefile != null) {
        System.IO.FileStream fs = System.IO.File.OpenRead(sourcefile);
        InitSource(fs,useQUAROVIOReader);
      }
		}
		//
    public BaseResourceReader(string sourcefile)
      : this(sourcefile, true)
		{
		}

    //  Methods
    protected virtual void InitData()
    {
      EN              = null;
      _ReadingIssues  = new Hashtable();
      _BlobData       = new Hashtable();
    }
    //
    public string GetComment(string id)
    {
      // Only Comment issues are returned; other issue types and unknown ids give null.
      if ((_ReadingIssues == null) || !(_ReadingIssues.ContainsKey(id))) {
        return null;
      }
      ReadingIssue issue = (_ReadingIssues[id] as ReadingIssue);
      if (issue.IssueType != ReadingIssueType.Comment) {
        return null;
      }

      return issue.IssueText;
    }
    //
    protected virtual void InitSource(System.IO.Stream source, bool useQUAROVIOReader)
    {
    }
    //
    public virtual IDictionaryEnumerator GetResourceEnumerator()
    {
      // Reset rewinds the single shared enumerator, so each call starts over and any earlier
      // caller's position is lost.
      EN.Reset();
      return EN;
    }

		public Hashtable GetReadingIssues()
		{
			return _ReadingIssues;
		}

		public Hashtable GetBlobData()
		{
			return _BlobData;
		}

		public string GetDependentFramework()
		{
			return _DependentFramework;
		}
	}

	//  
	public class BaseResourceWriter
	{
		// Fields

		// Constructors
		public BaseResourceWriter()
		{
		}

		// Methods
		public virtual void AddResource(string key, string data)
		{
		}
		//
		public virtual void AddResource(string key, Object data)
		{
		}
    //
    public virtual void AddBlobResource(string key, string typestring, byte[] serilaizeddata)
    {
    }
		//
		public virtual void AddResourceButSkipDuplicates(string key, Object data)
		{
		}
		//
		public virtual void Close()
		{
		}

		public void AddBlobData(Hashtable blobdata)
    {
      // Entries whose key is not a string or whose value is not a ResBlobContainer are skipped.
      IDictionaryEnumerator en = blobdata.GetEnumerator();
      while (en.MoveNext()) {
        string key = en.Key as string;
        ResBlobContainer blob = en.Value as ResBlobContainer;
        if ((key != null) && (blob != null)) {
          AddBlobResource(key, blob.TypeName, blob.SerializedData);
        }
      }
    }

		public void CopyMissingResourceData(BaseResourceReader reader)
		{
			// Null keys and values are skipped; whether names already written are kept depends on
			// the subclass, and ResourcesWriter with tracking keeps the earlier value.
			IDictionaryEnumerator en = reader.GetResourceEnumerator();
			while (en.MoveNext()) {
				if (en.Key != null && en.Value != null) {
					AddResourceButSkipDuplicates(en.Key as string, en.Value);
				}
			}
		}

	}
}
