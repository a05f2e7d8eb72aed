/*
 * Provides one lazily created object that type converters receive as their descriptor context,
 * service provider and URI context. GetService returns this object only for IUriContext, so a
 * converter resolving a relative URI reads BaseUri. BaseUri reads and writes the shared
 * ApplicationContext.ResourceLocation. The other context members return null or false, or do
 * nothing.
 */
using System;

namespace Pass.BamlParser
{
	class ConverterContext :  System.ComponentModel.ITypeDescriptorContext, IServiceProvider,System.Windows.Markup.IUriContext
	{
		private static ConverterContext _instance;
		static ConverterContext()
		{
		}

		private ConverterContext()
		{
		}

		public static ConverterContext Context
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ConverterContext();
				}
				return _instance;
			}
		}

		#region ITypeDescriptorContext 成员

		public System.ComponentModel.IContainer Container
		{
			get 
			{
				return null;
			}
		}

		public object Instance
		{
			get 
			{
				return null;
			}
		}

		public void OnComponentChanged()
		{
		}

		public bool OnComponentChanging()
		{
			return false;
		}

		public System.ComponentModel.PropertyDescriptor PropertyDescriptor
		{
			get 
			{
				return null;
			}
		}

		#endregion

		#region IServiceProvider 成员

		public object GetService(Type serviceType)
		{
			// Every other service type yields null, so converters needing other services get
			// nothing from this context.
			if (serviceType == typeof(System.Windows.Markup.IUriContext))
			{
				return this;
			}
			return null;
		}

		#endregion


		#region IUriContext 成员

		public Uri BaseUri
		{
			get
			{
				return ApplicationContext.ResourceLocation;
			}
			set
			{
				// Assigning BaseUri changes ResourceLocation for every reader of
				// ApplicationContext, not just this context.
				ApplicationContext.ResourceLocation = value;
			}
		}

		#endregion
	}
}
