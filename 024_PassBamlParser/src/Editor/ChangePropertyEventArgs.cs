/*
 * Carries one layout change from a move or resize handler to its listeners: the element, which
 * layout property changed and its new value, all fixed at construction and read-only afterwards.
 */
using System;
using System.Windows;

namespace Pass.BamlParser.Editor
{
	class ChangePropertyEventArgs : EventArgs
	{
		FrameworkElement _element;
		object _value;
		ILayoutProperty _property;

		public FrameworkElement Element
		{	get { return this._element; }	}

		public object Value
		{	get { return this._value; }		}

		public ILayoutProperty Property
		{	get { return this._property; } }

		public ChangePropertyEventArgs(FrameworkElement element, ILayoutProperty property, object value)
		{
			this._property = property;
			this._element = element;
			this._value = value;
		}
	}
}
