using System;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Google.Apis.Translate.v2.Data;
using Newtonsoft.Json;
using System.Security.Cryptography;
using WelroVex.Models;
using System.ComponentModel;
using System.Drawing;
using WelroVex.Properties;
using Google.Apis.Translate.v2;


namespace WelroVex
{
	internal class FormConfigureLC : Form
	{
		private ATProviderGARLETOR _provider;
		public BindingList<SelectableLanguagePair> _languagePairs;
		public BindingList<SelectableTermbase> _termbases;
		public BindingList<Vertical> _availableVerticals;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
		private GroupBox groupEngines;
		private Label lblEngines;
		private Button btnCancel;
		private Button btnBack;
		private Button btnNext;
		private Button btnFinish;
		private DataGridView gridLanguages;
		private PictureBox pictureBoxLogo;
		private GroupBox groupDictionaries;
		private Label lblDictionaries;
		private DataGridView gridDictionaries;
		private LinkLabel linkManageDictionaries;
		private LinkLabel linkSwitchAccount1;
		private LinkLabel linkAccount1;
		private LinkLabel linkAccount2;
		private LinkLabel linkSwitchAccount2;
		private LinkLabel linkManageEngines;

		/// <summary>
		/// Initializes a new instance of the <see cref="FormConfigureLC"/> class.
		/// </summary>
		/// <param name="provider">The provider.</param>
		public FormConfigureLC(ATProviderGARLETOR provider)
		{
			this.InitializeComponent();
			this._provider = provider;
			this.InitData();
			
		}
		
		/// <summary>
		/// Initializes the data.
		/// </summary>
		private void InitData()
		{
			_languagePairs = new BindingList<SelectableLanguagePair>();
			_availableVerticals = new BindingList<Vertical>();
			_termbases = new BindingList<SelectableTermbase>();
			LoadTermbases();
			LoadVerticals();
			LoadLanguagePairs();
			
			gridLanguages.EditMode = DataGridViewEditMode.EditOnEnter;
			gridLanguages.DataBindingComplete += this.gridLanguages_DataBindingComplete;
			gridLanguages.AutoGenerateColumns = false;
			gridLanguages.DataSource = _languagePairs;
			gridLanguages.DefaultCellStyle.SelectionBackColor = gridLanguages.DefaultCellStyle.BackColor;
			gridLanguages.DefaultCellStyle.SelectionForeColor = gridLanguages.DefaultCellStyle.ForeColor;

			gridDictionaries.AutoGenerateColumns = false;
			gridDictionaries.DataSource = _termbases;
			gridDictionaries.DefaultCellStyle.SelectionBackColor = gridLanguages.DefaultCellStyle.BackColor;
			gridDictionaries.DefaultCellStyle.SelectionForeColor = gridLanguages.DefaultCellStyle.ForeColor;
		}

		/// <summary>
		/// Handles the DataBindingComplete event of the gridLanguages control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="DataGridViewBindingCompleteEventArgs"/> instance containing the event data.</param>
		private void gridLanguages_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			foreach (DataGridViewRow row in gridLanguages.Rows)
			{
				DataGridViewComboBoxCell comboCell = row.Cells[1] as DataGridViewComboBoxCell;
				SelectableLanguagePair boundLanguagePair = row.DataBoundItem as SelectableLanguagePair;

				if (comboCell != null && boundLanguagePair != null)
				{
					comboCell.DisplayMember = "DomainDescription";
					comboCell.ValueMember = "DomainCode";
					comboCell.DataSource = boundLanguagePair.AvailableVerticals;

					if (boundLanguagePair.AvailableVerticals.Count > 1)
					{
						gridLanguages.Rows[comboCell.RowIndex].DefaultCellStyle.BackColor = Color.LightGreen;
					}

					// If there is an existing vertical (not default), select it automatically
					if (_provider.SelectedEngines.ContainsKey(GetLanguagePairKey(boundLanguagePair)))
					{
						boundLanguagePair.Selected = true;
						boundLanguagePair.SelectedVertical =
							boundLanguagePair.AvailableVerticals.FirstOrDefault(
								x => x.DomainCode == _provider.SelectedEngines[GetLanguagePairKey(boundLanguagePair)]);

						if (boundLanguagePair.SelectedVertical != null)
						{
							comboCell.Value = boundLanguagePair.SelectedVertical.DomainCode;
						}
						else
						{
							comboCell.Value = boundLanguagePair.AvailableVerticals[0].DomainCode;
						}
					}
					else
					{
						comboCell.Value = boundLanguagePair.AvailableVerticals[0].DomainCode;
					}					
				}
			}
		}

