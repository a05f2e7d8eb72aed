/*
 * Holds process-wide static state shared by the parser: the assembly manager, the resource
 * location of the BAML being handled, a parser cache, a flag for pending global updates and a
 * private resource dictionary. Callers set the properties directly, and CleanUp resets the state
 * between programs.
 */
using System;
using System.Windows;

namespace Pass.BamlParser
{
    public class ApplicationContext
    {
        private static AssemblyManager _assemblyManager = null;
        /// <summary>
        /// Starts true and CleanUp sets it back to true, so state right after a reset always
        /// reports that a global update is needed.
        /// </summary>
        private static bool _needsUpdateGlobal = true;
        private static Uri _resourceLocation = null;
        private static ParserCache _parserCache = null;

        private static ResourceDictionary _globalResources = null;

        static ApplicationContext()
        {
            // Created once here, so the Clear call in CleanUp never sees a null dictionary.
            _globalResources = new ResourceDictionary();
        }
         
        public static AssemblyManager AssemblyManager
        {
            get { return _assemblyManager; }
            set { _assemblyManager = value; }
        }

        /// <summary>
        /// Leaves AssemblyManager untouched; the resource location, cache and resource
        /// dictionaries are reset, and the next program's application resources are loaded.
        /// </summary>
        public static void CleanUp()
        {
            _resourceLocation = null;
            _parserCache = null;
            _needsUpdateGlobal = true;

            // Application.Current is null when no WPF Application object exists in the process, so
            // the check keeps CleanUp usable outside a running WPF application.
            if (Application.Current != null)
            {
                Application.Current.Resources.Clear();
            }

            ApplicationContext._globalResources.Clear();
        }

        public static bool NeedsGlobalUpdate
        {
            get { return _needsUpdateGlobal; }
            set { _needsUpdateGlobal = value; }
        }

        public static Uri ResourceLocation
        {
            get { return _resourceLocation; }
            set { _resourceLocation = value; }
        }

        public static ParserCache Cache
        {
            get { return _parserCache; }
            set { _parserCache = value; }
        }

    }
}
