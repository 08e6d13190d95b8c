#pragma warning disable CS0108, CS0219, CS1591

public sealed partial class RecordEditForm3
{
	private bool initialized;

	private long recordId;

	private bool copyMode;

	public long savedRecordId;

	private DbRecord record = new DbRecord();

	public PropertyBag configStore = new PropertyBag();

	private System.ComponentModel.IContainer components = null;

	internal ValidatedTextBox2 partNumberBox;

	internal System.Windows.Forms.Label partNumberLabel;

	internal System.Windows.Forms.PictureBox topIcon;

	internal System.Windows.Forms.PictureBox typeIcon;

	internal System.Windows.Forms.PictureBox topRightIcon;

	internal System.Windows.Forms.Button colorPickButton;

	internal SelectionComboBox colorComboBox;

	internal System.Windows.Forms.Label colorLabel;

	internal System.Windows.Forms.Button typePickButton;

	internal SelectionComboBox typeComboBox;

	internal System.Windows.Forms.Label typeLabel;

	internal System.Windows.Forms.Button manufacturerPickButton;

	internal SelectionComboBox manufacturerComboBox;

	internal System.Windows.Forms.Label manufacturerLabel;

	internal ValidatedTextBox2 filterBox;

	internal ValidatedTextBox2 notesBox;

	internal System.Windows.Forms.Label notesLabel;

	internal System.Windows.Forms.Button modelPickButton;

	internal LookupListBox selectedItemsList;

	internal System.Windows.Forms.Label selectedItemsLabel;

	internal LookupListBox modelList;

	internal System.Windows.Forms.Label serialLabel;

	internal ColoredNumericUpDown quantityUpDown;

	internal System.Windows.Forms.Label quantityLabel;

	internal System.Windows.Forms.Button saveButton;

	internal System.Windows.Forms.Button cancelButton;

	internal System.Windows.Forms.Label priceLabel;

	internal ColoredNumericUpDown priceUpDown;

	private System.Windows.Forms.CheckBox activeCheckBox;

	internal ValidatedTextBox2 barcodeBox;

	internal System.Windows.Forms.PictureBox barcodeIcon;

	internal System.Windows.Forms.Label countLabel;

	internal ValidatedTextBox2 stockBox;

	internal System.Windows.Forms.Label stockLabel;

	internal ValidatedTextBox2 serialBox;

	internal System.Windows.Forms.PictureBox typeLabelIcon;

	internal System.Windows.Forms.PictureBox serialIcon;

	internal System.Windows.Forms.PictureBox stockIcon;

	internal System.Windows.Forms.PictureBox partNumberIcon;

	internal System.Windows.Forms.PictureBox notesIcon;

