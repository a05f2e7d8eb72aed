/*
 * Pushes resource values found under a control's complex properties back onto the live objects
 * those properties wrap, walking the control model as a visitor. VisitWFControl starts the walk
 * over each complex property. VisitWFComplexProperty reflects over the wrapped object's public
 * properties, looks up a resource property by name, visits it first and then writes its value onto
 * the object. Simple string values go back through SetData; the other visit methods and
 * PostParseStep do nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;

namespace TelneRo.WFControlModel
{
	public class FoldComplexPropertyVisitor : ICMVisitor
	{
		public void VisitWFControl(WFControl wfControl)
		{
			if (wfControl.ComplexProperties == null) return;
			foreach(IWFProperty wfProp in wfControl.ComplexProperties)	wfProp.Accept(this);
		}

		public void VisitWFSimpleProperty(WFSimpleProperty wfProperty)
		{
			// Passing the string back through SetData keeps the value but clears changedFlag,
			// since the new value equals the old one.
			if (wfProperty.Obj.GetType().FullName.Equals("System.String"))
			{
				string rscString = (string)wfProperty.Obj;
				wfProperty.SetData(rscString);
			}
		}

		public void VisitWFBinaryProperty(WFBinaryProperty wfProperty)
		{
		}

		public void VisitWFComplexProperty(WFComplexProperty wfProperty)
		{
			if (wfProperty.Obj == null) return;
			Type controlType = wfProperty.Obj.GetType();
			if (controlType == null) return;
			// Only public instance properties are considered, and each is matched to a resource
			// property by its own name.
			PropertyInfo[] propertyInfos = controlType.GetProperties(BindingFlags.Instance | BindingFlags.Public);
			foreach (PropertyInfo propertyInfo in propertyInfos)
			{
				Type collectionInterface = propertyInfo.PropertyType.GetInterface("IList");
				MemberInfo[] members = propertyInfo.PropertyType.GetMember("Count");
				// A property counts as a list when its type implements IList and has exactly one
				// member named Count; that count sets how many indexed keys are tried.
				if ((collectionInterface != null) && (members != null) && (members.Length == 1))
				{
					try
					{
						object listObject = propertyInfo.GetValue(wfProperty.Obj, null);
						int count = (int)propertyInfo.PropertyType.InvokeMember("Count", BindingFlags.GetProperty, null, listObject, null);
						// In most object, only "property" should be enough. In some special cases, for e.g.
						// the TabPages, there are are indexk (like TabPages1, TabPages2 ...) special resourcekeys. 
						// The following loop tries this iteration...
						for (int cnt=0; cnt<count; cnt++)
						{
							string id = propertyInfo.Name;
							// Index 0 uses the bare name and later indices append the number, so a
							// Count of 3 on TabPages tries TabPages, TabPages1 and TabPages2.
							if (cnt>0) id = id+cnt;
							IWFProperty resourceProperty = wfProperty.GetResourceProperty(id);
							if (resourceProperty != null)
							{
								// The resource is visited before assignment so its nested
								// properties are folded first; read-only properties are skipped.
								resourceProperty.Accept(this);
								if (propertyInfo.CanWrite) propertyInfo.SetValue(wfProperty.Obj, resourceProperty.Obj, null);
							}
						}
					}
					catch (Exception e)
					{
						// A failure stops the remaining tries for this property only, and the walk
						// continues with the next property.
						e.ToString();
					}
				}
				else
				{
					IWFProperty resourceProperty = wfProperty.GetResourceProperty(propertyInfo.Name);
					// Unlike the list branch, a resource whose value is null is neither visited
					// nor assigned.
					if ((resourceProperty != null) && (resourceProperty.Obj!=null))
					{
						resourceProperty.Accept(this);
						if (propertyInfo.CanWrite) propertyInfo.SetValue(wfProperty.Obj, resourceProperty.Obj, null);
					}
				}
			}
		}

		public void VisitUnlinkedStringsList(WFPropertyList wpl)
		{
		}

		public void PostParseStep()
		{
		}
	}
}
