using System;
using System.Windows.Forms;
using DrameLio.TMInternals;

namespace DrameLio.Forms
{
    /// <summary>
    /// Which access levels of a file-based memory are protected by a password.
    /// </summary>
    public class TMSettingAccessRightsCtrl : BaseSubForm
    {
        private readonly CheckBox[] checkBoxes;

        public TMSettingAccessRightsCtrl()
        {
            string[] names = { "Administrator password", "Maintenance password", "Read-write password", "Read-only password" };
            checkBoxes = new CheckBox[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                checkBoxes[i] = new CheckBox();
                checkBoxes[i].Text = names[i];
                checkBoxes[i].AutoCheck = false;
                checkBoxes[i].AutoSize = true;
                checkBoxes[i].Location = new System.Drawing.Point(12, 12 + 26 * i);
                Controls.Add(checkBoxes[i]);
            }
        }

        public override bool SetData(object obj)
        {
            ObraTraFileTM tm = obj as ObraTraFileTM;
            if (tm == null)
            {
                return false;
            }
            checkBoxes[0].Checked = tm.HasAdministratorPassword;
            checkBoxes[1].Checked = tm.HasMaintenancePassword;
            checkBoxes[2].Checked = tm.HasReadWritePassword;
            checkBoxes[3].Checked = tm.HasReadOnlyPassword;
            return true;
        }
    }
}
