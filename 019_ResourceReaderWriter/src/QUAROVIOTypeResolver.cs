/*
 * A type resolution service that resolves names through GlobalAssemblyManager.Singleton() and
 * keeps in _ReadingIssue the last name it could not resolve, or null after a success. The
 * throwOnError overload throws for names containing both ", Version=7.0.5000.0, " and ",
 * System.CF.", and for names with exactly two comma-separated parts. Other resolution failures
 * return null. Assemblies load through Assembly.Load.
 */
using System;
using System.Collections;           // for IEnumerator and IDictionaryEnumerator
using System.IO;                    // for Stream
using System.Resources;             // for IResourceReader and IResourceWriter
using System.Reflection;
using System.Runtime.Serialization; // for ISerializationSurrogate
using System.ComponentModel.Design;
using TelneRo.ReflectionHelper;


namespace ResourceReaderWriter
{
	//
	// QUAROVIOTypeResolver Class to load all .Net referenced assemblies
	//
	internal class QUAROVIOTypeResolver : ITypeResolutionService
  {
    internal string _ReadingIssue;

    /// <summary>
    /// The initial value is copied from issue; later updates change only the field.
    /// </summary>
    public QUAROVIOTypeResolver(ref string issue)
    {
      _ReadingIssue = issue;
    }

    public Assembly GetAssembly(AssemblyName name)
    {
      _ReadingIssue = null;
      return Assembly.Load(name);
    }
    //
    public Assembly GetAssembly(AssemblyName name, bool throwOnError)
    {
      _ReadingIssue = null;
      Assembly a = GetAssembly(name);
      if (a != null) {
        return a;
      }
      Exception ex = new Exception("Cannot load Assembly");
      throw ex;
    }
    //
    public string GetPathOfAssembly(AssemblyName name)
    {
      return null;
    }
    //
    public Type GetType(string name)
    {
			Type type = GlobalAssemblyManager.Singleton().GetType(name);
      _ReadingIssue = type == null ? name : null;
			return type;
    }
    //
    public Type GetType(string name, bool throwOnError)
    {
      _ReadingIssue = null;
			if ((name.IndexOf(", Version=7.0.5000.0, ") >= 0) && (name.IndexOf(", System.CF.") >= 0)) {
				throw new Exception("Compact Framework 1.1 resx file are not supported");
			}
			// Check if type name is not fully qualified.
			if (name != null && name.Split(new char[]{','}).Length == 2) {
				string message = string.Format("Unresolved Type: \"{0}\".\n", name) + 
						 "Please provide the reference files required for this Resx file.\nPlease make sure that required DotNet framework version is available on your machine.\n";
				throw new Exception(message);
			}

			Type type = GetType(name);
			if (type == null) {
                _ReadingIssue = name;
                return null;
			}
			return type;
    }
    //
    public Type GetType(string name, bool throwOnError, bool ignoreCase)
    {
      return GetType(name, throwOnError);
    }
    //
    public void ReferenceAssembly(AssemblyName name)
    {
    }
  }
}
