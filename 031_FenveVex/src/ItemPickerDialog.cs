using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Dialog that lets the user search and pick one of the source rows
/// </summary>
public sealed class ItemPickerDialog : PersistentForm
{
    /// <summary>
    /// The class variables
    /// </summary>
    public PropertyBag[] SourceRows;
    public string ValueField;
    public string DisplayField;
    public string SelectedValue;
    public Point AnchorLocation;
    public Size AnchorSize;
    private Button _btnOK;
    private ValidatedTextBox2 _txtSearch;
    private Label _lblSearch;
    private LookupListBox _lbMatches;
    private Button _btnCancel;
    /// <summary>
    /// This holds the text to preselect before the dialog loads, and the chosen text after OK.
    /// </summary>
    public string SelectedDisplay = string.Empty;
    /// <summary>
    /// The search box can raise TextChanged during initialisation, before SourceRows is filled;
    /// this flag stops filtering until Load.
    /// </summary>
    private bool __HasBeenLoaded = false;
    private IContainer components = null;

    /// <summary>
    /// Empty constructor
    /// </summary>
    public ItemPickerDialog()
    {
        InitializeComponent();
    } //End method

    /// <summary>
    /// On load logic
    /// </summary>
    private void __CommonSearch_Load(object sender, EventArgs e)
    {
        __SetLoaded();
        string preset = SelectedDisplay;
        __FilterSelection(string.Empty);
        SelectedDisplay = preset;

        // The dialog is centred on the anchor rectangle, e.g. anchor (100,100) of size 400x300
        // with a 306x456 dialog gives (147,22).
        this.Location = new Point((AnchorLocation.X + ((AnchorSize.Width / 2) - (this.Size.Width / 2))), (AnchorLocation.Y + ((AnchorSize.Height / 2) - (this.Size.Height / 2))));
        // The preset text is searched for after the first fill, since before that the list is
        // empty.
        if (SelectedDisplay != string.Empty)
        {
            foreach (object it in _lbMatches.Items) if (it.ToString() == SelectedDisplay)
                {
                    _lbMatches.SelectedItem = it;
                    break;
                }
        }
    } //End method

    /// <summary>
    /// Marks the dialog as loaded
    /// </summary>
    private void __SetLoaded()
    {
        __HasBeenLoaded = true;
    } //End method

    /// <summary>
    /// Filters the items in the listbox
    /// <param name="term"></param>
    /// </summary>
    private void __FilterSelection(string term)
    {
        // The search words are lowercased and compared against lowercased display text.
        string[] mod = StringUtils.SplitTrimmed(term, ' ');

        //Remember the current selection
        if (_lbMatches.SelectedItem == null) SelectedDisplay = null;
        else SelectedDisplay = _lbMatches.SelectedItem.ToString(); //So we can look it up in the filtered
        _lbMatches.Items.Clear();
        foreach (PropertyBag item in SourceRows)
        {
            bool include = true;
            // Every word must appear in the display text, and an empty search lists every row.
            for (int i = 0; i < mod.Length; i++) if (!item.Items[DisplayField].ToString().ToLower().Contains(mod[i].ToLower())) //If the item does NOT contain the phrase entered in the textbox
                {
                    include = false;
                    break;
                }
            if (include) _lbMatches.Items.Add(item.Items[DisplayField]); //Add the value
        }
        if (SelectedDisplay != null)
        {
            //Selected value is still applicable
            foreach (object item in _lbMatches.Items) if (item.ToString() == SelectedDisplay)
                {
                    _lbMatches.SelectedItem = item;
                    break;
                }
        }

        // OK is enabled only when the previous selection is still in the filtered list.
        _btnOK.Enabled = _lbMatches.SelectedItem != null;
    } //End method

    /// <summary>
    /// Called on changes to the textbox
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// </summary>
    private void __TxtBox_FilterList(object sender, EventArgs e)
    {
        if (!__HasBeenLoaded) return;
        __FilterSelection(_txtSearch.Text);
    } //End method

    /// <summary>
    /// Called when double clicking an item
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// </summary>
    private void __LbMatches_OnDoubleClick(object sender, MouseEventArgs e)
    {
        __NiceClose();
    } //End method

