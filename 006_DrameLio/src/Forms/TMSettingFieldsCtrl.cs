using System;
using System.Windows.Forms;
using DrameLio.Contracts;
using Garletor.LanguagePlatform.TranslationMemoryApi;

namespace DrameLio.Forms
{
    /// <summary>
    /// The fields an opened memory defines, with their kind and picklist items.
    /// </summary>
    public class TMSettingFieldsCtrl : BaseSubForm
    {
        private readonly ListView listViewFields;

        public TMSettingFieldsCtrl()
        {
            listViewFields = new ListView();
            listViewFields.Name = "listViewFields";
            listViewFields.View = View.Details;
            listViewFields.FullRowSelect = true;
            listViewFields.Dock = DockStyle.Fill;
            listViewFields.Columns.Add("Field", 150);
            listViewFields.Columns.Add("Type", 110);
            listViewFields.Columns.Add("Values", 220);
            Controls.Add(listViewFields);
        }

        public override bool SetData(object obj)
        {
            IObraTraBaseTM tm = obj as IObraTraBaseTM;
            if (tm == null)
            {
                return false;
            }
            listViewFields.Items.Clear();
            foreach (FieldDefinition field in tm.FieldDefinitions)
            {
                ListViewItem item = listViewFields.Items.Add(field.Name);
                item.SubItems.Add(field.ValueType.ToString());
                item.SubItems.Add(string.Join(", ", field.PicklistItemNames));
            }
            return true;
        }
    }
}