		/// <summary>
		/// Loads the verticals.
		/// </summary>
		private void LoadVerticals()
		{
			_availableVerticals.Clear();

			ViewLanguageExpertiseResponse response = _provider.GetVerticals();

			if (response == null)
			{
				return;
			}

			// Vertical pairs
			var verticals = response.LanguageExpertise;

			// Q2 is for vertical domains, Q1 for language pairs
			if (verticals.ContainsKey("Q2"))
			{
				foreach (Vertical vert in verticals["Q2"])
				{
					_availableVerticals.Add(vert);
				}
			}
		}

		/// <summary>
		/// Loads the termbases.
		/// </summary>
		private void LoadTermbases()
		{
			_termbases.Clear();

			ViewTermbasesResponse response = _provider.GetTermbases();

			if (response == null)
			{
				return;
			}

			foreach (Termbase tb in response.Termbases)
			{
				SelectableTermbase selectedTermBase = new SelectableTermbase(tb);

				if (_provider.SelectedTermbases != null)
				{
					selectedTermBase.Selected =
						_provider.SelectedTermbases.FirstOrDefault(id => id == selectedTermBase.ID) != null;
				}

				_termbases.Add(selectedTermBase);
			}
		}

		/// <summary>
		/// Loads the language pairs.
		/// </summary>
		private void LoadLanguagePairs()
		{
			ViewLanguageExpertiseResponse response = _provider.GetLanguages();

			if (response == null)
			{
				return;
			}

			var verticals = response.LanguageExpertise;

			if (verticals.ContainsKey("Q1"))
			{
				IEnumerable<LanguagePair> languagePairs = verticals["Q1"].Select((v) => v.LanguagePair);

				foreach (LanguagePair pair in languagePairs)
				{
					if (IsDuplicateLanguagePair(pair)) continue;

					SelectableLanguagePair selectable = new SelectableLanguagePair(pair);

					// Add the default vertical and one for each match in verticals
					selectable.AvailableVerticals.Add(new Vertical { DomainCode = _provider.DEFAULT_VERTICAL, DomainDescription = "Default" });
					
					foreach (var vert in _availableVerticals)
					{
						if (selectable.From.Code == vert.LanguagePair.From.Code &&
							selectable.To.Code == vert.LanguagePair.To.Code)
						{
							selectable.AvailableVerticals.Add(new Vertical { DomainCode = vert.DomainCode, DomainDescription = vert.DomainDescription });
						}
					}

					// If there is a selection, make sure it was not a default vertical that was saved.
					// This will happen in a situation where a vertical was selected previously, but then
					// changed its status to private by an administrator.  The vertical would no longer
					// be available.
					if (_provider.SelectedEngines != null)
					{
						string selectedDomainCode;

						if (_provider.SelectedEngines.TryGetValue(GetLanguagePairKey(pair), out selectedDomainCode))
						{
							if (string.IsNullOrEmpty(selectedDomainCode))
							{
								selectedDomainCode = _provider.DEFAULT_VERTICAL;
							}

							selectable.SelectedVertical = selectable.AvailableVerticals.FirstOrDefault((v) => v.DomainCode == 
								selectedDomainCode);
						}
						else
						{
							selectable.Selected = false;
						}
					}

					if (selectable.SelectedVertical == null)
					{
						selectable.SelectedVertical = selectable.AvailableVerticals[0];
					}
					
					// Add to the list
					_languagePairs.Add(selectable);
				}
			}
		}

		/// <summary>
		/// Gets an individual key for a language pair.
		/// </summary>
		/// <param name="languagePair">The language pair</param>
		/// <returns>The key.</returns>
		private string GetLanguagePairKey(LanguagePair languagePair)
		{
			return languagePair.From.Code + "-" + languagePair.To.Code;
		}

		/// <summary>
		/// Determines whether [is duplicate language pair] [the specified language pair].
		/// </summary>
		/// <param name="languagePair">The language pair.</param>
		/// <returns>
		///   <c>true</c> if [is duplicate language pair] [the specified language pair]; otherwise, <c>false</c>.
		/// </returns>
		private bool IsDuplicateLanguagePair(LanguagePair languagePair)
		{
			return (_languagePairs.FirstOrDefault(lp => lp.From.Code == languagePair.From.Code && lp.To.Code == languagePair.To.Code) != null);
		}