    /// <summary>
    /// Sets the selected values and closes the dialog
    /// </summary>
    private void __NiceClose()
    {
        // Nothing happens without a selection, and the dialog stays open.
        if (_lbMatches.SelectedItem == null) return;
        SelectedDisplay = _lbMatches.SelectedItem.ToString();

        //Convert the selected value to the proper return value
        foreach (PropertyBag val in SourceRows) if (val.Items[DisplayField].ToString() == SelectedDisplay)
            {
                SelectedValue = val.Items[ValueField].ToString();
                break;
            }
        // Setting DialogResult closes a modal dialog with OK.
        this.DialogResult = DialogResult.OK;
    } //End method

    /// <summary>
    /// Listens to changes in selections and enables/disables the ok-button based on those changes
    /// </summary>
    private void __LbMatches_Change(object sender, EventArgs e)
    {
        _btnOK.Enabled = _lbMatches.SelectedIndex >= 0;
    } //End method

    /// <summary>
    /// Clean up any resources being used
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    } //End method

    /// <summary>
    /// Designer layout
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ItemPickerDialog));
        _btnOK = new Button();
        _txtSearch = new ValidatedTextBox2(components);
        _lblSearch = new Label();
        _lbMatches = new LookupListBox(components);
        _btnCancel = new Button();
        this.SuspendLayout();
        // 
        // _btnOK
        // 
        _btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        _btnOK.ImeMode = ImeMode.NoControl;
        _btnOK.Location = new Point(112, 380);
        _btnOK.Name = StringTable.GetString(-1790274861);
        _btnOK.Size = new Size(80, 25);
        _btnOK.TabIndex = 3;
        _btnOK.Text = StringTable.GetString(-1790275037);
        _btnOK.UseVisualStyleBackColor = true;
        _btnOK.Click += (sender, e) => __NiceClose();
        // 
        // _txtSearch
        // 
        _txtSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        _txtSearch.BackColor = Color.White;
        _txtSearch.SetInitialText(null);
        _txtSearch.SetRequired(false);
        _txtSearch.Location = new Point(15, 27);
        _txtSearch.Name = StringTable.GetString(-1789936030);
        _txtSearch.SetDataKey(string.Empty);
        _txtSearch.Size = new Size(263, 25);
        _txtSearch.TabIndex = 1;
        _txtSearch.TextChanged += new EventHandler(__TxtBox_FilterList);
        // 
        // _lblSearch
        // 
        _lblSearch.AutoSize = true;
        _lblSearch.Location = new Point(12, 9);
        _lblSearch.Name = StringTable.GetString(-1790274941);
        _lblSearch.Size = new Size(57, 17);
        _lblSearch.TabIndex = 0;
        _lblSearch.Text = StringTable.GetString(-1790286110);
        // 
        // _lbMatches
        // 
        _lbMatches.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        _lbMatches.FormattingEnabled = true;
        _lbMatches.ItemHeight = 17;
        _lbMatches.Location = new Point(15, 60);
        _lbMatches.Name = StringTable.GetString(-1789936012);
        _lbMatches.Size = new Size(263, 293);
        _lbMatches.TabIndex = 2;
        _lbMatches.SelectedIndexChanged += new EventHandler(__LbMatches_Change);
        _lbMatches.MouseDoubleClick += new MouseEventHandler(__LbMatches_OnDoubleClick);
        // 
        // _btnCancel
        // 
        _btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        _btnCancel.DialogResult = DialogResult.Cancel;
        _btnCancel.ImeMode = ImeMode.NoControl;
        _btnCancel.Location = new Point(198, 380);
        _btnCancel.Name = StringTable.GetString(-1790274567);
        _btnCancel.Size = new Size(80, 25);
        _btnCancel.TabIndex = 4;
        _btnCancel.Text = StringTable.GetString(-1790274611);
        _btnCancel.UseVisualStyleBackColor = true;
        // 
        // ItemPickerDialog
        // 
        AcceptButton = _btnOK;
        this.AutoScaleDimensions = new SizeF(8f, 17f);
        this.AutoScaleMode = AutoScaleMode.Font;
        CancelButton = _btnCancel;
        ClientSize = new Size(290, 417);
        this.Controls.Add(_btnCancel);
        this.Controls.Add(_lbMatches);
        this.Controls.Add(_lblSearch);
        this.Controls.Add(_txtSearch);
        this.Controls.Add(_btnOK);
        this.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
        Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
        MaximizeBox = false;
        this.MaximumSize = new Size(600, 1000);
        MinimizeBox = false;
        this.MinimumSize = new Size(306, 456);
        this.Name = StringTable.GetString(-1789936060);
        this.Text = StringTable.GetString(-1789936033);
        Load += new EventHandler(__CommonSearch_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    } //End method
} //End class
