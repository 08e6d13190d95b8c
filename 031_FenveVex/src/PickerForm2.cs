/*
 * Implements a search-and-pick dialog. The user types text, Search queries the database for each
 * allowed record kind, and the matches fill a read-only grid whose hidden columns keep each row's
 * id and kind. Choosing a row either opens the matching editor form or writes TargetName into that
 * record's reference and saves it. Editor paths close the dialog with OK only when the editor
 * returns OK, while the direct path always does. TargetName must be set before the form loads,
 * because the Load handler builds the title from it and every editor and update passes it on.
 */
using ExtControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

public sealed class PickerForm2: System.Windows.Forms.Form
{
  public string TargetName; internal System.Windows.Forms.Button SearchButton; internal System.Windows.Forms.Button CloseButton; internal System.Windows.Forms.Label SearchLabel; internal ValidatedTextBox2 SearchBox;
  System.Windows.Forms.DataGridView ResultsGrid; internal System.Windows.Forms.Label ResultsLabel; System.Windows.Forms.DataGridViewTextBoxColumn HiddenIdColumn; System.Windows.Forms.DataGridViewTextBoxColumn HiddenKindColumn; System.Windows.Forms.DataGridViewTextBoxColumn HiddenDateColumn;
  System.Windows.Forms.DataGridViewTextBoxColumn HiddenTextColumn; internal System.Windows.Forms.Label CountLabel; internal System.Windows.Forms.Button NewButton; internal System.Windows.Forms.Button InputButton; System.Windows.Forms.GroupBox SearchGroup; internal System.Windows.Forms.Button OpenButton;
  System.Windows.Forms.CheckBox OpenEditorCheckBox; System.Windows.Forms.DataGridViewTextBoxColumn IdColumn; System.Windows.Forms.DataGridViewTextBoxColumn KindColumn; System.Windows.Forms.DataGridViewTextBoxColumn TypeColumn; System.Windows.Forms.DataGridViewTextBoxColumn TitleColumn;
  public ExtControls.TableControl TableView=null;
  public PickerForm2()
  {
    InitializeComponent( );
  }
  void InitializeSearch()
  {
    // The window title is a fixed prefix, then TargetName, then a fixed suffix.
    this.Text= StringTable.GetString( -1790099715)+ TargetName+ StringTable.GetString( -1790099754);
    SearchBox.ApplyConstraints( ValidatedTextBox2.InputKind.Any,true,100);
  }
  void SearchButton_Click( object sender, System.EventArgs args)
  {
    Search( );
  }
  void Search()
  {
    SortableRecord[] found=new SortableRecord[0];
    SortableRecord[] part=new SortableRecord[0];
    // Kind ids are reduced to non-empty ones and filtered through ItemIdLookup first. Only kinds 3
    // and 12 are then queried, each with its own condition suffix, and their records are merged
    // into one array by Union.
    long[] kinds = ArrayFilters.CollectNonEmptyIds( DBIO.Hooks.GetAekList());
    ItemIdLookup.FilterIds( ref kinds, 1);
    foreach( long kind in kinds)
    {
      if( kind == 3 || kind == 12)
      {
        if( kind == 3) part=LoadRecords( kind, StringTable.GetString( -1790099913));
        if( kind == 12) part=LoadRecords( kind, StringTable.GetString( -1790099899));
        found=ArrayUtils.Union<SortableRecord>( ref found, ref part, true);
      }
    }
    FillGrid( found);
    // Open is usable only when the last search produced rows, so OpenSelected is never reached by
    // that button with an empty grid.
    OpenButton.Enabled= ResultsGrid.RowCount > 0;
  }
  SortableRecord[] LoadRecords( long kind, string suffix)
  {
    SortableRecord[] records=new SortableRecord[0];
          string kindName = ExtControls.DBIO.Hooks.GetNameById( kind);
    string field=ExtControls.DBIO.Hooks.GetTextById( kind);
    // The condition is built from the search text and the kind's field, with the caller's suffix
    // appended. It is then substituted into the kind's SQL template and passed through ApplyFilter
    // with the kind's title and code.
    string condition=TemplateText.BuildLinkGrid( SearchBox.Text, field, StringTable.GetString( -1790397364), 0)+ suffix;
    string sql = TemplateText.SetNamedParameter( ExtControls.DBIO.Hooks.GetCodeById( kind), condition, string.Empty);
    sql=FilterBuilder.ApplyFilter( sql, ((object)ExtControls.DBIO.Hooks as ItemCatalog).GetItemTitle( kind), ((object)ExtControls.DBIO.Hooks as ItemCatalog).GetItemCode( kind), AppSettings2.AppContext);
          System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand( sql, ref ExtControls.DBIO.MainConnection, true);
    System.Data.Common.DbDataReader reader;
    // On failure the error is reported and an empty array is returned, so Search still merges
    // results from the other kinds.
    try { reader = DatabaseHelper.ExecuteReader( command);} catch ( System.Exception ex){ ExtControls.DBIO.HandleError( ex, true, StringTable.GetString( -1790424059)); return records;}
    while( reader.Read())
    {
      SortableRecord record; record.Id=ValueConverter.ToInt64( reader[StringTable.GetString( -1790399220)], 0);
      // The title source depends on the kind. Kinds 3 and 12 join several columns with one
      // separator, and kind 12 adds its last part with a prefix only when that column is
      // non-empty. Any kind not listed gets an empty title.
      if( kind == 1 || kind == 2 || kind == 5 || kind == 9)
        record.Title=ValueConverter.ToStringOrEmpty( reader[StringTable.GetString( -1790399734)]);
      else if( kind == 3)
      {
        string[] parts={ ValueConverter.ToStringOrEmpty( reader[StringTable.GetString( -1790414582)]),  ValueConverter.ToStringOrEmpty( reader[StringTable.GetString( -1790414537)]),  ValueConverter.ToStringOrEmpty( reader[StringTable.GetString( -1790412855)]),  ValueConverter.ToStringOrEmpty( reader[StringTable.GetString( -1790414422)]),  ValueConverter.ToStringOrEmpty( reader[StringTable.GetString( -1790414555)])};
        record.Title=StringUtils.JoinArrayParts( parts, StringTable.GetString( -1790408778));
      }
      else if( kind == 12)
      {
        string[] parts={ ValueConverter.ToStringOrEmpty( reader[StringTable.GetString( -1790412837)]),  ValueConverter.ToStringOrEmpty( reader[StringTable.GetString( -1790412956)]),  ValueConverter.ToStringOrEmpty( reader[StringTable.GetString( -1790412855)]),  ValueConverter.ToStringOrEmpty( reader[StringTable.GetString( -1790395132)]), (ValueConverter.ToStringOrEmpty( reader[StringTable.GetString( -1790399291)])==string.Empty? string.Empty: StringTable.GetString( -1790099608)+ ValueConverter.ToStringOrEmpty( reader[StringTable.GetString( -1790399291)]))};
        record.Title=StringUtils.JoinArrayParts( parts, StringTable.GetString( -1790408778));
      }
      else if( kind == 7 || kind == 15) record.Title=ValueConverter.ToStringOrEmpty( reader[StringTable.GetString( -1790345471)]);
      else if( kind == 8)
        record.Title=StringUtils.JoinNonEmptyParts( ValueConverter.ToStringOrEmpty( reader[StringTable.GetString( -1790267406)]), ValueConverter.ToStringOrEmpty( reader[StringTable.GetString( -1790267501)]), ValueConverter.ToStringOrEmpty( reader[StringTable.GetString( -1790267421)]), StringTable.GetString( -1790408778));
      else if( kind == -4 || kind == -5)
        record.Title=ValueConverter.ToStringOrEmpty( reader[StringTable.GetString( -1790395236)]);
      else if( kind == -6)
        record.Title=ValueConverter.ToStringOrEmpty( reader[StringTable.GetString( -1790408242)]);
      else record.Title=string.Empty;
      // Timestamp receives the kind and Description the kind's name. FillGrid writes these into
      // the kind and type cells, and OpenSelected later compares the kind cell as text.
      record.Timestamp=kind;
      record.Description=kindName;
      ArrayUtils.Append<SortableRecord>( ref records, record, false);
    }
    reader.Close();
    return records;
  }
  void FillGrid( SortableRecord[] records)
  {
    // RowCount is set before filling so that Rows[i] exists for each index. For example, 3 records
    // give rows 0 to 2, and the count label ends with "3". With no records the grid is cleared and
    // the method returns, so the count label keeps its previous text.
    ResultsGrid.RowCount=records.Length; //Устанавливает количество строк в массиве
    if( records.Length==0) return;
    int i=0;
          foreach( SortableRecord record in records)
          {
      ResultsGrid.Rows[i].Cells[StringTable.GetString( -1790399220)].Value=record.Id;
      ResultsGrid.Rows[i].Cells[StringTable.GetString( -1790397107)].Value=record.Timestamp;
      ResultsGrid.Rows[i].Cells[StringTable.GetString( -1790250234)].Value=record.Title;
      ResultsGrid.Rows[i].Cells[StringTable.GetString( -1790099589)].Value=record.Description;
      i ++;
    }
    CountLabel.Text= StringTable.GetString( -1790261960)+ records.Length.ToString(); //Добавляет в конец колонки длину, тоесть сколько найдено
    if( records.Length != 0) ResultsGrid.Focus();
  }
  void CloseButton_Click( object sender, System.EventArgs args)
  {
    Close();
  }
  void Grid_CellDoubleClick( object sender, System.Windows.Forms.DataGridViewCellEventArgs args)
  {
    OpenSelected( );
  }
  void SearchBox_TextChanged( object sender, System.EventArgs args)
  {
    // The button follows the text length, but pressing Enter in the box still runs Search even
    // when it is empty.
    SearchButton.Enabled= SearchBox.Text.Length > 0;
  }
  void InputButton_Click( object sender, System.EventArgs args)
  {
    RecordEditForm3 form=new RecordEditForm3();
    form.configStore.Set( StringTable.GetString( -1790318144), TargetName);
    // The dialog closes with OK only if the new-record editor was confirmed; otherwise it stays
    // open.
    if( form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
    {
      DialogResult=System.Windows.Forms.DialogResult.OK;
      Close();
    }
  }
  void OpenButton_Click( object sender, System.EventArgs args)
  {
    OpenSelected( );
  }
  void OpenSelected()
  {
    // Nothing happens without a current row or when the id cell converts to 0.
    if( ResultsGrid.CurrentRow == null) return;
    long id= ValueConverter.ToInt64( ResultsGrid.CurrentRow.Cells[StringTable.GetString( -1790399220)].Value, 0);
    if( id == 0) return;
    // When checked, the row's kind picks which editor opens with the id and TargetName. The picker
    // closes with OK only if that editor returns OK.
    if( OpenEditorCheckBox.Checked)
    {
      if( ResultsGrid.CurrentRow.Cells[StringTable.GetString( -1790397107)].Value.ToString()== StringTable.GetString( -1790255997))
      {
        DeviceEditForm deviceForm=new DeviceEditForm();
        deviceForm.fieldValues.Set( StringTable.GetString( -1790397433), ResultsGrid.CurrentRow.Cells[StringTable.GetString( -1790399220)].Value);
        deviceForm.fieldValues.Set( StringTable.GetString( -1790318144), TargetName);
        if( deviceForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          DialogResult=System.Windows.Forms.DialogResult.OK;
          Close();
        }
      }
      if( ResultsGrid.CurrentRow.Cells[StringTable.GetString( -1790397107)].Value.ToString()== StringTable.GetString( -1790101116))
      {
        RecordEditForm3 recordForm=new RecordEditForm3();
        recordForm.configStore.Set( StringTable.GetString( -1790397433), ResultsGrid.CurrentRow.Cells[StringTable.GetString( -1790399220)].Value);
        recordForm.configStore.Set( StringTable.GetString( -1790318144), TargetName);
        if( recordForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          DialogResult=System.Windows.Forms.DialogResult.OK;
          Close();
        }
      }
    }
    else
    {
      // Without an editor, the record matching the kind is loaded by id, its Reference is set to
      // TargetName and it is saved. The dialog then closes with OK even if the kind matched
      // neither value.
      if( ResultsGrid.CurrentRow.Cells[StringTable.GetString( -1790397107)].Value.ToString()== StringTable.GetString( -1790255997))
      {
        StoredRecord4 storedRecord=new StoredRecord4();
        storedRecord.LoadById( id);
        storedRecord.Reference=TargetName;
        storedRecord.Update( true);
      }
      if( ResultsGrid.CurrentRow.Cells[StringTable.GetString( -1790397107)].Value.ToString()== StringTable.GetString( -1790101116))
      {
        DbRecord dbRecord=new DbRecord();
        dbRecord.LoadById( id);
        dbRecord.Reference=TargetName;
        dbRecord.Update();
      }
      DialogResult=System.Windows.Forms.DialogResult.OK;
      Close();
    }
  }
  void SearchBox_KeyDown( object sender, System.Windows.Forms.KeyEventArgs args)
  {
    if( args.KeyCode == System.Windows.Forms.Keys.Return) Search( );
  }
  protected override void Dispose( bool disposing)
  {
    // Only the container created in InitializeComponent is disposed here, before the base form's
    // own disposal.
    if( disposing && components != null)
    {
      components.Dispose();
    }
    base.Dispose( disposing);
  }
  System.ComponentModel.IContainer components=null;
  /// <summary>
  /// Wires the form's behaviour along with its layout. Search and Open start disabled and the
  /// editor checkbox starts checked. CloseButton is the CancelButton with a Cancel result. The Load
  /// handler places the form near the mouse and then calls InitializeSearch. In the grid, Enter
  /// opens the selected row, Tab goes to Close, and Shift+Tab returns to Search or the search box.
  /// KeyPreview lets F3 focus the search box from any control.
  /// </summary>
  void InitializeComponent( )
  {
          components=new System.ComponentModel.Container();
    System.Windows.Forms.DataGridViewCellStyle rowStyle=new System.Windows.Forms.DataGridViewCellStyle();
    System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager( typeof( PickerForm2));
    SearchButton=new System.Windows.Forms.Button();
    CloseButton=new System.Windows.Forms.Button();
    SearchLabel=new System.Windows.Forms.Label();
    ResultsGrid=new System.Windows.Forms.DataGridView();
    ResultsLabel=new System.Windows.Forms.Label();
    CountLabel=new System.Windows.Forms.Label();
    HiddenIdColumn=new System.Windows.Forms.DataGridViewTextBoxColumn();
    HiddenKindColumn=new System.Windows.Forms.DataGridViewTextBoxColumn();
    HiddenDateColumn=new System.Windows.Forms.DataGridViewTextBoxColumn();
    HiddenTextColumn=new System.Windows.Forms.DataGridViewTextBoxColumn();
    SearchBox=new ValidatedTextBox2( components);
    NewButton=new System.Windows.Forms.Button();
    InputButton=new System.Windows.Forms.Button();
    SearchGroup=new System.Windows.Forms.GroupBox();
    OpenEditorCheckBox=new System.Windows.Forms.CheckBox();
    OpenButton=new System.Windows.Forms.Button();
    IdColumn=new System.Windows.Forms.DataGridViewTextBoxColumn();
    KindColumn=new System.Windows.Forms.DataGridViewTextBoxColumn();
    TypeColumn=new System.Windows.Forms.DataGridViewTextBoxColumn();
    TitleColumn=new System.Windows.Forms.DataGridViewTextBoxColumn();
    ( ( System.ComponentModel.ISupportInitialize)( ResultsGrid)).BeginInit();
    SearchGroup.SuspendLayout();
    this.SuspendLayout();
    SearchButton.Anchor=System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    SearchButton.Enabled=false;
    SearchButton.Image=LocalizedResources.GetBitmap145( );
    SearchButton.Location=new System.Drawing.Point( 500, 38);
    SearchButton.Name=StringTable.GetString( -1790101105);
    SearchButton.Size=new System.Drawing.Size( 88, 25);
    SearchButton.TabIndex=2;
    SearchButton.Text=StringTable.GetString( -1790099637);
          SearchButton.TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText;
    SearchButton.Click+=SearchButton_Click;
    CloseButton.Anchor=System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
    CloseButton.DialogResult=System.Windows.Forms.DialogResult.Cancel;
    CloseButton.Location=new System.Drawing.Point( 526, 447);
    CloseButton.Name=StringTable.GetString( -1790274567);
    CloseButton.Size=new System.Drawing.Size( 80, 25);
    CloseButton.TabIndex=3;
    CloseButton.Text=StringTable.GetString( -1790254816);
    CloseButton.Click+=CloseButton_Click;
    SearchLabel.AutoSize=true;
    SearchLabel.Location=new System.Drawing.Point( 7, 23);
    SearchLabel.Name=StringTable.GetString( -1790274876);
    SearchLabel.Size=new System.Drawing.Size( 103, 15);
    SearchLabel.TabIndex=0;
    SearchLabel.Text=StringTable.GetString( -1790261933);
    ResultsGrid.AllowUserToAddRows=false;
    ResultsGrid.AllowUserToDeleteRows=false;
    ResultsGrid.AllowUserToResizeRows=false;
    ResultsGrid.Anchor=System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    ResultsGrid.AutoSizeColumnsMode=System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
    ResultsGrid.AutoSizeRowsMode=System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
    ResultsGrid.BackgroundColor=System.Drawing.Color.WhiteSmoke;
    ResultsGrid.ColumnHeadersHeightSizeMode=System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    ResultsGrid.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[]{ IdColumn, KindColumn, TypeColumn, TitleColumn});
    ResultsGrid.Location=new System.Drawing.Point( 6, 90);
    ResultsGrid.MultiSelect=false;
    ResultsGrid.Name=StringTable.GetString( -1790099620);
    ResultsGrid.ReadOnly=true;
    ResultsGrid.RowHeadersVisible=false;
    rowStyle.Alignment=System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
    rowStyle.WrapMode=System.Windows.Forms.DataGridViewTriState.True;
    ResultsGrid.RowsDefaultCellStyle=rowStyle;
    ResultsGrid.RowTemplate.DefaultCellStyle.Alignment=System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
    ResultsGrid.RowTemplate.DefaultCellStyle.WrapMode=System.Windows.Forms.DataGridViewTriState.True;
    ResultsGrid.SelectionMode=System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
    ResultsGrid.Size=new System.Drawing.Size( 582, 295);
    ResultsGrid.TabIndex=5;
    ResultsGrid.CellDoubleClick+=Grid_CellDoubleClick;
    ResultsGrid.KeyDown+=
      delegate( object sender, System.Windows.Forms.KeyEventArgs args)
      {
        if( args.KeyCode == System.Windows.Forms.Keys.Return) OpenSelected( );
        if( args.KeyCode == System.Windows.Forms.Keys.Tab && !args.Shift)
        {
          args.Handled=true;
          CloseButton.Focus();
        }
        if( args.KeyCode == System.Windows.Forms.Keys.Tab && args.Shift)
        {
          args.Handled=true;
          if( SearchButton.Enabled) SearchButton.Focus(); else SearchBox.Focus();
        }
      };
    ResultsLabel.AutoSize=true;
    ResultsLabel.Location=new System.Drawing.Point( 6, 72);
    ResultsLabel.Name=StringTable.GetString( -1790274941);
    ResultsLabel.Size=new System.Drawing.Size( 64, 15);
    ResultsLabel.TabIndex=3;
    ResultsLabel.Text=StringTable.GetString( -1790126512);
    CountLabel.Anchor=System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    CountLabel.Location=new System.Drawing.Point( 465, 72);
    CountLabel.Name=StringTable.GetString( -1790099796);
    CountLabel.Size=new System.Drawing.Size( 123, 15);
    CountLabel.TabIndex=4;
    CountLabel.Text=StringTable.GetString( -1790306996);
    CountLabel.TextAlign=System.Drawing.ContentAlignment.TopRight;
    HiddenIdColumn.HeaderText=StringTable.GetString( -1790399220);
    HiddenIdColumn.Name=StringTable.GetString( -1790255167);
    HiddenIdColumn.ReadOnly=true;
    HiddenIdColumn.Visible=false;
    HiddenKindColumn.AutoSizeMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
    HiddenKindColumn.HeaderText=StringTable.GetString( -1790368790);
    HiddenKindColumn.Name=StringTable.GetString( -1790255328);
    HiddenKindColumn.ReadOnly=true;
    HiddenKindColumn.Visible=false;
    HiddenKindColumn.Width=70;
    HiddenDateColumn.AutoSizeMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    HiddenDateColumn.HeaderText=StringTable.GetString( -1790376976);
    HiddenDateColumn.Name=StringTable.GetString( -1790255357);
    HiddenDateColumn.ReadOnly=true;
    HiddenTextColumn.AutoSizeMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
    HiddenTextColumn.HeaderText=StringTable.GetString( -1790376976);
    HiddenTextColumn.Name=StringTable.GetString( -1790255262);
    HiddenTextColumn.ReadOnly=true;
    SearchBox.Anchor=System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    SearchBox.BackColor=System.Drawing.Color.FromArgb( 225, 240, 255);
    SearchBox.SetInitialText( null);
    SearchBox.SetRequired( false);
    SearchBox.SetForceHidden( true);
    SearchBox.Location=new System.Drawing.Point( 6, 40);
    SearchBox.Name=StringTable.GetString( -1790261910);
    SearchBox.SetDataKey( string.Empty);
    SearchBox.Size=new System.Drawing.Size( 488, 21);
    SearchBox.TabIndex=1;
    SearchBox.TextChanged+=SearchBox_TextChanged;
    SearchBox.KeyDown+=SearchBox_KeyDown;
    NewButton.Image=LocalizedResources.GetBitmap133( );
    NewButton.Location=new System.Drawing.Point( 12, 12);
    NewButton.Name=StringTable.GetString( -1790101021);
    NewButton.Size=new System.Drawing.Size( 269, 25);
    NewButton.TabIndex=1;
    NewButton.Text=StringTable.GetString( -1790100997);
    NewButton.TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText;
    NewButton.Click+=
      delegate( object sender, System.EventArgs args)
      {
        DeviceEditForm deviceForm=new DeviceEditForm();
        deviceForm.fieldValues.Set( StringTable.GetString( -1790318144), TargetName);
        if( deviceForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          DialogResult=System.Windows.Forms.DialogResult.OK;
          Close();
        }
      };
    InputButton.Anchor=System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    InputButton.Image=LocalizedResources.GetBitmap133( );
    InputButton.Location=new System.Drawing.Point( 287, 12);
    InputButton.Name=StringTable.GetString( -1790101244);
    InputButton.Size=new System.Drawing.Size( 319, 25);
    InputButton.TabIndex=2;
    InputButton.Text=StringTable.GetString( -1790101219);
    InputButton.TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText;
    InputButton.Click+=InputButton_Click;
    SearchGroup.Anchor=System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    SearchGroup.Controls.Add( SearchBox);
    SearchGroup.Controls.Add( ResultsGrid);
    SearchGroup.Controls.Add( SearchLabel);
    SearchGroup.Controls.Add( SearchButton);
    SearchGroup.Controls.Add( ResultsLabel);
    SearchGroup.Controls.Add( CountLabel);
    SearchGroup.Location=new System.Drawing.Point( 12, 50);
    SearchGroup.Name=StringTable.GetString( -1790260881);
    SearchGroup.Size=new System.Drawing.Size( 594, 391);
    SearchGroup.TabIndex=0;
    SearchGroup.TabStop=false;
    SearchGroup.Text=StringTable.GetString( -1790101322);
    OpenEditorCheckBox.Anchor=System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
    OpenEditorCheckBox.AutoSize=true;
    OpenEditorCheckBox.Checked=true;
    OpenEditorCheckBox.CheckState=System.Windows.Forms.CheckState.Checked;
    OpenEditorCheckBox.Location=new System.Drawing.Point( 122, 451);
    OpenEditorCheckBox.Name=StringTable.GetString( -1790101251);
    OpenEditorCheckBox.Size=new System.Drawing.Size( 200, 19);
    OpenEditorCheckBox.TabIndex=7;
    OpenEditorCheckBox.Text=StringTable.GetString( -1790101291);
    OpenEditorCheckBox.UseVisualStyleBackColor=true;
    OpenButton.Anchor=System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
    OpenButton.Enabled=false;
    OpenButton.Location=new System.Drawing.Point( 12, 447);
    OpenButton.Name=StringTable.GetString( -1790101490);
    OpenButton.Size=new System.Drawing.Size( 104, 25);
    OpenButton.TabIndex=6;
    OpenButton.Text=StringTable.GetString( -1790101407);
    OpenButton.Click+=OpenButton_Click;
    IdColumn.HeaderText=StringTable.GetString( -1790399220);
    IdColumn.Name=StringTable.GetString( -1790399220);
    IdColumn.ReadOnly=true;
    IdColumn.Visible=false;
    KindColumn.HeaderText=StringTable.GetString( -1790397107);
    KindColumn.Name=StringTable.GetString( -1790397107);
    KindColumn.ReadOnly=true;
    KindColumn.Visible=false;
    TypeColumn.AutoSizeMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    TypeColumn.HeaderText=StringTable.GetString( -1790368790);
    TypeColumn.Name=StringTable.GetString( -1790099589);
    TypeColumn.ReadOnly=true;
    TypeColumn.Width=74;
    TitleColumn.AutoSizeMode=System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
    TitleColumn.HeaderText=StringTable.GetString( -1790376976);
    TitleColumn.Name=StringTable.GetString( -1790250234);
    TitleColumn.ReadOnly=true;
    this.AutoScaleDimensions=new System.Drawing.SizeF( 7F, 15F);
    this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
    CancelButton=CloseButton;
    ClientSize=new System.Drawing.Size( 617, 482);
    this.Controls.Add( OpenEditorCheckBox);
    this.Controls.Add( SearchGroup);
    this.Controls.Add( InputButton);
    this.Controls.Add( NewButton);
    this.Controls.Add( CloseButton);
    this.Controls.Add( OpenButton);
    this.Font=new System.Drawing.Font( StringTable.GetString( -1790406819), 9F);
    Icon=((System.Drawing.Icon)( resources.GetObject( StringTable.GetString( -1790272085))));
    KeyPreview=true;
    MaximizeBox=false;
    MinimizeBox=false;
    this.MinimumSize=new System.Drawing.Size( 470, 516);
    this.Name=StringTable.GetString( -1790101380);
    ShowInTaskbar=false;
    this.Text=StringTable.GetString( -1790101418);
    Load+=
      delegate( object sender, System.EventArgs args)
      {
        Location=ControlHelpers.GetFormPosition( this, System.Windows.Forms.Control.MousePosition);
        InitializeSearch( );
      };
    this.KeyDown+=
      delegate( object sender, System.Windows.Forms.KeyEventArgs args)
      {
        if( args.KeyCode == System.Windows.Forms.Keys.F3)
        {
          args.Handled=true;
          SearchBox.Focus();
        }
      };
    ( ( System.ComponentModel.ISupportInitialize)( ResultsGrid)).EndInit();
    SearchGroup.ResumeLayout( false);
    SearchGroup.PerformLayout();
    this.ResumeLayout( false);
    this.PerformLayout();
  }
}
/// <summary>
/// A form derived from PersistentForm whose constructor adds nothing. Its components container
/// therefore stays null here, and Dispose just passes on to the base class.
/// </summary>
public sealed class BlankForm: PersistentForm
{
  System.ComponentModel.IContainer components=null;
  public BlankForm()
  {
  }
  protected override void Dispose( bool disposing)
  {
    if( disposing && components != null)
    {
      components.Dispose();
    }
    base.Dispose( disposing);
  }
}
