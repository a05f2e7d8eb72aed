/*
 * Holds one process-wide kernel that forwards Resolve calls to a resolver stored by Initialize.
 * The resolver sits in a static field, so calling Initialize again replaces it for every caller.
 * Calling Resolve before any Initialize throws NullReferenceException.
 */
namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Kernel
{
    public class IocKernel
    {
        static IocResolver _resolver;
        /// <summary>
        /// True once Initialize has been given a resolver.
        /// </summary>
        public bool IsInitialized => _resolver != default(IocResolver);
        private static readonly IocKernel _instance;

        static IocKernel()
        {
            _instance = new IocKernel();
        }

        private IocKernel()
        {
        }

        public static IocKernel Instance
        {
            get { return _instance; }
        }

        public T Resolve<T>() where T : class
        {
            return _resolver.Resolve<T>();
        }

        public void Initialize(IocResolver resolver)
        {
            _resolver = resolver;
        }
    }
}
