/*
 * Lets the user edit two application settings: a checkbox stored through
 * AppSettings.MinimizeToTray and a folder path stored through AppSettings.BackupFolder. The folder
 * group is enabled only while the box is checked. ApplyVisibility fetches the access level, loads
 * the values the first time the panel is shown, and then sets Visible. LoadSettings records the
 * starting values so that SaveChanges can write only what changed and log each change as a note.
 * SaveChanges writes nothing unless the values were loaded and access is Full.
 */
using System;

using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

using ExtControls;

public sealed class SettingsPanel : UserControl
{
  Category2 boxIO;
	bool initialChecked;
	string initialFolder;
	private Panel panel2;
	private GroupBox groupBox5;
	ValidatedTextBox2 cbSubDir;
	private Button btnSubDir;
    CheckBox cbUploadToSite;
	bool optionLoaded = false;
	IContainer components = null;

  public SettingsPanel()
  {
    InitializeComponent();
  }

  //регион: управление элементами компонента
  public void ApplyVisibility(bool eEnabledTrue)
  {
    boxIO = MovementReports.GetStatus(-102);
    // The non-short-circuit & evaluates both sides, and loading happens only when the panel is
    // being shown and is not yet loaded, so hiding it never loads anything.
    if ((!this.optionLoaded) & eEnabledTrue)
		{
      //служебка
      //регион: служебка
      this.LoadSettings();
      //закрытый регион: служебка

			if (!this.optionLoaded)
			{
				// optionLoaded is still false only when access is NoAccess, and returning here
				// leaves Visible unchanged.
				MessageService.ShowError("options not loaded");
				return;
			}
		}

		Visible = eEnabledTrue;
	}

      //служебка
  //регион: служебка
  public void LoadSettings()
  {
    // With no access nothing is read and optionLoaded stays false, which makes SaveChanges return
    // false.
    if (boxIO == Category2.NoAccess)
      return;

			cbUploadToSite.Checked = AppSettings.MinimizeToTray();
			groupBox5.Enabled = cbUploadToSite.Checked;
      cbSubDir.ResetValue(AppSettings.BackupFolder());
      initialChecked = cbUploadToSite.Checked;
      initialFolder = cbSubDir.Text;

    	optionLoaded = true;
  }

  public bool SaveChanges()
  {
		// Needs loaded values and Full access; any other access level saves nothing.
		if (!this.optionLoaded || boxIO != Category2.Full)
			return false;

			if (initialChecked != cbUploadToSite.Checked)
			{
				AppSettings.MinimizeToTray(cbUploadToSite.Checked);
				new DatabaseRecord(DatabaseRecord.RecordKind.Options, DatabaseRecord.RecordCategory.Changed).InsertNote(
					StringTable.GetString(-1790013339) + TextFormatter.FormatBoolChange("Контролировать новые одобренные накладные и экспортировать на сайт", cbUploadToSite.Checked, initialChecked));
			}

			//directory
      if (cbSubDir.HasChanged())
      {
        AppSettings.BackupFolder(cbSubDir.Text);
        new DatabaseRecord(DatabaseRecord.RecordKind.Options, DatabaseRecord.RecordCategory.Changed).InsertNote(
                  StringTable.GetString(-1790013339) + TextFormatter.FormatChange("Каталог с файлами для импорта сайту", cbSubDir.Text, cbSubDir.GetInitialText()));
      }

    // initialChecked is not updated after saving, so a later call still compares against the value
    // read at load time.
    return initialChecked != cbUploadToSite.Checked || cbSubDir.HasChanged();
  }

  public void EnsureLoaded()
  {
    // Unlike ApplyVisibility, this neither refreshes the access level nor changes visibility.
    if (!this.optionLoaded)
      this.LoadSettings();
    if (!this.optionLoaded)
      MessageService.ShowError("options not loaded");
  }
  //закрытый регион: управление элементами компонента

