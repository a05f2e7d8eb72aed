/*
 * Reads or writes one XML file in a single direction chosen at construction: storing mode wraps an
 * XmlWriter, and loading mode wraps a forward-only XmlReader. Objects implementing IXMLSerialize
 * drive the work through WriteRootObject, WriteObject, ReadObject and ReadChildElements, which
 * call back into their SerializeAttributes, SerializeData or ReadXmlChildElement. The same
 * SerializeAttribute call either writes a value or reads it into the ref argument, depending on
 * the mode. Prefixed names are resolved to URIs through namespaces registered with
 * DefineNamespace. While reading, attributes met out of order are cached and child elements are
 * walked by depth; Close or Dispose ends the writer or reader.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace TelmeTo.Data
{
  public class XMLArchive : IDisposable
  {
    /// <summary>
    /// Picks the single direction of an archive; anything other than storing is treated as loading.
    /// </summary>
    public enum Mode
    {
      storing,
      loading
    };
    private string _Path;
    private bool _Storing;

    private XmlReader _Reader;
    private XmlWriter _Writer;
    public object Tag { get; set; }
    /// <summary>
    /// When false, as the constructor sets it, SerializeAttribute skips values equal to their
    /// default, so on loading they come back through the missing-attribute path.
    /// </summary>
    public bool WriteDefaultAttributes { get; set; }
    /// <summary>
    /// Holds attributes passed over while ReadStringAttribute searched for another name, keyed by
    /// qualified name; ReadObject clears it for each object.
    /// </summary>
    private Dictionary<string, string> _mapAttributes = new Dictionary<string, string>();
    /// <summary>
    /// Maps each prefix to a namespace URI; DefineNamespace fills it, SplitName looks names up in
    /// it, and WriteRootObject declares its entries and then empties it.
    /// </summary>
    private Dictionary<string, string> _mapNamespace = new Dictionary<string, string>();

    public XMLArchive(string path, Mode mode)
    {
      _Storing = mode == Mode.storing;
      _Path = path;
      WriteDefaultAttributes = false;
      if (IsStoring())
      {
        var settings = new XmlWriterSettings();
        // Indenting only adds whitespace, which ReadContent collects along with text.
        settings.Indent = true;
        _Writer = XmlWriter.Create(_Path, settings);
        _Writer.WriteStartDocument();
      }
      else if (IsLoading())
      {
        try
        {
          // The loop below skips the declaration, comments and whitespace, so the reader sits on
          // the root's start tag, where ReadObject reads its attributes.
          _Reader = XmlReader.Create(_Path);
          // Move to root element
          while (_Reader.Read() && _Reader.NodeType != XmlNodeType.Element) { }
        }
        catch (XmlException ex)
        {
          // Only an XmlException raised while reaching the root is wrapped; other errors, such as
          // a missing file, propagate as thrown.
          throw new Exception("Cannot read file. Invalid Format", ex);
        }
      }
    }

    public void Close()
    {
      if (_Writer != null)
      {
        _Writer.Close();
        // Each field is nulled, so a second Close or Dispose does nothing.
        _Writer = null;
      }
      if (_Reader != null)
      {
        _Reader.Close();
        _Reader = null;
      }
    }

    private string GetCurrentName()
    {
      // Rebuilds the qualified form that callers pass in; for example, prefix xsi with local name
      // type gives xsi:type, and with no prefix only the local name is returned.
      var local = _Reader.LocalName;
      var prefix = _Reader.Prefix;
      if (string.IsNullOrEmpty(prefix))
        return local;
      return string.Format("{0}:{1}", prefix, local);
    }

    public void DefineNamespace(string prefix, string uri)
    {
      // A repeated prefix overwrites its earlier URI.
      _mapNamespace[prefix] = uri;
    }
    
    private void SplitName(string name0, out string prefix, out string name, out string uri)
    {
      // The name is split at the first colon, so a:b:c gives prefix a and name b:c; a prefix not
      // registered gets a null URI, and a name without a colon gets a null prefix and URI.
      var n0 = name0.IndexOf(':');
      if (n0 < 0)
      {
        prefix = null;
        name = name0;
        uri = null;
        return;
      }
      prefix = name0.Substring(0, n0);
      name = name0.Substring(n0 + 1);
      if (!_mapNamespace.TryGetValue(prefix, out uri))
        uri = null;
    }

    public bool WriteStartElement(string elementname)
    {
      string prefix;
      string name;
      string namespaceuri;
      SplitName(elementname, out prefix, out name, out namespaceuri);
      // In loading mode nothing is written and false is returned.
      if (IsStoring())
      {
        _Writer.WriteStartElement(prefix, name, namespaceuri);
        return true;
      }
      return false;
    }
    public bool WriteEndElement()
    {
      if (IsStoring())
      {
        _Writer.WriteEndElement();
        return true;
      }
      return false;
    }
    public bool WriteContent(string text)
    {
      // Uses _Writer without a mode check, as do the other writers below that lack one, so it
      // needs storing mode; ReadContent applies ConvertFromEscSec to what it reads back.
      var s = Tools.ConvertToEscSec(text);
      _Writer.WriteString(s);
      return true;
    }
    public bool ReadContent(ref string text)
    {
      // The depth is taken before MoveToElement, so when the reader is on an attribute it is one
      // more than the element's own depth.
      var old_depth = _Reader.Depth;
      _Reader.MoveToElement(); // Move to the owner element
      text = "";
      // A self-closing element yields an empty string without reading further.
      if (_Reader.IsEmptyElement) // No content within element
        return true;
      while (_Reader.Read())
      {
        var type = _Reader.NodeType;
        if (type == XmlNodeType.Comment)
          continue;

        var d = _Reader.Depth;
        // Reading stops at the first end tag no deeper than old_depth + 1; comments are skipped
        // before this test, and start tags, processing instructions and other node types are
        // passed over below.
        if (type == XmlNodeType.EndElement && d <= old_depth + 1) // It's the end tag of the element
          break;

        if (type != XmlNodeType.Whitespace && type != XmlNodeType.Text && type != XmlNodeType.CDATA)
          continue;
        // Text, whitespace and CDATA values are joined in document order; for example, text ab
        // followed by a CDATA section cd gives abcd.
        var s = _Reader.Value;
        text = text + s;
      }
      // Unescaping is applied once, to the joined text.
      text = Tools.ConvertFromEscSec(text);
      return true;
    }
    public bool WriteContentElement(string text, string elementname)
    {
      WriteStartElement(elementname);
      WriteContent(text);
      WriteEndElement();
      return true;
    }
    public bool WriteContent(byte[] data)
    {
      // InsertLineBreaks splits the Base64 text into lines of 76 characters.
      var s = Convert.ToBase64String(data, Base64FormattingOptions.InsertLineBreaks);
      _Writer.WriteString(s);
      return true;
    }
    public bool ReadContent(ref byte[] data)
    {
      var text = "";
      if (!ReadContent(ref text))
        return false;
      // FromBase64String ignores whitespace such as those line breaks and throws FormatException
      // on malformed text.
      data = Convert.FromBase64String(text);
      return true;
    }

    private bool ReadStringAttribute(ref string value, string attribname, string def = null)
    {
      // An attribute cached during an earlier search is served from the map and removed, so it is
      // returned from there only once.
      if (_mapAttributes.TryGetValue(attribname, out value))
      {
        _mapAttributes.Remove(attribname);
        return true;
      }

      // Read attributes
      while (_Reader.MoveToNextAttribute())
      {
        // MoveToNextAttribute only moves forward, so every attribute stepped over is cached; on
        // a="1" b="2", asking for b caches a, and a later request for a finds it in the map.
        var name = GetCurrentName();
        var text = _Reader.Value;
        if (name == attribname)
        {
          value = text;
          return true;
        }
        _mapAttributes[name] = text;
      }
      
      // When the attribute is missing, the value becomes def, or an empty string when def is null,
      // and false is returned.
      if (def != null)
        value = def;
      else
        value = "";
      return false;
    }
    private bool WriteStringAttribute(string value, string attributename)
    {
      string prefix;
      string name;
      string namespaceuri;
      SplitName(attributename, out prefix, out name, out namespaceuri);
      _Writer.WriteAttributeString(prefix, name, namespaceuri, value);
      return true;
    }

    public bool ReadAttribute(ref string value, string attribname, string def = null)
    {
      return ReadStringAttribute(ref value, attribname, def);
    }
    public bool WriteAttribute(string value, string attribname)
    {
      return WriteStringAttribute(value, attribname);
    }
    public bool SerializeAttribute(ref string value, string attribname, string def = null)
    {
      if (IsStoring())
      {
        // A null default counts as empty, so an empty value is not written unless
        // WriteDefaultAttributes is set; a skipped write still returns true.
        if (def == null)
          def = "";
        if (WriteDefaultAttributes == false && value == def)
          return true;
        return WriteStringAttribute(value, attribname);
      }
      return ReadStringAttribute(ref value, attribname, def);
    }
    public string SerializeAttributeR(string value, string attribname, string def = null)
    {
      // In storing mode the argument comes back unchanged; in loading mode the result is the value
      // read, or the default.
      SerializeAttribute(ref value, attribname, def);
      return value;
    }

    public bool ReadAttribute(ref int value, string attribname, int def = 0)
    {
      var t = "";
      // No default is passed, so a missing attribute shows up only through the return value.
      if (ReadStringAttribute(ref t, attribname))
      {
        // A present but unparsable value such as abc gives 0 rather than def and still returns
        // true; only a missing attribute yields def.
        if (Int32.TryParse(t, out value) == false)
          value = 0;
        return true;
      }
      value = def;
      return false;
    }
    public bool WriteAttribute(int value, string attributename)
    {
      return WriteStringAttribute(value.ToString(), attributename);
    }
    public bool SerializeAttribute(ref int value, string attribname, int def = 0)
    {
      if (IsStoring())
      {
        if (WriteDefaultAttributes == false && value == def)
          return true;
        return WriteAttribute(value, attribname);
      }
      return ReadAttribute(ref value, attribname, def);
    }
    public int SerializeAttributeR(int value, string attribname, int def = 0)
    {
      SerializeAttribute(ref value, attribname, def);
      return value;
    }

    public bool ReadAttribute(ref uint value, string attribname, uint def = 0)
    {
      var t = "";
      if (ReadStringAttribute(ref t, attribname))
      {
        // The same rule applies as for int, so a negative or non-numeric value gives 0 with a true
        // result.
        if (UInt32.TryParse(t, out value) == false)
          value = 0;
        return true;
      }
      value = def;
      return false;
    }
    public bool WriteAttribute(uint value, string attributename)
    {
      return WriteStringAttribute(value.ToString(), attributename);
    }
    public bool SerializeAttribute(ref uint value, string attribname, uint def = 0)
    {
      if (IsStoring())
      {
        if (WriteDefaultAttributes == false && value == def)
          return true;
        return WriteAttribute(value, attribname);
      }
      return ReadAttribute(ref value, attribname, def);
    }

    public bool ReadAttribute(ref bool value, string attribname, bool def = false)
    {
      string text = "";
      if (ReadStringAttribute(ref text, attribname))
      {
        // A case-insensitive yes, true or 1 reads as true; any other present value, including an
        // empty one, reads as false.
        if (String.Compare(text, "yes", true) == 0 || String.Compare(text, "true", true) == 0 || String.Compare(text, "1", true) == 0)
          value = true;
        else
          value = false;
        return true;
      }
      value = def;
      return false;
    }
    public bool WriteAttribute(bool value, string attributename)
    {
      // Written as yes or no, and ReadAttribute accepts both.
      return WriteStringAttribute((value ? "yes" : "no"), attributename);
    }
    public bool SerializeAttribute(ref bool value, string attribname, bool def = false)
    {
      if (IsStoring())
      {
        if (WriteDefaultAttributes == false && value == def)
          return true;
        return WriteAttribute(value, attribname);
      }
      return ReadAttribute(ref value, attribname, def);
    }
    public bool SerializeAttributeR(bool value, string attribname, bool def = false)
    {
      SerializeAttribute(ref value, attribname, def);
      return value;
    }

    public bool ReadAttribute(ref DateTime value, string attribname)
    {
      var text = "";
      if (ReadStringAttribute(ref text, attribname))
      {
        // An empty value, as written for DateTime.MinValue, and an unparsable one both read back
        // as MinValue with a true result.
        if (String.IsNullOrEmpty(text) || DateTime.TryParse(text, out value) == false)
          value = DateTime.MinValue;
        return true;
      }
      value = DateTime.MinValue;
      return false;
    }
    public bool WriteAttribute(DateTime value, string attributename)
    {
      // MinValue acts as the empty marker and is stored as an empty string.
      if (value == DateTime.MinValue)
        return WriteStringAttribute("", attributename);

      // The sortable s format drops fractions, so the seven-digit tick remainder is appended;
      // 12:00:00.5 has Ticks % 10000000 = 5000000 and is written as ...T12:00:00.5000000, with no
      // time zone suffix.
      string text = value.ToString("s");
      text += string.Format(".{0:0000000}", value.Ticks % 10000000);
      return WriteStringAttribute(text, attributename);
    }
    public bool SerializeAttribute(ref DateTime value, string attribname)
    {
      if (IsStoring())
      {
        // MinValue is the implicit default here.
        if (WriteDefaultAttributes == false && value == DateTime.MinValue)
          return true;
        return WriteAttribute(value, attribname);
      }
      return ReadAttribute(ref value, attribname);
    }

    public bool IsStoring()
    {
      return _Storing;
    }
    public bool IsLoading()
    {
      return !_Storing;
    }
    
    // With serialization
    public bool ReadObject(IXMLSerialize obj)
    {
      // Clearing the cache keeps attributes left from an earlier element from being returned for
      // this one; attributes are read before SerializeData moves the reader into child nodes.
      _mapAttributes.Clear();
      obj.SerializeAttributes(this);
      obj.SerializeData(this);
      return true;
    }
    
    private string GetFirstChildElement(ref int depth)
    {
      if (_Reader == null)
        return "";
      _Reader.MoveToElement(); // Move to the owner element
      if (_Reader.IsEmptyElement) // No child elements
        return "";
      // Children sit one level below the current element; the depth is passed back so each later
      // step stays at that level.
      depth = _Reader.Depth+1;
      return GetNextChildElement(depth);
    }
    private string GetNextChildElement(int depth)
    {
      if (_Reader == null)
        return "";
      return MoveToNextNode(depth);
    }
    private string MoveToNextNode(int depth)
    {
      // In storing mode an empty name is returned, which ends ReadChildElements at once.
      if (!IsLoading())
        return "";
      _Reader.MoveToElement(); // Move to the element's end node
      // Nodes deeper than depth belong to the child just visited and are skipped, so a callback
      // may leave its element unread; an end tag above depth is the parent closing, which ends the
      // walk.
      while (_Reader.Read())
      {
        var type = _Reader.NodeType;
        var d = _Reader.Depth;
        if (d > depth) continue;
        if (type == XmlNodeType.EndElement && d < depth)
          return "";
        if (type == XmlNodeType.Element)
          return GetCurrentName();
      }
      // No more child nodes
      return "";
    }

    public void ReadChildElements(IXMLSerialize obj)
    {
      var depth = 0;
      // Each name is handed to ReadXmlChildElement while the reader is on that child's start tag;
      // an empty name, from an empty parent, the parent's end tag or the end of input, stops the
      // loop.
      var elt = GetFirstChildElement(ref depth);
      while (!string.IsNullOrEmpty(elt))
      {
        obj.ReadXmlChildElement(elt, this);
        elt = GetNextChildElement(depth);
      }
    }
    
    // No serialization of namespace definition among other attributes
    public bool WriteRootObject(IXMLSerialize obj, string elementname)
    {
      string prefix;
      string name;
      string namespaceuri;
      SplitName(elementname, out prefix, out name, out namespaceuri);
      _Writer.WriteStartElement(prefix, name, namespaceuri);
      // Each registered prefix p is declared on the root as an xmlns:p attribute, so namespaces
      // must be defined before this call.
      foreach (var p in _mapNamespace.Keys)
      {
        var n = _mapNamespace[p];
        _Writer.WriteAttributeString("xmlns", p, null, n);
      }
      // After clearing, SplitName returns a null URI for every prefix until DefineNamespace is
      // called again.
      _mapNamespace.Clear();
      obj.SerializeAttributes(this);
      obj.SerializeData(this);
      _Writer.WriteEndElement();
      return true;
    }

    public bool WriteObject(IXMLSerialize obj, string elementname)
    {
      string prefix;
      string name;
      string namespaceuri;
      SplitName(elementname, out prefix, out name, out namespaceuri);
      // Unlike WriteRootObject, no namespace declarations are emitted; the element closes after
      // the object writes its attributes and data.
      _Writer.WriteStartElement(prefix, name, namespaceuri);
      obj.SerializeAttributes(this);
      obj.SerializeData(this);
      _Writer.WriteEndElement();
      return true;
    }

    #region IDisposable Members
    public void Dispose()
    {
      // Lets the archive be used in a using block, with the same effect as Close.
      Close();
    }

    #endregion
  }
}
