// Stand-in for the desktop localization host: resource TYPE FILE, a resource of another parser's
// file (FILE holds its data) handed to the CustomResource component that takes its type
// (RscCheckType), scanned (RscScan) and, with TARGET, generated with translations.
using System;
using System.Collections.Generic;
using System.IO;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace PassHost
{
    public partial class Host
    {
        /// <summary>TYPE is a resource type number or name. Prints the resources, tokens and
        /// displays as parse does, then the add-in's common tags; with TARGET, writes the
        /// translated data there.</summary>
        public int CustomResource(List<string> args)
        {
            string typeText = Arg(args, 0, "TYPE");
            string file = Path.GetFullPath(Arg(args, 1, "FILE"));
            string target = args.Count > 2 && !args[2].StartsWith("--") ? args[2] : null;
            int number;
            object type = int.TryParse(typeText, out number) ? (object)number : typeText;
            byte[] data = File.ReadAllBytes(file);

            foreach (KeyValuePair<LoadedAddIn, CustomResource> entry in Components<CustomResource>())
            {
                if (!Implements(entry.Key, "RscCheckType") || entry.Value.RscCheckType(type, new CPAIResData(data, data.Length)) != 0)
                    continue;
                CPAICustomFile scanned = ScanResource(entry, type, file, data, enmParsingTypes.Scan);
                if (scanned == null)
                    return 1;
                _out.WriteLine("resource file {0} ({1})", file, entry.Key.Init.Name);
                PrintResources(entry.Key, scanned);
                for (int index = 0; Implements(entry.Key, "GetCommonTag"); index++)
                {
                    string name = "", left = "", right = "";
                    if (entry.Value.GetCommonTag(index, ref name, ref left, ref right, 0, 0) != 0)
                        break;
                    _out.WriteLine("common tag {0}: \"{1}\" \"{2}\"", name, EscapeTagged(left), EscapeTagged(right));
                }
                if (target == null)
                    return 0;

                ReadTranslations(Option(args, "--translations"), CurrentProject().Translations);
                CPAICustomFile generated = ScanResource(entry, type, file, data, enmParsingTypes.Generate);
                if (generated == null)
                    return 1;
                target = Path.GetFullPath(target);
                File.WriteAllBytes(target, generated.Resources[0].Data.GetMem());
                _out.WriteLine("wrote {0}", target);
                return 0;
            }
            throw new UsageException("no add-in takes a resource of type " + typeText + " like " + file);
        }

        /// <summary>Hands the resource to the add-in's RscScan in a file of its own; null when the
        /// add-in failed (reported).</summary>
        private CPAICustomFile ScanResource(KeyValuePair<LoadedAddIn, CustomResource> entry, object type, string file, byte[] data, enmParsingTypes action)
        {
            CPAICustomFile customFile = new CPAICustomFile(CurrentProject(), file, action);
            CPAIResData resdata = new CPAIResData(data, data.Length);
            CPAIResource resource = customFile.HandleInternalResourceG(type, Path.GetFileName(file), resdata);
            resource.CustomType = "AddIn:" + entry.Key.Init.Ident;
            long result = entry.Value.RscScan(type, resource, resdata, (int)action);
            if (result != 0)
            {
                ReportFailure(entry.Key, result);
                return null;
            }
            return customFile;
        }
    }
}
