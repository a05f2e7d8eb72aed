using System;
using System.Globalization;
using System.Windows.Forms;
using DrameLio.Contracts;
using DrameLio.TMInternals;

namespace DrameLio.Forms
{
    /// <summary>
    /// The general data of an opened memory: name, description, copyright, creator, size and
    /// recognizers, and where it lives.
    /// </summary>
    public class TMSettingBaseCtrl : BaseSubForm
    {
        private readonly ListView listViewProperties;

        public TMSettingBaseCtrl()
        {
            listViewProperties = new ListView();
            listViewProperties.Name = "listViewProperties";
            listViewProperties.View = View.Details;
            listViewProperties.FullRowSelect = true;
            listViewProperties.HeaderStyle = ColumnHeaderStyle.None;
            listViewProperties.Dock = DockStyle.Fill;
            listViewProperties.Columns.Add("Property", 150);
            listViewProperties.Columns.Add("Value", 320);
            Controls.Add(listViewProperties);
        }

        private void AddRow(string name, string value)
        {
            ListViewItem item = listViewProperties.Items.Add(name);
            item.SubItems.Add(value ?? string.Empty);
        }

        public override bool SetData(object obj)
        {
            IObraTraBaseTM tm = obj as IObraTraBaseTM;
            if (tm == null)
            {
                return false;
            }
            listViewProperties.Items.Clear();
            AddRow("Name", tm.Name);
            AddRow("Description", tm.Description);
            AddRow("Copyright", tm.Copyright);
            AddRow("Created by", tm.CreationUserName);
            AddRow("Created on", tm.CreationDate.ToLocalTime().ToString(CultureInfo.CurrentCulture));
            AddRow("Translation units", tm.GetTUCount().ToString(CultureInfo.CurrentCulture));
            AddRow("Recognizers", tm.Recognizers.ToString());
            ObraTraFileTM fileTM = tm as ObraTraFileTM;
            if (fileTM != null)
            {
                AddRow("File", fileTM.FilePath);
            }
            ObraTraServerTM serverTM = tm as ObraTraServerTM;
            if (serverTM != null)
            {
                AddRow("Address", serverTM.Uri.ToString());
                AddRow("Container", serverTM.ContainerName);
            }
            return true;
        }
    }
}
