/*
 * Edits one Document record as a title and a multiline text in a dialog. On load, the id and add
 * flag come from settings. The boxes are then filled from settings values or from the loaded
 * Document. OK runs the checks, then creates or modifies the record and appends its id to entries.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ExtControls;

public sealed class NoteEditorForm:PersistentForm { long recordId; bool addMode; string tableName; ValidatedTextBox2 linksBox;
 internal Label bodyLabel; ValidatedTextBox2 nameBox; internal Button okButton; internal Button cancelButton;
 public PropertyBag settings=new PropertyBag(); public AssignmentItem[] entries=new AssignmentItem[0]; Document document=new Document(); System.ComponentModel.IContainer components=null;
 public NoteEditorForm(){InitializeComponent(); AttachState(ref DBIO.MainConnection,AppSettings2.AppContext.StateId);}
 void OnFormLoad(object e,EventArgs f){Location=ControlHelpers.GetFormPosition(this,MousePosition); ReadSettings(); FillFields();}
 void ReadSettings(){recordId=ValueConverter.ToInt64(settings.Get(StringTable.GetString(-1790397433)),0L); addMode=ValueConverter.ToBool(settings.Get(StringTable.GetString(-1790379545))); tableName=StringTable.GetString(-1790379763);
  // With a nonzero id and no add flag, the dialog is editing; any other case uses the second
  // caption.
  Text=recordId!=0 && !addMode ? StringTable.GetString(-1790064067) : StringTable.GetString(-1790064002);
  if(!MovementReports.IsOpen(11))okButton.Enabled=false;}
 /// <summary>
 /// In add mode an existing record is loaded only as a template: recordId drops to 0, so OK creates
 /// a copy.
 /// </summary>
 void FillFields(){if(recordId==0){nameBox.ResetValue(ValueConverter.ToStringOrEmpty(settings.Get(StringTable.GetString(-1790399734)))); linksBox.ResetValue(ValueConverter.ToStringOrEmpty(settings.Get(StringTable.GetString(-1790397200))));}
  else{document.Load(recordId); nameBox.ResetValue(document.Title); linksBox.ResetValue(document.Note); if(addMode)recordId=0;}}
 /// <summary>
 /// The shortcut handler also calls this, so the enabled state is checked again here.
 /// </summary>
 void OnOkClick(object e,EventArgs f){if(!MovementReports.IsOpen(11) || !okButton.Enabled)return; if(!ControlHelpers.AllValid(Controls))return;
  if(!DBIO.ValidateTextInputWithPrompt(nameBox,tableName,StringTable.GetString(-1790399734),recordId,StringTable.GetString(-1790061129),string.Empty,false,ValidationMode.OnSave))return;
  document.Note=linksBox.Text; document.Title=nameBox.Text;
  if(recordId==0){document.Id=Document.NextId(); document.Create();} else document.Modify();
  // Each save appends one item to entries.
  ArrayUtils.Append(ref entries,new AssignmentItem(){dnm=document.Id,dnn=11},false); DialogResult=DialogResult.OK; Close();}
 /// <summary>
 /// Runs the same check as OK on every keystroke, but in OnInput mode.
 /// </summary>
 void OnNameChanged(object e,EventArgs f){DBIO.ValidateTextInputWithPrompt(nameBox,tableName,StringTable.GetString(-1790399734),recordId,StringTable.GetString(-1790061129),string.Empty,false,ValidationMode.OnInput);}
 protected override void Dispose(bool e){if(e && components!=null){components.Dispose();} base.Dispose(e);}
 void InitializeComponent(){
  components=new System.ComponentModel.Container(); System.ComponentModel.ComponentResourceManager e=new System.ComponentModel.ComponentResourceManager(typeof(NoteEditorForm));
  Label f=new Label(); bodyLabel=new Label(); okButton=new Button(); cancelButton=new Button(); linksBox=new ValidatedTextBox2(components); nameBox=new ValidatedTextBox2(components);
  SuspendLayout();
  f.Location=new Point(7,7); f.Name=StringTable.GetString(-1790300747); f.Size=new Size(128,16); f.TabIndex=7; f.Text=StringTable.GetString(-1790061112);
  bodyLabel.Location=new Point(7,58); bodyLabel.Name=StringTable.GetString(-1790259502); bodyLabel.Size=new Size(128,16); bodyLabel.TabIndex=9; bodyLabel.Text=StringTable.GetString(-1790365255);
  okButton.Anchor=AnchorStyles.Bottom|AnchorStyles.Right; okButton.Location=new Point(365,215); okButton.Name=StringTable.GetString(-1790274861);
  okButton.Size=new Size(80,25); okButton.TabIndex=12; okButton.Text=StringTable.GetString(-1790275037); okButton.Click+=new EventHandler(OnOkClick);
  cancelButton.Anchor=AnchorStyles.Bottom|AnchorStyles.Right; cancelButton.DialogResult=DialogResult.Cancel; cancelButton.Location=new Point(451,215);
  cancelButton.Name=StringTable.GetString(-1790274567); cancelButton.Size=new Size(80,25); cancelButton.TabIndex=13; cancelButton.Text=StringTable.GetString(-1790274611);
  linksBox.SetDataType(ValidatedTextBox2.InputKind.Any); linksBox.SetInitialText(null); linksBox.SetSuppressed(false); linksBox.Location=new Point(7,75); linksBox.MaxLength=1000; linksBox.Multiline=true; linksBox.Name=StringTable.GetString(-1790274833);
  linksBox.SetDataKey(StringTable.GetString(-1790397200)); linksBox.ScrollBars=ScrollBars.Vertical; linksBox.Size=new Size(522,128); linksBox.TabIndex=10;
  nameBox.AcceptsReturn=true; nameBox.Anchor=AnchorStyles.Top|AnchorStyles.Left|AnchorStyles.Right; nameBox.BackColor=Color.FromArgb(225,240,255);
  nameBox.SetDataType(ValidatedTextBox2.InputKind.Any); nameBox.SetInitialText(null); nameBox.SetSuppressed(false); nameBox.Location=new Point(7,24); nameBox.MaxLength=100; nameBox.Name=StringTable.GetString(-1790259540); nameBox.SetDataKey(StringTable.GetString(-1790399734));
  nameBox.SetRequired(true); nameBox.Size=new Size(524,21); nameBox.TabIndex=8; nameBox.TextChanged+=new EventHandler(OnNameChanged);
  AutoScaleDimensions=new SizeF(7,15); AutoScaleMode=AutoScaleMode.Font; CancelButton=cancelButton; ClientSize=new Size(538,246);
  Controls.Add(linksBox); Controls.Add(bodyLabel); Controls.Add(f); Controls.Add(nameBox); Controls.Add(okButton); Controls.Add(cancelButton);
  Font=new Font(StringTable.GetString(-1790406819),9); Icon=(Icon)e.GetObject(StringTable.GetString(-1790272085)); MaximizeBox=false; MinimizeBox=false; Name=StringTable.GetString(-1790061265);
  ShowInTaskbar=false; Text=StringTable.GetString(-1790061265); Load+=new EventHandler(OnFormLoad); AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(OnOkClick)); ResumeLayout(false); PerformLayout();
 }
}
