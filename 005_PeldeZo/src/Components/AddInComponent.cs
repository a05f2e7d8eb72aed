/*
 * Registers the add-in with the host and answers its callbacks: initialization, icon handles,
 * error text and the setup dialog. Initialize stores the host's add-in and tool objects in static
 * properties. Other classes read them from there: Tools logs through AppTools, and parsers and the
 * setup form use Addin. So Initialize must run before any of them. It also builds a table of every
 * language the host knows, keyed by locale ID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PeldeZo.Resources;
using PeldeZo.Setup;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace PeldeZo.Components
{
    public class AddInComponent : AddIn
    {
        internal static CPAIAddIn Addin { get; private set; }

        internal static CPAIApplicationTools AppTools { get; set; }

        internal static Dictionary<int, string> AllLanguageLocales { get; private set; }

        // icons handed out to the host stay referenced here so their handles remain valid
        private static readonly Dictionary<string, Icon> iconCache = new Dictionary<string, Icon>();

        public override int Initialize(CPAIInit init, CPAIApplicationTools apptools, CPAIAddIn addin)
        {
            init.Ident = "JSON Parser";
            init.ReferFile = "PeldeZo.dll";
            init.Type = AddinType.Parser;

            init.Name = Strings.strAddInName;
            init.InfoText = Strings.strAddInInfo;
            init.Style = enmPAIStyle.EDITABLE;

            Addin = addin;
            AppTools = apptools;
            // The language table is built once here and kept for the add-in's lifetime.
            AllLanguageLocales = GetAllLanguageLocales(apptools);

            return 0;
        }

        /// <summary>
        /// Collects all defined language codes from host.
        /// </summary>
        /// <param name="apptools">Application tools provided by host</param>
        /// <returns>Dictionary of integers defining Locale ID, which corresponds with string defining language code</returns>
        private static Dictionary<int, string> GetAllLanguageLocales(CPAIApplicationTools apptools)
        {
            int counter = 0;
            int locId = -1;
            var result = new Dictionary<int, string>();

            // The host fills locId by reference for each index, counting up from 0 until
            // EnumLanguages returns false. If the host reports no languages, the table is empty. A
            // locale ID reported twice would make Add throw and abort Initialize.
            while (apptools.EnumLanguages(counter, ref locId))
            {
                result.Add(locId, apptools.GetLangCode(locId, LanguageCodeTypes.LanguageName));
                counter++;
            }

            return result;
        }

        public override IntPtr GetIconHandle(string id, bool bLarge)
        {
            Icon icon = null;

            switch (id)
            {
                case "JsonIcon":
                    icon = Icons.JsonIcon;
                    break;
                case "ArbIcon":
                    icon = Icons.ArbIcon;
                    break;
            }

            // Unknown ids return before the cache is touched, so only the two known icons are ever
            // stored.
            if (icon == null)
                return IntPtr.Zero;

            Size iconSize = bLarge ? new Size(32, 32) : new Size(16, 16);
            // The key includes the size, so "JsonIcon:32" and "JsonIcon:16" are separate entries.
            // Each id and size pair creates at most one Icon, and entries are never removed.
            string key = id + (bLarge ? ":32" : ":16");
            Icon realIcon;
            // The lock guards the shared static cache while the entry is looked up and created.
            lock (iconCache)
            {
                if (!iconCache.TryGetValue(key, out realIcon))
                    iconCache[key] = realIcon = new Icon(icon, iconSize);
            }

            return realIcon.Handle;
        }

        public override int GetErrorText(long err, ref string text)
        {
            // The long code is narrowed to uint so it can match the uint constant. Only
            // FileCheckFailed gets its own text; every other code is passed to the base class.
            switch ((uint)err)
            {
                case Constants.FileCheckFailed:
                    text = Strings.errParsingAborted;
                    break;
                default:
                    return base.GetErrorText(err, ref text);
            }

            return 0;
        }

        public override int Setup()
        {
            using (var form = new SetupForm(AppTools, Addin))
            {
                // Settings are saved only on OK. Cancelling discards the form's changes, and the
                // using block disposes the form either way.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    form.SaveProjectSettings();
                }
            }

            return 0;
        }
    }
}