		/// <summary>
		/// Saves the selections to the provider
		/// </summary>
		private void SaveSelections()
		{
			_provider.SelectedEngines.Clear();
			_provider.SelectedTermbases.Clear();

			foreach (DataGridViewRow row in gridLanguages.Rows)
			{
				SelectableLanguagePair pair = row.DataBoundItem as SelectableLanguagePair;

				if (pair != null)
				{
					var selectedEngine = row.Cells[1].Value.ToString();

					// Set the selected vertical
					pair.SelectedVertical = pair.AvailableVerticals.FirstOrDefault((x) => x.DomainCode == selectedEngine || x.DomainDescription == selectedEngine);

					if (pair.Selected && pair.SelectedVertical != null)
					{
						_provider.SelectedEngines.Add(GetLanguagePairKey(pair), pair.SelectedVertical.DomainCode); 
					}
				}
			}

			foreach (SelectableTermbase termbase in _termbases)
			{
				if (termbase.Selected)
				{
					_provider.SelectedTermbases.Add(termbase.ID);
				}
			}

			_provider.SaveSettings();
		}
		#region UI

		private void btnNext_Click(object sender, EventArgs e)
		{
			groupEngines.Visible = false;
			groupDictionaries.Visible = true;
			btnNext.Enabled = false;
			btnBack.Enabled = true;
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			groupEngines.Visible = true;
			groupDictionaries.Visible = false;
			btnNext.Enabled = true;
			btnBack.Enabled = false;
		}

