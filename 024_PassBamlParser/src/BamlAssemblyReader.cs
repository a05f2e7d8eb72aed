using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;

namespace Pass.BamlParser
{
    /// <summary>
    /// Collects every BAML resource embedded in an assembly, each with its pack-style component
    /// URI.
    /// </summary>
    public class BamlAssemblyReader
    {
        #region Field

        private string m_File;
        private string m_Path;

        private Assembly _asm = null;
        private BamlStream[] _streams = null;

        #endregion

        #region Ctors

        public BamlAssemblyReader(string file)
        {
            m_File = file;
            m_Path = Path.GetDirectoryName(m_File);

            GetStreams();
        }

        public BamlAssemblyReader(Assembly asm)
        {
            _asm = asm;
            GetStreams();
        }

        private void GetStreams()
        {
            try
            {
                if (_asm == null)
                    _asm = Assembly.ReflectionOnlyLoadFrom(m_File);

                List<BamlStream> list = new List<BamlStream>();

                string[] resources = _asm.GetManifestResourceNames();
                // Loop through all resources in the Assembly
                foreach (string resource in resources)
                {
                    // Get the resource location, go to the next if it is not in this assembly
                    ResourceLocation reslocation = _asm.GetManifestResourceInfo(resource).ResourceLocation;
                    // Resources linked from another assembly have no stream here and are skipped.
                    if ((reslocation & ResourceLocation.ContainedInAnotherAssembly) != 0)
                        continue;

                    // Get the resource stream
                    Stream s = _asm.GetManifestResourceStream(resource);

                    // Create a new ResourceReader to read in the resource
                    ResourceReader r = null;
                    // Manifest resources that are not .resources files fail to open as a
                    // ResourceReader and are skipped.
                    try
                    {
                        r = new ResourceReader(s);
                    }
                    catch
                    {
                        continue;
                    }
                    // Loop through all resources in the Resource Section
                    foreach (System.Collections.DictionaryEntry d in r)
                    {
                        // If the resource type is a BAML file...
                        if (d.Key.ToString().ToLower().EndsWith(".baml"))
                        {
                            // The key is the resource Name
                            // The value in a UnmanagedMemoyStream that contains the baml

                            string filename = d.Key.ToString();
                            BamlStream bs = new BamlStream((Stream)d.Value, filename, resource);

                            string asmFull = _asm.FullName;
                            // Gives the form "/<assembly full name>;component/<baml key>", used
                            // later to locate the layout.
                            Uri u = new Uri("/" + asmFull + ";component/" + filename, System.UriKind.RelativeOrAbsolute);
                            bs.ResourceLocation = u;
                            list.Add(bs);
                        }
                    }
                }

                _streams = list.ToArray();
            }
            catch (BadImageFormatException)
            {
                throw;
            }
        }

        #endregion

        public BamlStream[] BamlStreams
        {
            get
            {
                return _streams;
            }
        }

        public BamlStream GetStreamRelative(string relativeUri, string baseUri)
        {
            return null;
        }

    }
}
