using System;
using System.Globalization;
using System.Windows.Forms;
using DrameLio.TMInternals;
using Garletor.LanguagePlatform.Core;

namespace DrameLio.Forms
{
    /// <summary>
    /// The language directions of a server-based memory with the number of units in each.
    /// </summary>
    public class TMSettingLanguagePairsCtrl : BaseSubForm
    {
        private readonly ListView listViewLanguagePairs;

        public TMSettingLanguagePairsCtrl()
        {
            listViewLanguagePairs = new ListView();
            listViewLanguagePairs.Name = "listViewLanguagePairs";
            listViewLanguagePairs.View = View.Details;
            listViewLanguagePairs.FullRowSelect = true;
            listViewLanguagePairs.Dock = DockStyle.Fill;
            listViewLanguagePairs.Columns.Add("Source", 160);
            listViewLanguagePairs.Columns.Add("Target", 160);
            listViewLanguagePairs.Columns.Add("Translation units", 110);
            Controls.Add(listViewLanguagePairs);
        }

        public override bool SetData(object obj)
        {
            ObraTraServerTM tm = obj as ObraTraServerTM;
            if (tm == null)
            {
                return false;
            }
            listViewLanguagePairs.Items.Clear();
            foreach (LanguagePair pair in tm.SupportedLanguageDirections)
            {
                ListViewItem item = listViewLanguagePairs.Items.Add(pair.SourceCulture.DisplayName);
                item.SubItems.Add(pair.TargetCulture.DisplayName);
                item.SubItems.Add(tm.GetTUCount(pair).ToString(CultureInfo.CurrentCulture));
            }
            return true;
        }
    }
}
