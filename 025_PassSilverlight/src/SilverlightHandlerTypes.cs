/*
 * Holds the fixed assembly names AssemblyResolver uses as cache keys, the list of properties
 * excluded from localization, and a small value holder for parsed strings. DefaultAssemblies gives
 * the full names of the three framework assemblies that are always served from the static cache.
 * DefaultSdkAssemblies pairs each SDK short name with its full name so Resolve can translate one
 * into the other. LocalizabilityManager turns its name list into a lookup set once per process and
 * answers per-property queries against it. ParseStringInfo carries a string, its property name and
 * a text flag, fixed at construction.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Pass.Silverlight
{
    /// <summary>
    /// Used by AssemblyResolver to manage what FX assemblies should be "standard."
    /// </summary>
    class DefaultAssemblies
    {
        /// <summary>
        /// Both the static cache insertion and Resolve's lookups use these constants, so they only
        /// need to stay consistent with each other; the versions in the files actually read are not
        /// checked against them.
        /// </summary>
        public const string FNSystemWindows = "System.Windows, Version=2.0.5.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e";
        public const string FNSystem = "System, Version=2.0.5.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e";
        public const string FNMsCorLib = "mscorlib, Version=2.0.5.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e";
    }

    /// <summary>
    /// Used by AssemblyResolver to manage what SDK FX assemblies should be "default."
    /// </summary>
    class DefaultSdkAssemblies
    {
        // Short names.
        public const string SysWinCtrl = "System.Windows.Controls";
        /// <summary>
        /// Short names are matched against the entire requested name in Resolve's switch, so a name
        /// carrying version details never hits them.
        /// </summary>
        public const string SysWinCtrlData = "System.Windows.Controls.Data";
        public const string SysWinCtrlDataInput = "System.Windows.Controls.Data.Input";
        public const string SysWinCtrlInput = "System.Windows.Controls.Input";
        public const string SysWinCtrlNav = "System.Windows.Controls.Navigation";
        public const string SysWinData = "System.Windows.Data";

        // Full versions.
        public const string FNSysWinCtrl = "System.Windows.Controls, Version=2.0.5.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35";
        /// <summary>
        /// Full names serve as _sdkCache keys regardless of the version inside the file found
        /// beside the target.
        /// </summary>
        public const string FNSysWinCtrlData = "System.Windows.Controls.Data, Version=2.0.5.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35";
        public const string FNSysWinCtrlDataInput = "System.Windows.Controls.Data.Input, Version=2.0.5.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35";
        public const string FNSysWinCtrlInput = "System.Windows.Controls.Input, Version=2.0.5.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35";
        public const string FNSysWinCtrlNav = "System.Windows.Controls.Navigation, Version=2.0.5.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35";
        public const string FNSysWinData = "System.Windows.Data, Version=2.0.5.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35";
    }

    class LocalizabilityManager
    {
        /// <summary>
        /// Used as a set: keys are qualified property names and every value is null.
        /// </summary>
        static Dictionary<String, object> _propertiesToIgnore;

        /// <summary>
        /// Entries take the form namespace.Type.Property and must be unique, because the static
        /// constructor adds each with Dictionary.Add, which throws on a duplicate and would leave
        /// the class unusable.
        /// </summary>
        static String[] _ignoreList = {
      "System.Windows.ResxDescriptionAttribute.Description",
      "System.Windows.Resx.InternalSyncObject",
      "System.Windows.FrameworkElement.Name",
      "System.Windows.FrameworkElement.DataContext",
      "System.Windows.RoutedEventArgs.OriginalSource",
      "System.Windows.AssemblyPart.Source",
      "System.Windows.VisualState.Name",
      "System.Windows.Media.VideoBrush.SourceName",
      "System.Windows.Media.TimelineMarker.Type",
      "System.Windows.Documents.Inline.Name",
      "System.Windows.Documents.Glyphs.Indices",
      "System.Windows.Controls.Control.DefaultStyleKey",
      "System.Windows.Controls.PasswordBox.Password",
      "System.Windows.Controls.ItemsControl.DisplayMemberPath",
      "System.Windows.Data.Binding.Source",
      "System.Windows.Data.Binding.ConverterParameter",
      "System.Windows.DependencyPropertyChangedEventArgs.OldValue",
      "System.Windows.DependencyPropertyChangedEventArgs.NewValue",
      "System.Windows.PropertyPath.Path",
      "System.Windows.Data.WeakPropertyChangedListener.Source",
      "System.Windows.TemplatePartAttribute.Name",
      "System.Windows.DependencyProperty.Name",
      "System.Windows.CoreDependencyProperty.Name",
      "System.Windows.CustomDependencyProperty.Name",
      "System.Windows.Deployment.EntryPointAssembly",
      "System.Windows.Deployment.EntryPointType",
      "System.Windows.Deployment.RuntimeVersion",
      "System.Windows.Controls.Primitives.Selector.SelectedItem",
      "System.Windows.Controls.RadioButton.GroupName",
      "System.Windows.TemplateVisualStateAttribute.Name",
      "System.Windows.TemplateVisualStateAttribute.GroupName",
      "System.Windows.VisualStateGroup.Name",
      "System.Windows.VisualTransition.From",
      "System.Windows.VisualTransition.To",
      "System.Windows.Markup.ContentPropertyAttribute.Name",
      "System.Windows.Markup.XmlLanguage.IetfLanguageTag",
      "System.Windows.Markup.XmlnsDefinitionAttribute.AssemblyName",
      "System.Windows.Markup.XmlnsDefinitionAttribute.ClrNamespace",
      "System.Windows.Markup.XmlnsDefinitionAttribute.XmlNamespace",
      "System.Windows.Markup.XmlnsPrefixAttribute.XmlNamespace",
      "System.Windows.Markup.XmlnsPrefixAttribute.Prefix",
      "System.Windows.Media.FontFamily.Source",
      "System.Windows.PropertyMetadata.DefaultValue",
      "System.Windows.StyleTypedPropertyAttribute.Property",
      "System.Windows.Media.Animation.Storyboard.TargetName",
    };

        /// <summary>
        /// Static field initializers run before this body, so _ignoreList is already filled when
        /// the loop reads it.
        /// </summary>
        static LocalizabilityManager()
        {
            _propertiesToIgnore = new Dictionary<string, object>();
            foreach (string qualifiedProperty in _ignoreList)
            {
                _propertiesToIgnore.Add(qualifiedProperty, null);
            }
        }

        /// <summary>
        /// Returns false only when the name built by MakeName exactly and case-sensitively matches
        /// an entry; a null name or any unlisted name counts as localizable. For example, a name
        /// equal to System.Windows.FrameworkElement.Name is excluded, while
        /// System.Windows.FrameworkElement.Tag is not.
        /// </summary>
        public static bool IsLocalizable(XamlProperty property)
        {
            string prop = property.MakeName();
            if (prop == null)
            {
                return true;
            }
            else
            {
                if (_propertiesToIgnore.ContainsKey(prop))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }


    }

    /// <summary>
    /// Setters are private, so the three values are fixed once the constructor assigns them.
    /// </summary>
    public class ParseStringInfo
    {

        public String Data { get; private set; }
        public String PropertyName { get; private set; }
        public bool IsText { get; private set; }

        public ParseStringInfo(
            string data,
            string propertyName,
            bool isText
            )
        {
            this.Data = data;
            this.PropertyName = propertyName;
            this.IsText = isText;
        }
    }
}