	internal System.Windows.Forms.PictureBox filterIcon;

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager value = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm3));
		partNumberBox = new ValidatedTextBox2(components);
		partNumberLabel = new System.Windows.Forms.Label();
		topIcon = new System.Windows.Forms.PictureBox();
		typeIcon = new System.Windows.Forms.PictureBox();
		topRightIcon = new System.Windows.Forms.PictureBox();
		colorPickButton = new System.Windows.Forms.Button();
		colorComboBox = new SelectionComboBox(components);
		colorLabel = new System.Windows.Forms.Label();
		typePickButton = new System.Windows.Forms.Button();
		typeComboBox = new SelectionComboBox(components);
		typeLabel = new System.Windows.Forms.Label();
		manufacturerPickButton = new System.Windows.Forms.Button();
		manufacturerComboBox = new SelectionComboBox(components);
		manufacturerLabel = new System.Windows.Forms.Label();
		filterBox = new ValidatedTextBox2(components);
		notesBox = new ValidatedTextBox2(components);
		notesLabel = new System.Windows.Forms.Label();
		modelPickButton = new System.Windows.Forms.Button();
		selectedItemsList = new LookupListBox(components);
		selectedItemsLabel = new System.Windows.Forms.Label();
		modelList = new LookupListBox(components);
		serialLabel = new System.Windows.Forms.Label();
		quantityUpDown = new ColoredNumericUpDown(components);
		quantityLabel = new System.Windows.Forms.Label();
		saveButton = new System.Windows.Forms.Button();
		cancelButton = new System.Windows.Forms.Button();
		priceLabel = new System.Windows.Forms.Label();
		priceUpDown = new ColoredNumericUpDown(components);
		activeCheckBox = new System.Windows.Forms.CheckBox();
		barcodeBox = new ValidatedTextBox2(components);
		barcodeIcon = new System.Windows.Forms.PictureBox();
		countLabel = new System.Windows.Forms.Label();
		stockBox = new ValidatedTextBox2(components);
		stockLabel = new System.Windows.Forms.Label();
		serialBox = new ValidatedTextBox2(components);
		typeLabelIcon = new System.Windows.Forms.PictureBox();
		serialIcon = new System.Windows.Forms.PictureBox();
		stockIcon = new System.Windows.Forms.PictureBox();
		partNumberIcon = new System.Windows.Forms.PictureBox();
		notesIcon = new System.Windows.Forms.PictureBox();
		filterIcon = new System.Windows.Forms.PictureBox();
		System.Windows.Forms.Label label = new System.Windows.Forms.Label();
		((System.ComponentModel.ISupportInitialize)topIcon).BeginInit();
		((System.ComponentModel.ISupportInitialize)typeIcon).BeginInit();
		((System.ComponentModel.ISupportInitialize)topRightIcon).BeginInit();
		((System.ComponentModel.ISupportInitialize)quantityUpDown).BeginInit();
		((System.ComponentModel.ISupportInitialize)priceUpDown).BeginInit();
		((System.ComponentModel.ISupportInitialize)barcodeIcon).BeginInit();
		((System.ComponentModel.ISupportInitialize)typeLabelIcon).BeginInit();
		((System.ComponentModel.ISupportInitialize)serialIcon).BeginInit();
		((System.ComponentModel.ISupportInitialize)stockIcon).BeginInit();
		((System.ComponentModel.ISupportInitialize)partNumberIcon).BeginInit();
		((System.ComponentModel.ISupportInitialize)notesIcon).BeginInit();
		((System.ComponentModel.ISupportInitialize)filterIcon).BeginInit();
		SuspendLayout();
		label.Location = new System.Drawing.Point(25, 288);
		label.Name = StringTable.GetString(-1790177965);
		label.Size = new System.Drawing.Size(170, 16);
		label.TabIndex = 11;
		label.Text = StringTable.GetString(-1790364102);
		partNumberBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		partNumberBox.SetInitialText(null);
		partNumberBox.SetRequired(false);
		partNumberBox.Location = new System.Drawing.Point(10, 361);
		partNumberBox.Name = StringTable.GetString(-1790084935);
		partNumberBox.SetDataKey(string.Empty);
		partNumberBox.Size = new System.Drawing.Size(266, 21);
		partNumberBox.TabIndex = 14;
		partNumberBox.TextChanged += (object sender, System.EventArgs e) =>
		{
			ExtControls.DBIO.ValidateTextInputWithPrompt(partNumberBox, StringTable.GetString(-1790402103), StringTable.GetString(-1790395254), recordId, StringTable.GetString(-1790084740), string.Empty, false, ValidationMode.Highlight);
		};
		partNumberLabel.AutoSize = true;
		partNumberLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		partNumberLabel.Location = new System.Drawing.Point(28, 343);
		partNumberLabel.Name = StringTable.GetString(-1790408413);
		partNumberLabel.Size = new System.Drawing.Size(165, 15);
		partNumberLabel.TabIndex = 13;
		partNumberLabel.Text = StringTable.GetString(-1790365294);
		topIcon.Image = LocalizedResources.GetBitmap199();
		topIcon.Location = new System.Drawing.Point(10, 14);
		topIcon.Name = StringTable.GetString(-1790304306);
		topIcon.Size = new System.Drawing.Size(16, 16);
		topIcon.TabIndex = 86;
		topIcon.TabStop = false;
		typeIcon.Image = LocalizedResources.GetBitmap44();
		typeIcon.Location = new System.Drawing.Point(10, 121);
		typeIcon.Name = StringTable.GetString(-1790300912);
		typeIcon.Size = new System.Drawing.Size(16, 16);
		typeIcon.TabIndex = 85;
		typeIcon.TabStop = false;
		topRightIcon.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		topRightIcon.Image = LocalizedResources.GetBitmap136();
		topRightIcon.Location = new System.Drawing.Point(300, 11);
		topRightIcon.Name = StringTable.GetString(-1790305627);
		topRightIcon.Size = new System.Drawing.Size(16, 16);
		topRightIcon.TabIndex = 84;
		topRightIcon.TabStop = false;
		colorPickButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		colorPickButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		colorPickButton.Image = LocalizedResources.GetBitmap133();
		colorPickButton.Location = new System.Drawing.Point(251, 139);
		colorPickButton.Name = StringTable.GetString(-1790084978);
		colorPickButton.Size = new System.Drawing.Size(24, 24);
		colorPickButton.TabIndex = 8;
		colorPickButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
		colorPickButton.UseVisualStyleBackColor = true;
		colorPickButton.Click += (object sender, System.EventArgs e) =>
		{
			EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Цвет_картриджа, ref colorComboBox);
		};
		colorComboBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		colorComboBox.BackColor = System.Drawing.Color.White;
		colorComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		colorComboBox.DropDownWidth = 234;
		colorComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		colorComboBox.FormattingEnabled = true;
		colorComboBox.Location = new System.Drawing.Point(10, 140);
		colorComboBox.Margin = new System.Windows.Forms.Padding(0);
		colorComboBox.MaxDropDownItems = 25;
		colorComboBox.Name = StringTable.GetString(-1790084883);
		colorComboBox.Size = new System.Drawing.Size(234, 22);
		colorComboBox.TabIndex = 7;
		colorLabel.AutoSize = true;
		colorLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		colorLabel.Location = new System.Drawing.Point(28, 122);
		colorLabel.Name = StringTable.GetString(-1790303628);
		colorLabel.Size = new System.Drawing.Size(34, 15);
		colorLabel.TabIndex = 6;
		colorLabel.Text = StringTable.GetString(-1790376780);
		typePickButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		typePickButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		typePickButton.Image = LocalizedResources.GetBitmap133();
		typePickButton.Location = new System.Drawing.Point(251, 86);
		typePickButton.Name = StringTable.GetString(-1790084922);
		typePickButton.Size = new System.Drawing.Size(24, 24);
		typePickButton.TabIndex = 5;
		typePickButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
		typePickButton.UseVisualStyleBackColor = true;
		typePickButton.Click += (object sender, System.EventArgs e) =>
		{
			EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Тип_картриджа, ref typeComboBox);
		};
		typeComboBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		typeComboBox.BackColor = System.Drawing.Color.White;
		typeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		typeComboBox.DropDownWidth = 234;
		typeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		typeComboBox.FormattingEnabled = true;
		typeComboBox.Location = new System.Drawing.Point(10, 87);
		typeComboBox.Margin = new System.Windows.Forms.Padding(0);
		typeComboBox.MaxDropDownItems = 20;
		typeComboBox.Name = StringTable.GetString(-1790085086);
		typeComboBox.Size = new System.Drawing.Size(234, 22);
		typeComboBox.TabIndex = 4;
		typeLabel.AutoSize = true;
		typeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		typeLabel.Location = new System.Drawing.Point(28, 68);
		typeLabel.Name = StringTable.GetString(-1790408532);
		typeLabel.Size = new System.Drawing.Size(160, 15);
		typeLabel.TabIndex = 3;
		typeLabel.Text = StringTable.GetString(-1790085060);
		manufacturerPickButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		manufacturerPickButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		manufacturerPickButton.Image = LocalizedResources.GetBitmap133();
		manufacturerPickButton.Location = new System.Drawing.Point(251, 31);
		manufacturerPickButton.Name = StringTable.GetString(-1790085003);
		manufacturerPickButton.Size = new System.Drawing.Size(24, 24);
		manufacturerPickButton.TabIndex = 2;
		manufacturerPickButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
		manufacturerPickButton.UseVisualStyleBackColor = true;
		manufacturerPickButton.Click += (object sender, System.EventArgs e) =>
		{
			EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Производитель, ref manufacturerComboBox);
		};
		manufacturerComboBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		manufacturerComboBox.BackColor = System.Drawing.Color.White;
		manufacturerComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		manufacturerComboBox.DropDownWidth = 234;
		manufacturerComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		manufacturerComboBox.FormattingEnabled = true;
		manufacturerComboBox.Location = new System.Drawing.Point(10, 32);
		manufacturerComboBox.Margin = new System.Windows.Forms.Padding(0);
		manufacturerComboBox.MaxDropDownItems = 20;
		manufacturerComboBox.Name = StringTable.GetString(-1790085045);
		manufacturerComboBox.Size = new System.Drawing.Size(234, 22);
		manufacturerComboBox.TabIndex = 1;
		manufacturerComboBox.SelectedIndexChanged += (object sender, System.EventArgs e) =>
		{
			filterBox.Text = manufacturerComboBox.Text;
			if (!string.IsNullOrEmpty(filterBox.Text) && filterBox.Text[0] == '*')
			{
				filterBox.Text = filterBox.Text.Remove(0, 2);
			}
			RefreshModelList();
		};
		manufacturerLabel.AutoSize = true;
		manufacturerLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		manufacturerLabel.Location = new System.Drawing.Point(28, 14);
		manufacturerLabel.Name = StringTable.GetString(-1790274876);
		manufacturerLabel.Size = new System.Drawing.Size(96, 15);
		manufacturerLabel.TabIndex = 0;
		manufacturerLabel.Text = StringTable.GetString(-1790363805);
		filterBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		filterBox.SetInitialText(null);
		filterBox.SetRequired(false);
		filterBox.Location = new System.Drawing.Point(322, 228);
		filterBox.Name = StringTable.GetString(-1790261910);
		filterBox.SetDataKey(string.Empty);
		filterBox.Size = new System.Drawing.Size(212, 21);
		filterBox.TabIndex = 22;
		filterBox.TextChanged += (object sender, System.EventArgs e) =>
		{
			RefreshModelList();
		};
		notesBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		notesBox.SetInitialText(null);
		notesBox.SetRequired(false);
		notesBox.Location = new System.Drawing.Point(10, 484);
		notesBox.Multiline = true;
		notesBox.Name = StringTable.GetString(-1790274833);
		notesBox.SetDataKey(string.Empty);
		notesBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		notesBox.Size = new System.Drawing.Size(554, 107);
		notesBox.TabIndex = 26;
		notesLabel.AutoSize = true;
		notesLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		notesLabel.Location = new System.Drawing.Point(28, 466);
		notesLabel.Name = StringTable.GetString(-1790259502);
		notesLabel.Size = new System.Drawing.Size(80, 15);
		notesLabel.TabIndex = 25;
		notesLabel.Text = StringTable.GetString(-1790365255);
		modelPickButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		modelPickButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12f);
		modelPickButton.Image = LocalizedResources.GetBitmap133();
		modelPickButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		modelPickButton.Location = new System.Drawing.Point(540, 226);
		modelPickButton.Name = StringTable.GetString(-1790085025);
		modelPickButton.Size = new System.Drawing.Size(24, 24);
		modelPickButton.TabIndex = 23;
		modelPickButton.Click += (object sender, System.EventArgs e) =>
		{
			EntityEditor.EditEntityForList(EntityEditor.EntityKind.Модель_оборудования, ref modelList);
			RefreshModelList();
		};
		selectedItemsList.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		selectedItemsList.BackColor = System.Drawing.Color.White;
		selectedItemsList.SetMode(LookupListBox.FilterMode.Multiple);
		selectedItemsList.ItemHeight = 15;
		selectedItemsList.Location = new System.Drawing.Point(300, 29);
		selectedItemsList.Name = StringTable.GetString(-1790084180);
		selectedItemsList.Size = new System.Drawing.Size(264, 184);
		selectedItemsList.TabIndex = 20;
		selectedItemsList.DoubleClick += (object sender, System.EventArgs e) =>
		{
			if (selectedItemsList.SelectedIndex >= 0)
			{
				selectedItemsList.RemoveItem(selectedItemsList.GetSelectedId());
				countLabel.Text = selectedItemsList.Items.Count.ToString();
			}
		};
		selectedItemsLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		selectedItemsLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		selectedItemsLabel.Location = new System.Drawing.Point(317, 12);
		selectedItemsLabel.Name = StringTable.GetString(-1790300747);
		selectedItemsLabel.Size = new System.Drawing.Size(200, 16);
		selectedItemsLabel.TabIndex = 19;
		selectedItemsLabel.Text = StringTable.GetString(-1790084216);
		modelList.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		modelList.ItemHeight = 15;
		modelList.Location = new System.Drawing.Point(300, 257);
		modelList.Name = StringTable.GetString(-1790084151);
		modelList.Size = new System.Drawing.Size(264, 199);
		modelList.TabIndex = 24;
		modelList.DoubleClick += (object sender, System.EventArgs e) =>
		{
			selectedItemsList.AddItem(modelList.GetSelectedId(), modelList.GetItemText(modelList.SelectedItem));
			countLabel.Text = selectedItemsList.Items.Count.ToString();
		};
		serialLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		serialLabel.Location = new System.Drawing.Point(28, 178);
		serialLabel.Name = StringTable.GetString(-1790300814);
		serialLabel.Size = new System.Drawing.Size(248, 16);
		serialLabel.TabIndex = 9;
		serialLabel.Text = StringTable.GetString(-1790363982);
		quantityUpDown.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
		quantityUpDown.Location = new System.Drawing.Point(154, 397);
		quantityUpDown.Maximum = new decimal(new int[4] { 1000, 0, 0, 0 });
		quantityUpDown.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
		quantityUpDown.Name = StringTable.GetString(-1790084131);
		quantityUpDown.Size = new System.Drawing.Size(68, 21);
		quantityUpDown.TabIndex = 16;
		quantityUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		quantityUpDown.Value = new decimal(new int[4] { 1, 0, 0, 0 });
		quantityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		quantityLabel.Location = new System.Drawing.Point(10, 399);
		quantityLabel.Name = StringTable.GetString(-1790304322);
		quantityLabel.Size = new System.Drawing.Size(136, 16);
		quantityLabel.TabIndex = 15;
		quantityLabel.Text = StringTable.GetString(-1790084302);
		quantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		saveButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		saveButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		saveButton.Location = new System.Drawing.Point(398, 601);
		saveButton.Name = StringTable.GetString(-1790274861);
		saveButton.Size = new System.Drawing.Size(80, 25);
		saveButton.TabIndex = 28;
		saveButton.Text = StringTable.GetString(-1790275037);
		saveButton.Click += SaveClick;
		cancelButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		cancelButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		cancelButton.Location = new System.Drawing.Point(484, 601);
		cancelButton.Name = StringTable.GetString(-1790274567);
		cancelButton.Size = new System.Drawing.Size(80, 25);
		cancelButton.TabIndex = 29;
		cancelButton.Text = StringTable.GetString(-1790274611);
		priceLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		priceLabel.Location = new System.Drawing.Point(10, 434);
		priceLabel.Name = StringTable.GetString(-1790137384);
		priceLabel.Size = new System.Drawing.Size(120, 16);
		priceLabel.TabIndex = 17;
		priceLabel.Text = StringTable.GetString(-1790364084);
		priceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		priceUpDown.BackColor = System.Drawing.Color.White;
		priceUpDown.Location = new System.Drawing.Point(138, 432);
		priceUpDown.Maximum = new decimal(new int[4] { 10000000, 0, 0, 0 });
		priceUpDown.Name = StringTable.GetString(-1790084251);
		priceUpDown.Size = new System.Drawing.Size(84, 21);
		priceUpDown.TabIndex = 18;
		priceUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		activeCheckBox.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		activeCheckBox.AutoSize = true;
		activeCheckBox.Location = new System.Drawing.Point(10, 606);
		activeCheckBox.Name = StringTable.GetString(-1790084231);
		activeCheckBox.Size = new System.Drawing.Size(185, 19);
		activeCheckBox.TabIndex = 27;
		activeCheckBox.Text = StringTable.GetString(-1790365233);
		activeCheckBox.UseVisualStyleBackColor = true;
		barcodeBox.AcceptsReturn = true;
		barcodeBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		barcodeBox.SetInitialText(null);
		barcodeBox.SetRequired(false);
		barcodeBox.Location = new System.Drawing.Point(10, 306);
		barcodeBox.MaxLength = 13;
		barcodeBox.Name = StringTable.GetString(-1790178249);
		barcodeBox.SetDataKey(StringTable.GetString(-1790395179));
		barcodeBox.Size = new System.Drawing.Size(266, 21);
		barcodeBox.TabIndex = 12;
		barcodeBox.TextChanged += BarcodeTextChanged;
		barcodeIcon.Image = LocalizedResources.GetBitmap24();
		barcodeIcon.Location = new System.Drawing.Point(10, 288);
		barcodeIcon.Name = StringTable.GetString(-1790178276);
		barcodeIcon.Size = new System.Drawing.Size(16, 16);
		barcodeIcon.TabIndex = 110;
		barcodeIcon.TabStop = false;
		countLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		countLabel.Location = new System.Drawing.Point(516, 12);
		countLabel.Name = StringTable.GetString(-1790306947);
		countLabel.Size = new System.Drawing.Size(48, 16);
		countLabel.TabIndex = 111;
		countLabel.Text = StringTable.GetString(-1790396692);
		countLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
		stockBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		stockBox.SetInitialText(null);
		stockBox.SetRequired(false);
		stockBox.Location = new System.Drawing.Point(10, 251);
		stockBox.Name = StringTable.GetString(-1790084270);
		stockBox.SetDataKey(string.Empty);
		stockBox.Size = new System.Drawing.Size(266, 21);
		stockBox.TabIndex = 113;
		stockLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		stockLabel.Location = new System.Drawing.Point(28, 233);
		stockLabel.Name = StringTable.GetString(-1790406681);
		stockLabel.Size = new System.Drawing.Size(248, 16);
		stockLabel.TabIndex = 112;
		stockLabel.Text = StringTable.GetString(-1790363965);
		serialBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		serialBox.SetInitialText(null);
		serialBox.SetRequired(false);
		serialBox.Location = new System.Drawing.Point(10, 196);
		serialBox.Name = StringTable.GetString(-1790084440);
		serialBox.SetDataKey(string.Empty);
		serialBox.Size = new System.Drawing.Size(266, 21);
		serialBox.TabIndex = 10;
		serialBox.TextChanged += (object sender, System.EventArgs e) =>
		{
			ExtControls.DBIO.ValidateTextInputWithPrompt(serialBox, StringTable.GetString(-1790402103), StringTable.GetString(-1790395132), recordId, StringTable.GetString(-1790084618), string.Empty, false, ValidationMode.Highlight);
		};
		typeLabelIcon.Image = LocalizedResources.GetBitmap129();
		typeLabelIcon.Location = new System.Drawing.Point(10, 68);
		typeLabelIcon.Name = StringTable.GetString(-1790120443);
		typeLabelIcon.Size = new System.Drawing.Size(16, 16);
		typeLabelIcon.TabIndex = 114;
		typeLabelIcon.TabStop = false;
		serialIcon.Image = LocalizedResources.GetBitmap135();
		serialIcon.Location = new System.Drawing.Point(10, 178);
		serialIcon.Name = StringTable.GetString(-1790120717);
		serialIcon.Size = new System.Drawing.Size(16, 16);
		serialIcon.TabIndex = 115;
		serialIcon.TabStop = false;
		stockIcon.Image = LocalizedResources.GetBitmap134();
		stockIcon.Location = new System.Drawing.Point(10, 233);
		stockIcon.Name = StringTable.GetString(-1790226581);
		stockIcon.Size = new System.Drawing.Size(16, 16);
		stockIcon.TabIndex = 116;
		stockIcon.TabStop = false;
		partNumberIcon.Image = LocalizedResources.GetBitmap28();
		partNumberIcon.Location = new System.Drawing.Point(10, 344);
		partNumberIcon.Name = StringTable.GetString(-1790084418);
		partNumberIcon.Size = new System.Drawing.Size(16, 16);
		partNumberIcon.TabIndex = 117;
		partNumberIcon.TabStop = false;
		notesIcon.Image = LocalizedResources.GetBitmap157();
		notesIcon.Location = new System.Drawing.Point(10, 466);
		notesIcon.Name = StringTable.GetString(-1790084464);
		notesIcon.Size = new System.Drawing.Size(16, 16);
		notesIcon.TabIndex = 118;
		notesIcon.TabStop = false;
		filterIcon.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		filterIcon.Image = LocalizedResources.GetBitmap119();
		filterIcon.Location = new System.Drawing.Point(300, 231);
		filterIcon.Name = StringTable.GetString(-1790084382);
		filterIcon.Size = new System.Drawing.Size(16, 16);
		filterIcon.TabIndex = 119;
		filterIcon.TabStop = false;
		base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.CancelButton = cancelButton;
		base.ClientSize = new System.Drawing.Size(572, 638);
		base.Controls.Add(filterIcon);
		base.Controls.Add(notesIcon);
		base.Controls.Add(partNumberIcon);
		base.Controls.Add(stockIcon);
		base.Controls.Add(serialIcon);
		base.Controls.Add(typeLabelIcon);
		base.Controls.Add(stockBox);
		base.Controls.Add(stockLabel);
		base.Controls.Add(countLabel);
		base.Controls.Add(label);
		base.Controls.Add(barcodeBox);
		base.Controls.Add(barcodeIcon);
		base.Controls.Add(activeCheckBox);
		base.Controls.Add(partNumberBox);
		base.Controls.Add(partNumberLabel);
		base.Controls.Add(topIcon);
		base.Controls.Add(typeIcon);
		base.Controls.Add(topRightIcon);
		base.Controls.Add(colorPickButton);
		base.Controls.Add(colorComboBox);
		base.Controls.Add(colorLabel);
		base.Controls.Add(typePickButton);
		base.Controls.Add(typeComboBox);
		base.Controls.Add(typeLabel);
		base.Controls.Add(manufacturerPickButton);
		base.Controls.Add(manufacturerComboBox);
		base.Controls.Add(manufacturerLabel);
		base.Controls.Add(filterBox);
		base.Controls.Add(notesBox);
		base.Controls.Add(serialBox);
		base.Controls.Add(notesLabel);
		base.Controls.Add(modelPickButton);
		base.Controls.Add(selectedItemsList);
		base.Controls.Add(selectedItemsLabel);
		base.Controls.Add(modelList);
		base.Controls.Add(serialLabel);
		base.Controls.Add(quantityUpDown);
		base.Controls.Add(quantityLabel);
		base.Controls.Add(saveButton);
		base.Controls.Add(cancelButton);
		base.Controls.Add(priceLabel);
		base.Controls.Add(priceUpDown);
		base.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		base.Icon = (System.Drawing.Icon)value.GetObject(StringTable.GetString(-1790272085));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		MinimumSize = new System.Drawing.Size(512, 551);
		base.Name = StringTable.GetString(-1790084364);
		base.ShowInTaskbar = false;
		Text = StringTable.GetString(-1790084410);
		AddShortcutPressed(SaveClick);
		base.Load += OnFormLoad;
		((System.ComponentModel.ISupportInitialize)topIcon).EndInit();
		((System.ComponentModel.ISupportInitialize)typeIcon).EndInit();
		((System.ComponentModel.ISupportInitialize)topRightIcon).EndInit();
		((System.ComponentModel.ISupportInitialize)quantityUpDown).EndInit();
		((System.ComponentModel.ISupportInitialize)priceUpDown).EndInit();
		((System.ComponentModel.ISupportInitialize)barcodeIcon).EndInit();
		((System.ComponentModel.ISupportInitialize)typeLabelIcon).EndInit();
		((System.ComponentModel.ISupportInitialize)serialIcon).EndInit();
		((System.ComponentModel.ISupportInitialize)stockIcon).EndInit();
		((System.ComponentModel.ISupportInitialize)partNumberIcon).EndInit();
		((System.ComponentModel.ISupportInitialize)notesIcon).EndInit();
		((System.ComponentModel.ISupportInitialize)filterIcon).EndInit();
		ResumeLayout(performLayout: false);
		PerformLayout();
	}
}
