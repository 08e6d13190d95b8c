/*
 * Dialog that adds or edits one record with a short and a full name, stored through an Article
 * object. Preferences are filled before the form loads: ID picks the record, ByRef turns an edit
 * into an insert of a copy, and ShortName/FullName prefill an empty form. Saving validates both
 * boxes, inserts or updates, and closes with OK, but only while MovementReports.IsOpen(-2L) holds.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

// ReSharper disable once CheckNamespace
public sealed class NameValueForm : PersistentForm {

  /// <summary>
  /// Zero sends the save down the insert branch, and nonzero sends it to the update branch for the
  /// loaded record.
  /// </summary>
  private long recordId;
  private bool byReference;
  internal Button SaveButton;
  internal Button CloseButton;
  internal Label ValueLabel;
  internal ValidatedTextBox2 ValueBox;
  internal Label NameLabel;
  internal ValidatedTextBox2 NameBox;
  public PropertyBag Preferences = new PropertyBag();
  private Article article = new Article();
  private System.ComponentModel.IContainer components = null;

  public NameValueForm() {
    InitializeComponent();
    AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.CurrentUserId);
  }

  private void InitializeSettings() {
    recordId = ValueConverter.ToInt64(Preferences.Get((string)"ID"), 0L);
    byReference = ValueConverter.ToBool(Preferences.Get((string)"ByRef"));
    Text = recordId != 0L && !byReference ? "Редактирование группы" : "Добавление группы";
    if (!MovementReports.IsOpen(-2L)) SaveButton.Enabled = false;
  }

  private void LoadData() {
    if (recordId == 0L) {
      NameBox.ResetValue(ValueConverter.ToStringOrEmpty(Preferences.Get((string)"ShortName")));
      ValueBox.ResetValue(ValueConverter.ToStringOrEmpty(Preferences.Get((string)"FullName")));
    } else {
      article.LoadById(recordId);
      NameBox.ResetValue(article.Name);
      ValueBox.ResetValue(article.Description);
      // The loaded Name and Description stay in the boxes, but with recordId at 0 the save
      // inserts, and Article.NewId() replaces the loaded Id.
      if (byReference) recordId = 0L;
    }
    // Only an edit of an existing record that is not a copy reaches this point with a positive id,
    // and then saving follows the open-period check.
    if (recordId > 0L) SaveButton.Enabled = MovementReports.IsOpen(-2L);
  }

  private void SaveButton_Click(object sender, EventArgs e) {
    // The handler is also registered through AddShortcutPressed, so it can run without a button
    // click; checking Enabled and the period again stops a disabled form from saving.
    if (!MovementReports.IsOpen(-2L) || !SaveButton.Enabled) return;
    if (!NameBox.Validate()) return;
    if (!ValueBox.Validate()) return;
    // ShowMessage mode reports a failed check and aborts the save; the TextChanged handlers run
    // the same EquipType check in Highlight mode instead.
    if (!ExtControls.DBIO.ValidateTextInputWithPrompt(NameBox, "EquipType", "ShortName", recordId, "ShortName", string.Empty, false, ValidationMode.ShowMessage)) return;
    if (!ExtControls.DBIO.ValidateTextInputWithPrompt(ValueBox, "EquipType", "FullName", recordId, "FullName", string.Empty, false, ValidationMode.ShowMessage)) return;
    article.Name = NameBox.Text;
    article.Description = ValueBox.Text;
    article.Modified = new DateTime?(DateTime.Now);
    if (recordId == 0L) {
      // A new record gets a fresh Id, and Position starts equal to it.
      article.Id = Article.NewId();
      article.Position = article.Id;
      article.Created = new DateTime?(DateTime.Now);
      article.Save(true, true);
    } else {
      article.Update(true, false, true);
      DataSyncHelper.SyncDetailSource(ref ExtControls.DBIO.MainConnection);
    }
    DialogResult = DialogResult.OK;
    Close();
  }

  private void NameBox_TextChanged(object sender, EventArgs e) {
    ExtControls.DBIO.ValidateTextInputWithPrompt(NameBox, "EquipType", "ShortName", recordId, "ShortName", string.Empty, false, ValidationMode.Highlight);
  }

  private void ValueBox_TextChanged(object sender, EventArgs e) {
    ExtControls.DBIO.ValidateTextInputWithPrompt(ValueBox, "EquipType", "FullName", recordId, "FullName", string.Empty, false, ValidationMode.Highlight);
  }

  protected override void Dispose(bool disposing) {
    if (disposing && components != null)
      components.Dispose();
    base.Dispose(disposing);
  }

  /// <summary>
  /// The Load handler calls InitializeSettings before LoadData because LoadData branches on the
  /// recordId and byReference values read there.
  /// </summary>
  private void InitializeComponent() {
    components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NameValueForm));
    SaveButton = new Button();
    CloseButton = new Button();
    ValueLabel = new Label();
    ValueBox = new ValidatedTextBox2(components);
    NameLabel = new Label();
    NameBox = new ValidatedTextBox2(components);
    SuspendLayout();
    // 
    // Button2
    // 
    SaveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
    SaveButton.Location = new Point(104, 126);
    SaveButton.Name = "Button2";
    SaveButton.Size = new Size(80, 25);
    SaveButton.TabIndex = 4;
    SaveButton.Text = "&OK";
    SaveButton.Click += SaveButton_Click;
    // 
    // Button4
    // 
    CloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
    CloseButton.DialogResult = DialogResult.Cancel;
    CloseButton.Location = new Point(190, 126);
    CloseButton.Name = "Button4";
    CloseButton.Size = new Size(80, 25);
    CloseButton.TabIndex = 5;
    CloseButton.Text = "&Отмена";
    // 
    // Label3
    // 
    ValueLabel.AutoSize = true;
    ValueLabel.Location = new Point(16, 66);
    ValueLabel.Name = "Label3";
    ValueLabel.Size = new Size(129, 15);
    ValueLabel.TabIndex = 2;
    ValueLabel.Text = "Полное наименование";
    // 
    // edtFullName
    // 
    ValueBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
    ValueBox.BackColor = Color.FromArgb(225, 240, 255);
    ValueBox.SetDataType(ValidatedTextBox2.InputKind.Text);
    ValueBox.SetInitialText(null);
    ValueBox.SetForceHidden(false);
    ValueBox.Location = new Point(13, 83);
    ValueBox.Name = "edtFullName";
    ValueBox.SetDataKey(string.Empty);
    ValueBox.SetRequired(true);
    ValueBox.Size = new Size(257, 21);
    ValueBox.TabIndex = 3;
    ValueBox.TextChanged += ValueBox_TextChanged;
    // 
    // Label1
    // 
    NameLabel.AutoSize = true;
    NameLabel.Location = new Point(16, 11);
    NameLabel.Name = "Label1";
    NameLabel.Size = new Size(109, 15);
    NameLabel.TabIndex = 0;
    NameLabel.Text = "Короткое название";
    // 
    // edtShortName
    // 
    NameBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
    NameBox.BackColor = Color.FromArgb(225, 240, 255);
    NameBox.SetDataType(ValidatedTextBox2.InputKind.Text);
    NameBox.SetInitialText(null);
    NameBox.SetForceHidden(false);
    NameBox.Location = new Point(13, 28);
    NameBox.Name = "edtShortName";
    NameBox.SetDataKey(string.Empty);
    NameBox.SetRequired(true);
    NameBox.Size = new Size(257, 21);
    NameBox.TabIndex = 1;
    NameBox.TextChanged += NameBox_TextChanged;
    // 
    // wfrTypeCardEdit
    // 
    AutoScaleDimensions = new SizeF(7f, 15f);
    AutoScaleMode = AutoScaleMode.Font;
    CancelButton = CloseButton;
    ClientSize = new Size(282, 163);
    Controls.Add((Control)SaveButton);
    Controls.Add((Control)CloseButton);
    Controls.Add((Control)ValueLabel);
    Controls.Add((Control)ValueBox);
    Controls.Add((Control)NameLabel);
    Controls.Add((Control)NameBox);
    Font = new Font("Microsoft Sans Serif", 9f);
    FormBorderStyle = FormBorderStyle.FixedDialog;
    Icon = (Icon)resources.GetObject("wfrDefItemName.Icon");
    Name = "wfrTypeCardEdit";
    Text = "wfrTypeCardEdit";
    Load += (object sender, EventArgs e) => {
      Location = ControlHelpers.GetFormPosition(this, MousePosition);
      InitializeSettings();
      LoadData();
    };
    AddShortcutPressed(SaveButton_Click);
    ResumeLayout(false);
    PerformLayout();
  }

    }
