/*
 * Base for helpers that bind once to a host object and read or write its named properties through
 * accessors that each wrapper type implements.
 */
using Pass.AddIn.Core;
using System.Windows.Forms;

namespace Pass.AddIn.Framework
{
  public abstract class DataAttachment<T> where T : CPAIWrapperBase
  {
    private T _item;

    protected abstract void SetProperty(string property, string value);
    protected abstract void SetProperty(string property, int value);
    protected abstract object GetProperty(string property);

    protected T Item { get { return _item; } }

    /// <summary>
    /// Only the first non-null item sticks; later calls are ignored while attached.
    /// </summary>
    public void Attach(T item)
    {
      if (!IsAttached)
      {
	_item = item;
      }
    }

    public bool IsAttached
    {
      get { return (Item != null); }
    }
  }
  public class ResourceAttachment : DataAttachment<CPAIResource>
  {
    protected override void SetProperty(string property, string value)
    {
      Item.SetProperty(property, value);
    }

    protected override object GetProperty(string property)
    {
      return Item.GetProperty(property);
    }

    protected override void SetProperty(string property, int value)
    {
      Item.SetProperty(property, value);
    }
  }
  public class PslTokenAttachment : DataAttachment<CPAIToken>
  {
    protected override void SetProperty(string property, string value)
    {
      Item.SetProperty(property, value);
    }

    protected override object GetProperty(string property)
    {
      // Token properties are read with the PSPT_OOAPP selection, while resource properties take no
      // selection argument.
      return Item.GetProperty(property, PropSelectionType.PSPT_OOAPP);
    }


    protected override void SetProperty(string property, int value)
    {
      Item.SetProperty(property, value);
    }
  }
}
