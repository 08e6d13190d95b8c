/*
 * Edits the name of one Product2 record in a modal dialog. The designer's Load handler positions
 * the form, then calls ReadParameters to read the id and copy flag from Config, then LoadRecord to
 * fill the box. okButton_Click validates the name, then inserts a new record when the id is 0 or
 * updates the existing one.
 */
using System;
using System.Windows.Forms;

public sealed partial class NameEditorForm : PersistentForm {
  private long itemId;
  private bool isCopy;
  public PropertyBag Config = new PropertyBag();
  private Product2 item = new Product2();

  public NameEditorForm() {
    InitializeComponent();
    AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.UserId);
  }

  private void ReadParameters() {
    itemId = ValueConverter.ToInt64(Config.Get(StringTable.GetString(-1790397433)), 0L);
    isCopy = ValueConverter.ToBool(Config.Get(StringTable.GetString(-1790379545)));
    // One title is used for editing an existing record; the other is used for a new record or a
    // copy.
    this.Text = !(itemId != 0 && !isCopy) ? StringTable.GetString(-1790062434) : StringTable.GetString(-1790062247);
    if (! MovementReports.IsOpen(10u))
      okButton.Enabled = false;
  }
  
  private void LoadRecord() {
    if (itemId != 0) {
      item.LoadById(itemId);
      // Clearing the id makes okButton_Click insert: copying id 5 loads record 5's name, then
      // saves it under a fresh id.
      if (isCopy)
        itemId = 0;
    }
    nameBox.ResetValue(item.Name);
  }

  private void okButton_Click(object e, EventArgs f) {
    // The Enabled check matters because the shortcut registered in the designer calls this handler
    // even when the button is disabled.
    if (!MovementReports.IsOpen(10u) || !okButton.Enabled)     return;
    if (!nameBox.Validate())                        return;
    if (!ExtControls.DBIO.ValidateTextInputWithPrompt(nameBox, StringTable.GetString(-1790392443), StringTable.GetString(-1790399734), itemId, StringTable.GetString(-1790062373), string.Empty, false, ValidationMode.Message))
      return;

    item.Name = nameBox.Text;
    if (itemId == 0) {
      item.Id = Product2.GetNextId();
      item.Quantity = item.Id;
      item.Save();
    }
    else
      item.Update();
    this.DialogResult = DialogResult.OK;
  }

  private void nameBox_TextChanged(object e, EventArgs f) {
    ExtControls.DBIO.ValidateTextInputWithPrompt(nameBox, StringTable.GetString(-1790392443), StringTable.GetString(-1790399734), itemId, StringTable.GetString(-1790062373), string.Empty, false, ValidationMode.Highlight);
  }
}