  void btnSubDir_Click(object sender, EventArgs e)
    {
        FolderBrowserDialog dlg = new FolderBrowserDialog {
            Description = "Выбор папки каталога",
            SelectedPath = cbSubDir.Text
        };
        // The dialog starts at the current text, and cancelling it leaves the text unchanged.
        if (dlg.ShowDialog() == DialogResult.OK)
		        cbSubDir.Text = dlg.SelectedPath;
    }

    void cbUploadToSite_Click(object sender, System.EventArgs e) {
		// Keeps the folder group enabled only while the box is checked, matching the state
		// LoadSettings sets.
		groupBox5.Enabled = cbUploadToSite.Checked;
    }

  //конструктор компонентов формы
  //регион: конструктор компонентов формы
  protected override void Dispose(bool disposing)
  {
    if (disposing && (components != null))
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  void InitializeComponent()
  {
        this.components = new System.ComponentModel.Container();
        this.panel2 = new System.Windows.Forms.Panel();
        this.groupBox5 = new System.Windows.Forms.GroupBox();
        this.cbSubDir = new ValidatedTextBox2(this.components);
        this.btnSubDir = new System.Windows.Forms.Button();
        this.cbUploadToSite = new System.Windows.Forms.CheckBox();
        this.panel2.SuspendLayout();
        this.groupBox5.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel2
        // 
        this.panel2.Controls.Add(this.groupBox5);
        this.panel2.Controls.Add(this.cbUploadToSite);
        this.panel2.Location = new System.Drawing.Point(0, 0);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(640, 222);
        this.panel2.TabIndex = 16;
        // 
        // groupBox5
        // 
        this.groupBox5.Controls.Add(this.cbSubDir);
        this.groupBox5.Controls.Add(this.btnSubDir);
        this.groupBox5.Location = new System.Drawing.Point(7, 37);
        this.groupBox5.Name = "groupBox5";
        this.groupBox5.Size = new System.Drawing.Size(627, 54);
        this.groupBox5.TabIndex = 29;
        this.groupBox5.TabStop = false;
        this.groupBox5.Text = "Каталог с файлами для импорта сайту";
        // 
        // cbSubDir
        // 
        this.cbSubDir.SetInitialText(null);
        this.cbSubDir.SetRequired(false);
        this.cbSubDir.Location = new System.Drawing.Point(9, 23);
        this.cbSubDir.Name = "cbSubDir";
        this.cbSubDir.SetDataKey(string.Empty);
        this.cbSubDir.Size = new System.Drawing.Size(579, 21);
        this.cbSubDir.TabIndex = 23;
        // 
        // btnSubDir
        // 
        this.btnSubDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnSubDir.Location = new System.Drawing.Point(593, 22);
        this.btnSubDir.Name = "btnSubDir";
        this.btnSubDir.Size = new System.Drawing.Size(26, 23);
        this.btnSubDir.TabIndex = 24;
        this.btnSubDir.Text = "...";
        this.btnSubDir.UseVisualStyleBackColor = true;
        this.btnSubDir.Click += new System.EventHandler(this.btnSubDir_Click);
        // 
        // cbUploadToSite
        // 
        this.cbUploadToSite.AutoSize = true;
        this.cbUploadToSite.Location = new System.Drawing.Point(9, 13);
        this.cbUploadToSite.Name = "cbUploadToSite";
        this.cbUploadToSite.Size = new System.Drawing.Size(237, 19);
        this.cbUploadToSite.TabIndex = 28;
        this.cbUploadToSite.Text = "Контролировать новые одобренные накладные и экспортировать на сайт";
        this.cbUploadToSite.UseVisualStyleBackColor = true;
        this.cbUploadToSite.Click += new System.EventHandler(this.cbUploadToSite_Click);
        // 
        // Options
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.panel2);
        this.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.Name = "Options";
        this.Size = new System.Drawing.Size(640, 222);
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.groupBox5.ResumeLayout(false);
        this.groupBox5.PerformLayout();
        this.ResumeLayout(false);

  }
  //закрытый регион: конструктор компонентов формы
}