		private void btnFinish_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			SaveSelections();
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void linkSwitchAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DialogResult = DialogResult.Retry;
			_provider.LogOut();
			Close();
		}

		private void linkAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(_provider.GetRedirectUrl(_provider.ActionLanguageCloudAccountPage));
		}

		private void linkManageDictionaries_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start(_provider.GetRedirectUrl(_provider.ActionManageTermbasesPage));
		}

		private void linkManageEngines_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			 System.Diagnostics.Process.Start(_provider.GetRedirectUrl(_provider.ActionManageVerticalsPage));
		}

		private void pictureBoxLogo_Click(object sender, EventArgs e)
		{
			 System.Diagnostics.Process.Start(_provider.GetRedirectUrl(null));
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private DataGridViewTextBoxColumn colDictionary;
		private DataGridViewTextBoxColumn colDictionaryDescription;
		private DataGridViewCheckBoxColumn colDictionaryEnabled;
		private DataGridViewTextBoxColumn colLanguagePair;
		private DataGridViewComboBoxColumn colEngine;
		private DataGridViewCheckBoxColumn colEngineEnabled;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			var resources = new ComponentResourceManager(typeof(FormConfigureLC));
			this.groupEngines = new System.Windows.Forms.GroupBox();
			this.linkManageEngines = new System.Windows.Forms.LinkLabel();
			this.linkAccount2 = new System.Windows.Forms.LinkLabel();
			this.linkSwitchAccount2 = new System.Windows.Forms.LinkLabel();
			this.gridLanguages = new System.Windows.Forms.DataGridView();
			this.colLanguagePair = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colEngine = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.colEngineEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.lblEngines = new System.Windows.Forms.Label();
			this.groupDictionaries = new System.Windows.Forms.GroupBox();
			this.linkSwitchAccount1 = new System.Windows.Forms.LinkLabel();
			this.linkAccount1 = new System.Windows.Forms.LinkLabel();
			this.linkManageDictionaries = new System.Windows.Forms.LinkLabel();
			this.lblDictionaries = new System.Windows.Forms.Label();
			this.gridDictionaries = new System.Windows.Forms.DataGridView();
			this.colDictionary = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDictionaryDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDictionaryEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnBack = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnFinish = new System.Windows.Forms.Button();
			this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
			this.groupEngines.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridLanguages)).BeginInit();
			this.groupDictionaries.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridDictionaries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// groupEngines
			// 
			resources.ApplyResources(this.groupEngines, "groupEngines");
			this.groupEngines.Controls.Add(this.linkManageEngines);
			this.groupEngines.Controls.Add(this.linkAccount2);
			this.groupEngines.Controls.Add(this.linkSwitchAccount2);
			this.groupEngines.Controls.Add(this.gridLanguages);
			this.groupEngines.Controls.Add(this.lblEngines);
			this.groupEngines.Name = "groupEngines";
			this.groupEngines.TabStop = false;
			// 
			// linkManageEngines
			// 
			this.linkManageEngines.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(123)))), ((int)(((byte)(74)))));
			resources.ApplyResources(this.linkManageEngines, "linkManageEngines");
			this.linkManageEngines.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.linkManageEngines.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(123)))), ((int)(((byte)(74)))));
			this.linkManageEngines.Name = "linkManageEngines";
			this.linkManageEngines.TabStop = true;
			this.linkManageEngines.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(123)))), ((int)(((byte)(74)))));
			this.linkManageEngines.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkManageEngines_LinkClicked);
			// 
			// linkAccount2
			// 
			this.linkAccount2.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(123)))), ((int)(((byte)(74)))));
			resources.ApplyResources(this.linkAccount2, "linkAccount2");
			this.linkAccount2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.linkAccount2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(123)))), ((int)(((byte)(74)))));
			this.linkAccount2.Name = "linkAccount2";
			this.linkAccount2.TabStop = true;
			this.linkAccount2.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(123)))), ((int)(((byte)(74)))));
			this.linkAccount2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAccount_LinkClicked);
			// 
			// linkSwitchAccount2
			// 
			this.linkSwitchAccount2.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(123)))), ((int)(((byte)(74)))));
			resources.ApplyResources(this.linkSwitchAccount2, "linkSwitchAccount2");
			this.linkSwitchAccount2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.linkSwitchAccount2.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(123)))), ((int)(((byte)(74)))));
			this.linkSwitchAccount2.Name = "linkSwitchAccount2";
			this.linkSwitchAccount2.TabStop = true;
			this.linkSwitchAccount2.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(123)))), ((int)(((byte)(74)))));
			this.linkSwitchAccount2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSwitchAccount_LinkClicked);
			// 
			// gridLanguages
			// 
			this.gridLanguages.AllowUserToAddRows = false;
			this.gridLanguages.AllowUserToDeleteRows = false;
			resources.ApplyResources(this.gridLanguages, "gridLanguages");
			this.gridLanguages.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.gridLanguages.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
			this.gridLanguages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridLanguages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLanguagePair,
            this.colEngine,
            this.colEngineEnabled});
			this.gridLanguages.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.gridLanguages.Name = "gridLanguages";
			this.gridLanguages.RowHeadersVisible = false;
			// 
			// colLanguagePair
			// 
			this.colLanguagePair.DataPropertyName = "DisplayName";
			resources.ApplyResources(this.colLanguagePair, "colLanguagePair");
			this.colLanguagePair.Name = "colLanguagePair";
			//
			// colEngine
			// 
			resources.ApplyResources(this.colEngine, "colEngine");
			this.colEngine.Name = "colEngine";
			// 
			// colEngineEnabled
			// 
			this.colEngineEnabled.DataPropertyName = "Selected";
			resources.ApplyResources(this.colEngineEnabled, "colEngineEnabled");
			this.colEngineEnabled.Name = "colEngineEnabled";
			// 
			// lblEngines
			// 
			this.lblEngines.AutoEllipsis = true;
			resources.ApplyResources(this.lblEngines, "lblEngines");
			this.lblEngines.Name = "lblEngines";
			// 
			// groupDictionaries
			// 
			resources.ApplyResources(this.groupDictionaries, "groupDictionaries");
			this.groupDictionaries.Controls.Add(this.linkSwitchAccount1);
			this.groupDictionaries.Controls.Add(this.linkAccount1);
			this.groupDictionaries.Controls.Add(this.linkManageDictionaries);
			this.groupDictionaries.Controls.Add(this.lblDictionaries);
			this.groupDictionaries.Controls.Add(this.gridDictionaries);
			this.groupDictionaries.Name = "groupDictionaries";
			this.groupDictionaries.TabStop = false;
			// 
			// linkSwitchAccount1
			// 
			this.linkSwitchAccount1.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(123)))), ((int)(((byte)(74)))));
			resources.ApplyResources(this.linkSwitchAccount1, "linkSwitchAccount1");
			this.linkSwitchAccount1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.linkSwitchAccount1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(123)))), ((int)(((byte)(74)))));
			this.linkSwitchAccount1.Name = "linkSwitchAccount1";
			this.linkSwitchAccount1.TabStop = true;
			this.linkSwitchAccount1.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(123)))), ((int)(((byte)(74)))));
			this.linkSwitchAccount1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSwitchAccount_LinkClicked);
			// 
			// linkAccount1
			// 
			this.linkAccount1.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(123)))), ((int)(((byte)(74)))));
			resources.ApplyResources(this.linkAccount1, "linkAccount1");
			this.linkAccount1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.linkAccount1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(123)))), ((int)(((byte)(74)))));
			this.linkAccount1.Name = "linkAccount1";
			this.linkAccount1.TabStop = true;
			this.linkAccount1.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(123)))), ((int)(((byte)(74)))));
			this.linkAccount1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAccount_LinkClicked);
			// 
			// linkManageDictionaries
			// 
			this.linkManageDictionaries.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(123)))), ((int)(((byte)(74)))));
			resources.ApplyResources(this.linkManageDictionaries, "linkManageDictionaries");
			this.linkManageDictionaries.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.linkManageDictionaries.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(123)))), ((int)(((byte)(74)))));
			this.linkManageDictionaries.Name = "linkManageDictionaries";
			this.linkManageDictionaries.TabStop = true;
			this.linkManageDictionaries.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(123)))), ((int)(((byte)(74)))));
			this.linkManageDictionaries.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkManageDictionaries_LinkClicked);
			// 
			// lblDictionaries
			// 
			this.lblDictionaries.AutoEllipsis = true;
			resources.ApplyResources(this.lblDictionaries, "lblDictionaries");
			this.lblDictionaries.Name = "lblDictionaries";
			// 
			// gridDictionaries
			// 
			this.gridDictionaries.AllowUserToAddRows = false;
			this.gridDictionaries.AllowUserToDeleteRows = false;
			resources.ApplyResources(this.gridDictionaries, "gridDictionaries");
			this.gridDictionaries.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.gridDictionaries.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
			this.gridDictionaries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridDictionaries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDictionary,
            this.colDictionaryDescription,
            this.colDictionaryEnabled});
			this.gridDictionaries.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.gridDictionaries.Name = "gridDictionaries";
			this.gridDictionaries.RowHeadersVisible = false;
			// 
			// colDictionary
			// 
			this.colDictionary.DataPropertyName = "Name";
			resources.ApplyResources(this.colDictionary, "colDictionary");
			this.colDictionary.Name = "colDictionary";
			// 
			// colDictionaryDescription
			// 
			this.colDictionaryDescription.DataPropertyName = "Description";
			resources.ApplyResources(this.colDictionaryDescription, "colDictionaryDescription");
			this.colDictionaryDescription.Name = "colDictionaryDescription";
			this.colDictionaryDescription.ReadOnly = true;
			// 
			// colDictionaryEnabled
			// 
			this.colDictionaryEnabled.DataPropertyName = "Selected";
			resources.ApplyResources(this.colDictionaryEnabled, "colDictionaryEnabled");
			this.colDictionaryEnabled.Name = "colDictionaryEnabled";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnBack
			// 
			resources.ApplyResources(this.btnBack, "btnBack");
			this.btnBack.Name = "btnBack";
			this.btnBack.UseVisualStyleBackColor = true;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// btnNext
			// 
			resources.ApplyResources(this.btnNext, "btnNext");
			this.btnNext.Name = "btnNext";
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnFinish
			// 
			resources.ApplyResources(this.btnFinish, "btnFinish");
			this.btnFinish.Name = "btnFinish";
			this.btnFinish.UseVisualStyleBackColor = true;
			this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
			// 
			// pictureBoxLogo
			// 
			resources.ApplyResources(this.pictureBoxLogo, "pictureBoxLogo");
			this.pictureBoxLogo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pictureBoxLogo.Image = global::WelroVex.Properties.Resources.LanguageCloud;
			this.pictureBoxLogo.Name = "pictureBoxLogo";
			this.pictureBoxLogo.TabStop = false;
			this.pictureBoxLogo.Click += new System.EventHandler(this.pictureBoxLogo_Click);
			// 
			// FormConfigureLC
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupDictionaries);
			this.Controls.Add(this.pictureBoxLogo);
			this.Controls.Add(this.btnFinish);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.groupEngines);
			this.Name = "FormConfigureLC";
			this.ShowInTaskbar = false;
			this.groupEngines.ResumeLayout(false);
			this.groupEngines.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridLanguages)).EndInit();
			this.groupDictionaries.ResumeLayout(false);
			this.groupDictionaries.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridDictionaries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
