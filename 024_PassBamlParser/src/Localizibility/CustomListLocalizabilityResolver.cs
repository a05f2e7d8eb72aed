/*
 * Applies user-supplied include and exclude lists to a property. It looks the property up first by
 * its fully qualified name, then by a "*."-prefixed wildcard of the bare property name.
 * InitializeRequest must run first; HasEntry then tells whether either list matched, and only then
 * is IsLocalizable meaningful.
 */
using System.Linq;
using System.Text;
using System.Collections;

namespace Pass.BamlParser.Localizibility
{
    //
    // Manages user given lists as decorations of the current localizability strategy.
    //    > includes are included in localization tasks
    //    > excludes are excluded in localization tasks
    //    > handles and overrules the the other localizability strategies (e.g. images make not sense
    //    anymore, as additional lists control the behavior)
    //
    internal class CustomListLocalizabilityResolver : ILocalizabilityResolver
    {
        public CustomListLocalizabilityResolver(Hashtable includeList, Hashtable excludeList)
        {
            _includeList = includeList;
            _excludeList = excludeList;
        }
        public void InitializeRequest(Element parent, Property property)
        {
            _hasEntry = false;
            // Without a declaration or a qualified name no lookup happens, and HasEntry stays
            // false.
            if (property.PropertyDeclaration == null)
            {
                return;
            }

            string propName = property.PropertyDeclaration.Name;
            string propTypeFqn = AstTools.CreateFullQualifiedName(property);
            if (propTypeFqn == null)
            {
                return;
            }

            _hasEntry = this.CheckIsInList(propTypeFqn);

            if (_hasEntry)
            {
                return;
            }

            // Example: a property named "Text" is tried as "*.Text", so one wildcard entry covers
            // every type with that property.
            StringBuilder builder = new StringBuilder();
            builder.Append("*.");
            builder.Append(propName);
            propName = builder.ToString();

            _hasEntry = this.CheckIsInList(propName);
        }

        private bool CheckIsInList(string name)
        {
            // The include list is checked first, so a key present in both lists counts as
            // localizable.
            if (_includeList.ContainsKey(name))
            {
                _isLocalizable = true;
                return true;
            }
            else if (_excludeList.ContainsKey(name))
            {
                _isLocalizable = false;
                return true;
            }

            return false;
        }

        Hashtable _includeList;
        Hashtable _excludeList;
        bool _isLocalizable = false;
        bool _hasEntry = false;

        public bool IsLocalizable
        {
            get { return _isLocalizable; }
        }

        public bool IsTextual
        {
            // Always false; these lists decide only localizability.
            get { return false; }
        }

        public bool HasEntry
        {
            get { return _hasEntry; }
        }
    }
}
