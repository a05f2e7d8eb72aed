/*
 * Registers the add-in with the host as a parser and serves its icons. Initialize stores the
 * application tools in a static property and rejects a host that reports version 0. GetIconHandle
 * builds icons at 16 or 32 pixels and keeps them in a shared cache.
 */
using System;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using System.Drawing;
using System.Collections.Generic;

namespace DnExcelParser
{
    public class AddInComponent : AddIn
    {
        // static application tools variable -> its a backdoor in case original application tools are lost
        public static CPAIApplicationTools StaticApplicationTools { get; set; }

        // icons handed out to the host stay referenced here so their handles remain valid
        private static readonly Dictionary<string, Icon> iconCache = new Dictionary<string, Icon>();

        /// <summary>
        /// Fills in the add-in's identity and type. It returns the fixed error code when the host
        /// version property reads 0, and 0 otherwise.
        /// </summary>
        public override int Initialize(CPAIInit init, CPAIApplicationTools apptools, CPAIAddIn addin)
        {
            StaticApplicationTools = apptools;
            // Ident plus ":sheet" gives the "Excel Parser:sheet" value that the parser sets as
            // rpForceResize on its resources.
            init.Ident = "Excel Parser";
            init.Name = Properties.Resources.ExcelParserName;
            init.InfoText = Properties.Resources.ExcelParserDesc;
            init.Type = AddinType.atcParser;
            int version = (int)apptools.GetProperty(ATProperties.atpVersion);
            if (version == 0)
                return (unchecked((int)0x80040078));
            return 0;
        }

        public override IntPtr GetIconHandle(string id, bool bLarge)
        {
            Icon icon = null;
            // Only the id "sheet" has an icon; any other id returns IntPtr.Zero.
            switch (id)
            {
                case "sheet":
                    icon = DnExcelParser.Properties.Resources.Sheet;
                    break;
                default:
                    break;
            }
            if (icon == null) return IntPtr.Zero;
            Size imageSize = bLarge ? new Size(32, 32) : new Size(16, 16);
            // The key holds both id and size, so "sheet:16" and "sheet:32" are cached as separate
            // icons.
            string key = id + (bLarge ? ":32" : ":16");
            Icon realIcon;
            // The lock keeps callers on different threads from reading and filling the shared
            // cache at the same time.
            lock (iconCache)
            {
                if (!iconCache.TryGetValue(key, out realIcon))
                {
                    realIcon = new Icon(icon, imageSize);
                    iconCache[key] = realIcon;
                }
            }
            return realIcon.Handle;
        }
    }
}
