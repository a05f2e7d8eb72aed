/*
 * Marks properties as not localizable in two cases. The first is when they sit on elements of
 * fixed ignored types, such as bindings, triggers and Condition. The second is when they match a
 * fixed list of qualified property names, like Setter.Property or Storyboard.TargetName. Content
 * properties always stay localizable. Both lists are static dictionaries used as sets and filled
 * once in the static constructor. Each InitializeRequest overwrites the single result that
 * IsLocalizable reports.
 */
using System.Collections.Generic;

namespace Pass.BamlParser.Localizibility
{
    //
    // Simple optimization to allow e.g. Paths (without this option all things are tranlsated)
    //
    internal class FlatIgnorePropertyResolver : ILocalizabilityResolver
    {
        private bool _isLocalizable = false;

        /// <summary>
        /// Keys are full type names compared exactly; the values are unused nulls.
        /// </summary>
        private static Dictionary<string, object> _typesToIgnoreLookup;
        /// <summary>
        /// Keys are declaring type and property name joined by a dot, compared exactly against the
        /// property's qualified name.
        /// </summary>
        private static Dictionary<string, object> _propertiesToIgnoreLookup;

        static FlatIgnorePropertyResolver()
        {
            _typesToIgnoreLookup = new Dictionary<string, object>();
            _typesToIgnoreLookup.Add("System.Windows.Condition", null);
            _typesToIgnoreLookup.Add("System.Windows.Data.Binding", null);
            _typesToIgnoreLookup.Add("System.Windows.Data.MultiBinding", null);
            _typesToIgnoreLookup.Add("System.Windows.Data.PriorityBinding", null);
            _typesToIgnoreLookup.Add("System.Windows.Data.BindingBase", null);
            _typesToIgnoreLookup.Add("System.Windows.DataTrigger", null);
            _typesToIgnoreLookup.Add("System.Windows.EventTrigger", null);
            _typesToIgnoreLookup.Add("System.Windows.MultiDataTrigger", null);
            _typesToIgnoreLookup.Add("System.Windows.MultiTrigger", null);
            _typesToIgnoreLookup.Add("System.Windows.Trigger", null);
            _typesToIgnoreLookup.Add("System.Windows.Markup.TypeExtension", null);

            _propertiesToIgnoreLookup = new Dictionary<string, object>();
            _propertiesToIgnoreLookup.Add("System.Windows.Setter.TargetName", null);
            _propertiesToIgnoreLookup.Add("System.Windows.Setter.Property", null);
            _propertiesToIgnoreLookup.Add("System.Windows.Condition.Binding", null);
            _propertiesToIgnoreLookup.Add("System.Windows.Controls.DefinitionBase.SharedSizeGroup", null);
            _propertiesToIgnoreLookup.Add("System.Windows.Media.Animation.Storyboard.TargetName", null);
            _propertiesToIgnoreLookup.Add("System.Windows.Media.Animation.Storyboard.TargetProperty", null);
            _propertiesToIgnoreLookup.Add("System.Windows.Media.Animation.ControllableStoryboardAction.BeginStoryboardName", null);
            _propertiesToIgnoreLookup.Add("System.Windows.Controls.ContentPresenter.ContentSource", null);
            _propertiesToIgnoreLookup.Add("System.Windows.Markup.XmlAttributeProperties.XmlSpace", null);
            _propertiesToIgnoreLookup.Add("System.Windows.Markup.XmlAttributeProperties.XmlnsDictionary", null);
            _propertiesToIgnoreLookup.Add("System.Windows.Markup.XmlAttributeProperties.XmlnsDefinition", null);
            _propertiesToIgnoreLookup.Add("System.Windows.Markup.XmlAttributeProperties.XmlNamespaceMaps", null);
            _propertiesToIgnoreLookup.Add("System.Windows.Controls.ItemsControl.DisplayMemberPath", null);
        }

        /// <summary>
        /// Example: a Path attribute on a Binding element is dropped because
        /// System.Windows.Data.Binding is in the type list.
        /// </summary>
        public void InitializeRequest(Element parent, Property property)
        {
            // Content is accepted before any list is consulted, even when the parent type is
            // ignored.
            if (property.PropertyType == PropertyType.Content)
            {
                _isLocalizable = true;
                return;
            }

            // The type check runs first, so every property of an ignored element is excluded
            // without consulting the property list.
            _isLocalizable = !IgnoreWholeType(parent);
            if (_isLocalizable)
            {
                _isLocalizable = !IgnoreProperty(property);
            }
        }

        private bool IgnoreWholeType(Element element)
        {
            // An element without a type declaration is never ignored as a whole.
            if (element.TypeDeclaration == null)
            {
                return false;
            }

            string type = AstTools.CreateFullQualifiedName(element);
            return _typesToIgnoreLookup.ContainsKey(type);
        }

        private bool IgnoreProperty(Property property)
        {
            string propName = AstTools.CreateFullQualifiedName(property);
            // Properties without a qualified name are kept.
            if (propName == null)
            {
                return false;
            }

            return _propertiesToIgnoreLookup.ContainsKey(propName);
        }

        #region ILocalizabilityResolver Members

        public bool IsLocalizable
        {
            get
            {
                return _isLocalizable;
            }
        }

        /// <summary>
        /// Always false; this resolver says nothing about whether a value is text.
        /// </summary>
        public bool IsTextual
        {
            get
            {
                return false;
            }
        }

        #endregion
    }
}
