/*
 * Lets the user set a value for each field of the translation memory returned by
 * IsAnyTranslationMemoryForUpdate, and choose which kind of user name an update records.
 * SetAdditionalSetup must run before SetData, because SetData returns false without the
 * translation memory list. SetData fills the list view with one row per stored field value and
 * tags each row with that value. A click in the value column lays an editor suited to the field's
 * value type over the cell. Each editor writes back to both the cell and the field value at the
 * row's index, and GetData copies every row back by position.
 */
namespace DrameLio.Forms
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Globalization;
  using System.Text;
  using System.Text.RegularExpressions;
  using System.Windows.Forms;
  using Resources;
  using Data;
  using Tools;
  using Contracts;

  public class UpdateSubForm : BaseSubForm
  {
    /// <summary>
    /// Set only by SetAdditionalSetup; SetData returns false while it is null.
    /// </summary>
    ISetupTranslationMemories _TranslationMemories = null;
    ISetupUpdate _SetupUpdate = null;
    /// <summary>
    /// The row last clicked in the list; every editor handler writes into this row and into the
    /// field value at its Index.
    /// </summary>
    ListViewItem _SelectedItem = null;
    /// <summary>
    /// Set by a successful SetData, which GetData needs before it writes back.
    /// </summary>
    bool _Symetric = false;
    /// <summary>
    /// Subitem index of the value cell: index 0 is the row's own Text (the field name) and index 1
    /// is the subitem SetData adds.
    /// </summary>
    int _ColumnNumber = 1;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox groupBoxFieldValues;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.ListView listViewUpdate;
    private System.Windows.Forms.ColumnHeader columnHeaderField;
    private System.Windows.Forms.ColumnHeader columnHeaderValue;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ImageList imageListUpdate;
    private System.Windows.Forms.TextBox textBoxStrValue;
    private System.Windows.Forms.ComboBox comboBoxValue;
    private CheckedComboBox comboBoxMValue;
    private System.Windows.Forms.DateTimePicker dateTimePickerValue;
    private System.Windows.Forms.TextBox textBoxIntValue;
    private System.Windows.Forms.ComboBox comboBoxUpdateUser;
    private System.Windows.Forms.Label label2;

    public UpdateSubForm()
    {
      InitializeComponent();
      dateTimePickerValue.Format = DateTimePickerFormat.Custom;
      // The picker's Text is stored as the field value, so stored dates follow this pattern, e.g.
      // "05.03.2014  14:30" with two spaces.
      dateTimePickerValue.CustomFormat = PConstants.DateFormat;
      // Start value for the picker; later clicks keep whatever date it last showed when a stored
      // value fails to parse.
      dateTimePickerValue.Value = DateTime.Now;
      // Item order matters: SetData casts UpdateUserType straight to SelectedIndex and GetData
      // converts the index back, so position n must match the enum value n.
      comboBoxUpdateUser.Items.Add(TSStringTable.STR_ELNEMEX_USER);
      comboBoxUpdateUser.Items.Add(TSStringTable.STR_WINDOWS_LOGON_USER);
    }

    #region Public
    public override bool SetData(object obj)
    {
      // A wrong type gives null and the call fails, but _Symetric keeps its earlier value; GetData
      // still refuses because it also checks for null.
      _SetupUpdate = obj as ISetupUpdate;
      if (_SetupUpdate == null || _TranslationMemories == null)
        return false;

      _Symetric = true;
      comboBoxUpdateUser.SelectedIndex = (int)_SetupUpdate.UpdateUserType;

      // Fields come from the one translation memory returned here; with none, or with no fields,
      // both the list and the stored values are emptied and the call still succeeds.
      ISetupTranslationMemory stm = _TranslationMemories.IsAnyTranslationMemoryForUpdate();
      if (stm == null || stm.Fields.Count == 0)
      {
        listViewUpdate.Items.Clear();
        _SetupUpdate.ClearFieldValues();
        return true;
      }

      // A different Uri means another translation memory, so the stored values are dropped and
      // rebuilt with one empty value per field, in the order of stm.Fields.
      if (_SetupUpdate.UpdateTMUri != stm.Uri)
      {
        _SetupUpdate.ClearFieldValues();
        _SetupUpdate.UpdateTMUri = stm.Uri;
        foreach (PField field in stm.Fields)
        {
          ISetupUpdateFieldValue value = new SetupUpdateFieldValue(field, string.Empty);
          _SetupUpdate.AddFieldValue(value);
        }
      }
      else
      {
        // Same translation memory: stored values are kept and each one whose ID still exists gets
        // the current field definition, so value type and picklist changes take effect. Values
        // whose ID is gone keep their old Field.
        foreach (ISetupUpdateFieldValue value in _SetupUpdate)
        {
          if (stm.Fields.Contains(value.ID))
            value.Field = stm.Fields.Lookup(value.ID);
        }
      }

      listViewUpdate.Items.Clear();

      ListViewItem listItem = null;
      ListViewItem.ListViewSubItem subItem = null;

      // Rows are added in enumeration order; GetData and the editor handlers use row i and
      // GetFieldValue(i) as the same entry.
      foreach (ISetupUpdateFieldValue value in _SetupUpdate)
      {
        listItem = new ListViewItem();

        // MouseUp reads the field's value type and picklist from this tag.
        listItem.Tag = value;
        listItem.Text = value.Field.Name;

        subItem = new ListViewItem.ListViewSubItem();
        subItem.Text = value.Value;
        listItem.SubItems.Add(subItem);

        listViewUpdate.Items.Add(listItem);
      }

      return true;
    }

    public override bool SetAdditionalSetup(object obj)
    {
      // Always reports success; an object of the wrong type leaves the field null, and SetData
      // then fails.
      _TranslationMemories = obj as ISetupTranslationMemories;
      return true;
    }

    public override bool GetData()
    {
      // Returns false when SetData has not succeeded yet.
      if (_SetupUpdate == null || _Symetric == false)
        return false;

      // Copies both columns back by position: the row Text (the field name shown) into ID and the
      // value cell into Value.
      for (int i = 0; i < listViewUpdate.Items.Count; i++)
      {
        ISetupUpdateFieldValue value = _SetupUpdate.GetFieldValue(i);
        value.ID = listViewUpdate.Items[i].Text;
        value.Value = listViewUpdate.Items[i].SubItems[1].Text;
      }

      // Reverses the cast in SetData, turning the combo position back into a PEUserType.
      _SetupUpdate.UpdateUserType = (PEUserType)Enum.ToObject(typeof(PEUserType), comboBoxUpdateUser.SelectedIndex);

      return true;
    }


    #endregion 

    #region Private
    private void HideControls()
    {
      textBoxStrValue.Visible = false;
      textBoxIntValue.Visible = false;
      comboBoxValue.Visible = false;
      comboBoxMValue.Visible = false;
      dateTimePickerValue.Visible = false;
    }

    private void listViewUpdate_MouseUp(object sender, MouseEventArgs e)
    {
      // A click that leaves nothing selected closes any open editor.
      if (listViewUpdate.SelectedIndices.Count == 0)
      {
        HideControls();
        return;
      }

      // FullRowSelect is on, so a click anywhere on a row returns its item.
      _SelectedItem = listViewUpdate.GetItemAt(e.X, e.Y);
      if (_SelectedItem != null)
      {
        HideControls();

        // Cell bounds are relative to the list view, but the editors sit in the group box beside
        // it, so each branch shifts the rectangle by the list's Left and Top plus a small nudge.
        // Example: list Left 10 and cell X 100 give a text box X of 115.
        Rectangle rect = _SelectedItem.SubItems[_ColumnNumber].Bounds;
        Point point = new Point(e.X, e.Y);

        // Only clicks inside the value cell open an editor; a click on the field name closes them.
        if (rect.Contains(point))
        {
          ISetupUpdateFieldValue value = _SelectedItem.Tag as ISetupUpdateFieldValue;

          if (value.Field.ValueType == PEFieldValueType.SingleString  ||
              value.Field.ValueType == PEFieldValueType.MultipleString)
          {
            rect.X += listViewUpdate.Left + 5;
            rect.Y += listViewUpdate.Top + 3;
            textBoxStrValue.Bounds = rect;
            textBoxStrValue.Text = value.Value;
            textBoxStrValue.Visible = true;
            textBoxStrValue.BringToFront();
            textBoxStrValue.Focus();
          }
          else if (value.Field.ValueType == PEFieldValueType.DateTime)
          {
            rect.X += listViewUpdate.Left + 2;
            rect.Y += listViewUpdate.Top + 1;
            dateTimePickerValue.Bounds = rect;
            DateTime storedDate;
            // Parsing uses the picker's own CustomFormat, so a stored "05.03.2014  14:30" loads,
            // while an empty value or "05.03.2014 14:30" with one space fails and the picker keeps
            // its previous date.
            if (DateTime.TryParseExact(value.Value, dateTimePickerValue.CustomFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out storedDate))
              dateTimePickerValue.Value = storedDate;
            dateTimePickerValue.Visible = true;
            dateTimePickerValue.BringToFront();
            dateTimePickerValue.Focus();
          }
          else if (value.Field.ValueType == PEFieldValueType.SinglePicklist)
          {
            rect.X += listViewUpdate.Left + 2;
            rect.Y += listViewUpdate.Top + 1;
            comboBoxValue.Bounds = rect;

            // The choices are rebuilt from this field's picklist on every click, since rows can
            // differ in field.
            comboBoxValue.Items.Clear();
            PPicklistField picklistField = value.Field as PPicklistField;
            foreach (PPicklistItem picklistItem in picklistField.Picklist)
              comboBoxValue.Items.Add(picklistItem.Name);

            // Visible is set after this assignment because comboBoxValue_SelectedValueChanged
            // hides the combo each time it runs.
            comboBoxValue.Text = value.Value;
            comboBoxValue.Visible = true;
            comboBoxValue.BringToFront();
            comboBoxValue.Focus();
          }
          else if (value.Field.ValueType == PEFieldValueType.MultiplePicklist)
          {
            rect.X += listViewUpdate.Left + 2;
            rect.Y += listViewUpdate.Top + 1;
            comboBoxMValue.Bounds = rect;

            comboBoxMValue.Items.Clear();
            PPicklistField picklistField = value.Field as PPicklistField;
            // A picklist item is checked when its name appears in the stored comma-separated
            // value. Stored names not in the picklist get no entry, so the next close writes them
            // out.
            List<string> picklistItems = PTools.ToListFromString(value.Value, ',');
            for (int i = 0; i < picklistField.Picklist.Count; i++)
            {
              PPicklistItem picklistItem = picklistField.Picklist[i];
              comboBoxMValue.Items.Add(picklistItem.Name, picklistItems.Exists(x => x == picklistItem.Name));
            }

            comboBoxMValue.Visible = true;
            comboBoxMValue.BringToFront();
            comboBoxMValue.Focus();
          }
          else if (value.Field.ValueType == PEFieldValueType.Integer)
          {
            rect.X += listViewUpdate.Left + 5;
            rect.Y += listViewUpdate.Top + 3;
            // Integer cells get a box half the width of the cell.
            rect.Width = rect.Width / 2;
            textBoxIntValue.Bounds = rect;

            textBoxIntValue.Text = value.Value;
            textBoxIntValue.Visible = true;
            textBoxIntValue.BringToFront();
            textBoxIntValue.Focus();
          }
        }
        else
          HideControls();
      }
      else
        HideControls();
    }

    /// <summary>
    /// A selection commits at once, to both the visible cell and the field value, and closes the
    /// combo.
    /// </summary>
    private void comboBoxValue_SelectedValueChanged(object sender, EventArgs e)
    {
      if (_SelectedItem != null)
      {
        _SelectedItem.SubItems[_ColumnNumber].Text = comboBoxValue.Text;
        _SetupUpdate.GetFieldValue(_SelectedItem.Index).Value = comboBoxValue.Text;
      }

      comboBoxValue.Visible = false;
    }

    /// <summary>
    /// Edits commit only when focus leaves the box.
    /// </summary>
    private void textBoxStrValue_Leave(object sender, EventArgs e)
    {
      if (_SelectedItem != null)
      {
        _SelectedItem.SubItems[_ColumnNumber].Text = textBoxStrValue.Text;
        _SetupUpdate.GetFieldValue(_SelectedItem.Index).Value = textBoxStrValue.Text;
      }

      textBoxStrValue.Visible = false;
    }

    private void textBoxIntValue_Leave(object sender, EventArgs e)
    {
      if (_SelectedItem != null)
      {
        _SelectedItem.SubItems[_ColumnNumber].Text = textBoxIntValue.Text;
        _SetupUpdate.GetFieldValue(_SelectedItem.Index).Value = textBoxIntValue.Text;
      }

      textBoxIntValue.Visible = false;
    }

    private void textBoxIntValue_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (_SelectedItem != null)
      {
        // Backspace must pass so the user can delete digits.
        if (e.KeyChar == '\b')
          return;

        // Any typed key that is not a digit is swallowed. \d here also matches non-ASCII Unicode
        // digits.
        if (!Regex.IsMatch(e.KeyChar.ToString(), @"\d+"))
          e.Handled = true;
      }
    }

    /// <summary>
    /// Joins the checked names with ValueSeparator and trims the trailing one. Example: A and B
    /// checked with ", " give "A, B"; nothing checked gives "".
    /// </summary>
    private string GetCheckedItemsStringValue()
    {
      StringBuilder strBuilder = new StringBuilder("");
      foreach (string strItem in comboBoxMValue.CheckedItems)
      {
        strBuilder.Append(strItem);
        strBuilder.Append(comboBoxMValue.ValueSeparator);
      }

      if (strBuilder.Length > 0)
        strBuilder.Remove(strBuilder.Length - comboBoxMValue.ValueSeparator.Length, comboBoxMValue.ValueSeparator.Length);

      return strBuilder.ToString();
    }

    /// <summary>
    /// The multi-choice value commits when the drop-down closes, not on each check.
    /// </summary>
    private void comboBoxMValue_DropDownClosed(object sender, EventArgs e)
    {
      if (_SelectedItem != null)
      {
        string strValue = GetCheckedItemsStringValue();

        _SelectedItem.SubItems[_ColumnNumber].Text = strValue;
        _SetupUpdate.GetFieldValue(_SelectedItem.Index).Value = strValue;
      }

      comboBoxMValue.Visible = false;
    }

    private void dateTimePickerValue_Leave(object sender, EventArgs e)
    {
      if (_SelectedItem != null)
      {
        // The picker's Text follows CustomFormat, so the stored date uses PConstants.DateFormat.
        _SelectedItem.SubItems[_ColumnNumber].Text = dateTimePickerValue.Text;
        _SetupUpdate.GetFieldValue(_SelectedItem.Index).Value = dateTimePickerValue.Text;
      }

      dateTimePickerValue.Visible = false;
    }
    #endregion

    #region Component Designer generated code
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateSubForm));
      this.groupBoxFieldValues = new System.Windows.Forms.GroupBox();
      this.comboBoxUpdateUser = new System.Windows.Forms.ComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.textBoxIntValue = new System.Windows.Forms.TextBox();
      this.dateTimePickerValue = new System.Windows.Forms.DateTimePicker();
      this.comboBoxMValue = new DrameLio.Tools.CheckedComboBox();
      this.textBoxStrValue = new System.Windows.Forms.TextBox();
      this.comboBoxValue = new System.Windows.Forms.ComboBox();
      this.listViewUpdate = new System.Windows.Forms.ListView();
      this.columnHeaderField = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderValue = new System.Windows.Forms.ColumnHeader();
      this.imageListUpdate = new System.Windows.Forms.ImageList(this.components);
      this.label1 = new System.Windows.Forms.Label();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.groupBoxFieldValues.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // groupBoxFieldValues
      // 
      resources.ApplyResources(this.groupBoxFieldValues, "groupBoxFieldValues");
      this.groupBoxFieldValues.Controls.Add(this.comboBoxUpdateUser);
      this.groupBoxFieldValues.Controls.Add(this.label2);
      this.groupBoxFieldValues.Controls.Add(this.textBoxIntValue);
      this.groupBoxFieldValues.Controls.Add(this.dateTimePickerValue);
      this.groupBoxFieldValues.Controls.Add(this.comboBoxMValue);
      this.groupBoxFieldValues.Controls.Add(this.textBoxStrValue);
      this.groupBoxFieldValues.Controls.Add(this.comboBoxValue);
      this.groupBoxFieldValues.Controls.Add(this.listViewUpdate);
      this.groupBoxFieldValues.Controls.Add(this.label1);
      this.groupBoxFieldValues.Controls.Add(this.pictureBox1);
      this.groupBoxFieldValues.Name = "groupBoxFieldValues";
      this.groupBoxFieldValues.TabStop = false;
      // 
      // comboBoxUpdateUser
      // 
      resources.ApplyResources(this.comboBoxUpdateUser, "comboBoxUpdateUser");
      this.comboBoxUpdateUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxUpdateUser.FormattingEnabled = true;
      this.comboBoxUpdateUser.Name = "comboBoxUpdateUser";
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // textBoxIntValue
      // 
      this.textBoxIntValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
      resources.ApplyResources(this.textBoxIntValue, "textBoxIntValue");
      this.textBoxIntValue.Name = "textBoxIntValue";
      this.textBoxIntValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxIntValue_KeyPress);
      this.textBoxIntValue.Leave += new System.EventHandler(this.textBoxIntValue_Leave);
      // 
      // dateTimePickerValue
      // 
      resources.ApplyResources(this.dateTimePickerValue, "dateTimePickerValue");
      this.dateTimePickerValue.Name = "dateTimePickerValue";
      this.dateTimePickerValue.Leave += new System.EventHandler(this.dateTimePickerValue_Leave);
      // 
      // comboBoxMValue
      // 
      this.comboBoxMValue.CheckOnClick = true;
      this.comboBoxMValue.DisplayMember = "Name";
      this.comboBoxMValue.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.comboBoxMValue.DropDownHeight = 1;
      this.comboBoxMValue.FormattingEnabled = true;
      resources.ApplyResources(this.comboBoxMValue, "comboBoxMValue");
      this.comboBoxMValue.Name = "comboBoxMValue";
      this.comboBoxMValue.ValueSeparator = ", ";
      this.comboBoxMValue.DropDownClosed += new System.EventHandler(this.comboBoxMValue_DropDownClosed);
      // 
      // textBoxStrValue
      // 
      this.textBoxStrValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
      resources.ApplyResources(this.textBoxStrValue, "textBoxStrValue");
      this.textBoxStrValue.Name = "textBoxStrValue";
      this.textBoxStrValue.Leave += new System.EventHandler(this.textBoxStrValue_Leave);
      // 
      // comboBoxValue
      // 
      this.comboBoxValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxValue.FormattingEnabled = true;
      resources.ApplyResources(this.comboBoxValue, "comboBoxValue");
      this.comboBoxValue.Name = "comboBoxValue";
      this.comboBoxValue.SelectedValueChanged += new System.EventHandler(this.comboBoxValue_SelectedValueChanged);
      // 
      // listViewUpdate
      // 
      resources.ApplyResources(this.listViewUpdate, "listViewUpdate");
      this.listViewUpdate.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderField,
            this.columnHeaderValue});
      this.listViewUpdate.FullRowSelect = true;
      this.listViewUpdate.GridLines = true;
      this.listViewUpdate.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.listViewUpdate.MultiSelect = false;
      this.listViewUpdate.Name = "listViewUpdate";
      this.listViewUpdate.SmallImageList = this.imageListUpdate;
      this.listViewUpdate.UseCompatibleStateImageBehavior = false;
      this.listViewUpdate.View = System.Windows.Forms.View.Details;
      this.listViewUpdate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listViewUpdate_MouseUp);
      // 
      // columnHeaderField
      // 
      resources.ApplyResources(this.columnHeaderField, "columnHeaderField");
      // 
      // columnHeaderValue
      // 
      resources.ApplyResources(this.columnHeaderValue, "columnHeaderValue");
      // 
      // imageListUpdate
      // 
      this.imageListUpdate.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
      resources.ApplyResources(this.imageListUpdate, "imageListUpdate");
      this.imageListUpdate.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = global::DrameLio.Properties.Resources.CommitChanges;
      resources.ApplyResources(this.pictureBox1, "pictureBox1");
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.TabStop = false;
      // 
      // UpdateSubForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupBoxFieldValues);
      this.Name = "UpdateSubForm";
      this.groupBoxFieldValues.ResumeLayout(false);
      this.groupBoxFieldValues.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
