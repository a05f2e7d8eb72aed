/*
 * Combines three resolvers into one localizability answer for an element and property. A flat
 * ignore-property resolver can veto first; otherwise a custom include/exclude list decides when it
 * has an entry, and the Cecil-based resolver decides when it does not. Results are held in fields
 * until the next request.
 */
using System.Collections;
using System.Windows;

namespace Pass.BamlParser.Localizibility
{
	internal class LocalizabilityResolver : ILocalizabilityResolver
	{
		#region ILocalizabilityResolver Members
		public LocalizabilityResolver(string filename, CecilAssemblyResolver cecilAssemblyResolver, Hashtable includeList, Hashtable excludeList)
		{
			this._ignoreDefaultResolver = new FlatIgnorePropertyResolver();
			this._cecilResolver = new CecilLocalizabilityResolver(filename, cecilAssemblyResolver);
			this._customListResolver = new CustomListLocalizabilityResolver(includeList, excludeList);
		}


		/// <summary>
		/// Must run before IsLocalizable or IsTextual is read. When the ignore resolver rejects the
		/// property, the method returns early, so IsTextual keeps the value from the previous
		/// request.
		/// </summary>
		public void InitializeRequest(Element parent, Property property)
		{
			_ignoreDefaultResolver.InitializeRequest(parent, property);
			if (!_ignoreDefaultResolver.IsLocalizable)
			{
				_isLocalizable = false;
				return;
			}
			_customListResolver.InitializeRequest(parent, property);
			_cecilResolver.InitializeRequest(parent, property);
			// The list wins whenever it has an entry, even if the Cecil resolver would answer
			// differently.
			if (_customListResolver.HasEntry)
				_isLocalizable = _customListResolver.IsLocalizable;
			else
				_isLocalizable = _cecilResolver.IsLocalizable;

			// Textuality always comes from the Cecil resolver, whichever source decided
			// localizability.
			_isTextual = _cecilResolver.IsTextual;
		}

		public bool IsLocalizable
		{
			get { return this._isLocalizable; }
		}

		public bool IsTextual
		{
			get { return this._isTextual; }
		}

		#endregion

		#region Private Fields
		private bool _isLocalizable;
		private bool _isTextual;
		private ILocalizabilityResolver _cecilResolver;
		private ILocalizabilityResolver _ignoreDefaultResolver;
		private CustomListLocalizabilityResolver _customListResolver;

		#endregion
	}
}
