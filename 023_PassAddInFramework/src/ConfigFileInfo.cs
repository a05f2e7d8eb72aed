/*
 * Reads one add-in config file into ComponentDefinition records for AddInDescriptor. The top-level
 * element must be named addin in any letter case, and its definition is always added first. Next
 * comes at most one definition per tag in MarkupMapping.ComponentTags, taken in that list's order
 * from the first matching child. Child elements with other names are ignored.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace Pass.AddIn.Framework
{
  class ConfigFileInfo
  {
    List<ComponentDefinition> _components = new List<ComponentDefinition>();
    private XmlDocument _dom;
    private string _addInPath;

    public List<ComponentDefinition> Components
    {
      get
      { return _components; }
    }

    public string AddInPath
    {
      get
      { return _addInPath; }
    }

    public ConfigFileInfo(string file)
    {
      if (file == null)
	throw new ArgumentException();

      if (!File.Exists(file))
	throw new FileNotFoundException(file);

      _addInPath = Path.GetDirectoryName(file);

      _dom = new XmlDocument();
      // External resolution is off, so DTDs or entities the file references are not fetched.
      _dom.XmlResolver = null;
      _dom.Load(file);

      XmlNode addInNode = null;
      foreach (XmlNode childNode in _dom.ChildNodes)
      {
	if (childNode.Name.ToLower() == MarkupMapping.AddInComponent)
	{
	  addInNode = childNode;
	  break;
	}
      }
      if (addInNode == null)
	throw new Exception("Invalid Add-In configuration in " + file);

      ProcessComponentNode(addInNode);

      foreach (string tag in MarkupMapping.ComponentTags)
      {
	XmlNode node = null;
	foreach (XmlNode childNode in addInNode.ChildNodes)
	{
	  if (childNode.Name.ToLower() == tag)
	  {
	    node = childNode;
	    break;
	  }
	}

	if (node != null)
	  ProcessComponentNode(node);
      }

      if (_components.Count == 0)
	throw new InvalidConfigFileException(string.Format("Config File '{0}' does not contain any Component definitions.", file));
    }


    private void ProcessComponentNode(XmlNode node)
    {
      string name = node.Name.ToLower();
      // Missing attributes become null. isolate is on only for 'true' in any case, while enabled
      // defaults to true and only another present value disables, e.g. enabled='no'.
      string className = (node.Attributes["class"] == null ? null : node.Attributes["class"].Value);
      string assembly = (node.Attributes["assembly"] == null ? null : node.Attributes["assembly"].Value);
      string isolate = (node.Attributes["isolate"] == null ? null : node.Attributes["isolate"].Value);
      string enabled = (node.Attributes["enabled"] == null ? null : node.Attributes["enabled"].Value);

      bool isolated = (isolate != null && isolate.ToLower() == "true");
      bool enable = (enabled == null || enabled.ToLower() == "true");

      if (className == null)
	throw new InvalidConfigFileException("Classname required.");

      ComponentDefinition definition = null;
      if (name == "addin")
	definition = new AddInComponentDefinition(node.Name, className, assembly, isolated, enable);
      else
	definition = new ComponentDefinition(node.Name, className, assembly);

      _components.Add(definition);
    }

    /// <summary>
    /// The match is case-sensitive against the name as written in the file.
    /// </summary>
    public ComponentDefinition GetDefinition(string name)
    {
      foreach (ComponentDefinition definition in _components)
      {
	if (definition.Name == name)
	  return definition;
      }
      return null;
    }

  }
  public class InvalidConfigFileException : Exception
  {
    public InvalidConfigFileException(string message) : base(message) { }

  }
}
