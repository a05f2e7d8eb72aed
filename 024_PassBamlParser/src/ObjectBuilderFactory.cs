/*
 * Chooses which builder turns a parsed element into a runtime object, based on the element's
 * resolved CLR type. DisregardType runs first, and a null return tells the caller to skip the
 * element. Abstract types go to a converter-based builder. After that, a chain of IsAssignableFrom
 * checks runs and the first match wins, so a type that derives from two listed bases gets the
 * earlier builder. Types with no content property that are neither IList nor DependencyObject are
 * built through a converter. Everything else uses the plain ClrObjectBuilder.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Reflection;
using System.Windows.Data;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Pass.BamlParser
{
	internal class ObjectBuilderFactory
	{
		public static ClrObjectBuilder RequestBuilder(Element element, object parent, ClrObjectBuilder parentBuilder)
		{
			Type type = RuntimeHelper.GetTypeFromTypeDeclaration(element.TypeDeclaration);
			if (DisregardType(type))
			{
				return null;
			}

			// An abstract type cannot be instantiated directly, so its value has to come from its
			// converter and the element's content text.
			if (type.IsAbstract)
			{
				return new UseConverterBuilder(element, parent, parentBuilder);
			}

			if (typeof(ComponentResourceKey).IsAssignableFrom(type))
			{
				return new ComponentResourceKeyBuilder(element);
			}

			if (typeof(Condition).IsAssignableFrom(type))
			{
				return new ConditionBuilder(element, parent, parentBuilder);
			}

			if (typeof(ControlTemplate).IsAssignableFrom(type))
			{
				return new ControlTemplateBuilder(element, parent, parentBuilder);
			}

			if (typeof(DynamicResourceExtension).IsAssignableFrom(type))
			{
				return new DynamicResourceExensionBuilder(element, parent, parentBuilder);
			}

			if (typeof(Frame).IsAssignableFrom(type))
			{
				return new FrameBuilder(element, parent, parentBuilder);
			}

			if (typeof(FrameworkElementFactory).IsAssignableFrom(type))
			{
				return new FrameworkElementFactoryBuilder(element, parent, parentBuilder);
			}

			if (typeof(FrameworkTemplate).IsAssignableFrom(type))
			{
				return new FrameworkTemplateBuilder(element, parent, parentBuilder);
			}

			if (typeof(Image).IsAssignableFrom(type))
			{
				return new ImageBuilder(element, parent, parentBuilder);
			}

			if (typeof(NullExtension).IsAssignableFrom(type))
			{
				return new NullExtensionBuilder(element, parent, parentBuilder);
			}

			if (typeof(ResourceDictionary).IsAssignableFrom(type))
			{
				return new ResourceDictionaryBuilder(element, parent, parentBuilder);
			}

			if (typeof(Setter).IsAssignableFrom(type))
			{
				return new SetterBuilder(element, parent, parentBuilder);
			}

			if (typeof(StaticExtension).IsAssignableFrom(type))
			{
				return new StaticExtensionBuilder(element, parent, parentBuilder);
			}

			if (typeof(StaticResourceExtension).IsAssignableFrom(type))
			{
				return new StaticResourceExtensionBuilder(element, parent, parentBuilder);
			}

			if (typeof(TemplateBindingExtension).IsAssignableFrom(type))
			{
				return new TemplateBindingExtensionBuilder(element, parent, parentBuilder);
			}

			// DataTrigger, MultiDataTrigger and EventTrigger also derive from TriggerBase, but
			// DisregardType has already rejected them, so only the remaining triggers reach this
			// builder.
			if (typeof(TriggerBase).IsAssignableFrom(type))
			{
				return new TriggerBaseBuilder(element, parent, parentBuilder);
			}

			if (typeof(ArrayExtension).IsAssignableFrom (type))
			{
				return new ArrayExtensionBuilder (element, parent, parentBuilder);
			}

			if (typeof(Expander).IsAssignableFrom (type)) {
				return new ExpanderBuilder(element, parent, parentBuilder);
			}

			// This is the fallback. For example, a plain class with no content property, like a
			// struct, is built from text through a converter. A DependencyObject or list type with
			// no content property still gets the general builder.
			PropertyInfo contentProp = RuntimeHelper.GetContentProperty (type);
			if (contentProp == null && !typeof(System.Collections.IList).IsAssignableFrom (type)
				&& !typeof(DependencyObject).IsAssignableFrom (type))
			{
				return new UseConverterBuilder(element, parent, parentBuilder);
			}

			return new ClrObjectBuilder(element, parent, parentBuilder);
		}

		/// <summary>
		/// Returns true for a null type, for any markup extension except the six listed, and for
		/// data templates, data triggers, multi-data triggers, event triggers, storyboards and
		/// BeginStoryboard.
		/// </summary>
		private static bool DisregardType(Type type)
		{
			if (type == null)
			{
				return true;
			}

			if (typeof(MarkupExtension).IsAssignableFrom(type)) {
				// Equality is used, not IsAssignableFrom, so a subclass of one of these six
				// extensions is still disregarded.
				if (type == typeof(DynamicResourceExtension)
						|| type == typeof(StaticResourceExtension)
						|| type == typeof(TemplateBindingExtension)
						|| type == typeof(StaticExtension)
						|| type == typeof(NullExtension)
						|| type == typeof(ArrayExtension)) {
					return false;
				} else {
					return true;
				}
			}

			if (typeof(DataTemplate).IsAssignableFrom(type))
			{
				return true;
			}

			if(typeof(System.Windows.DataTrigger).IsAssignableFrom(type))
			{
				return true;
			}

			if (typeof(System.Windows.MultiDataTrigger).IsAssignableFrom(type))
			{
				return true;
			}

			if (typeof(System.Windows.EventTrigger).IsAssignableFrom(type))
			{
				return true;
			}

			if (typeof(Storyboard).IsAssignableFrom(type))
			{
				return true;
			}

			if (typeof(System.Windows.Media.Animation.BeginStoryboard).IsAssignableFrom(type))
			{
				return true;
			}

			if (type.FullName == "System.Windows.Data.Binding")
			{
				return true;
			}

			return false;
		}
	}
}
