/*
 * Text box that draws its text through an overlay: overlayPanel, a label added to the parent at
 * the box's own bounds, holds overlayTextLabel, which mirrors the text. Move, resize, client size,
 * parent and visibility events copy the box's geometry onto the overlay so the two stay aligned.
 * RefreshOverlayLayout also switches z-order: on Enter the box is brought to front and focused for
 * editing, while Leave, ApplyConstraints and unfocused back-colour changes send it behind the
 * overlay again. Clicks on the overlay move the caret and focus the box, and the inherited
 * language label shows the current input language code.
 */
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
public sealed class LanguageTextBox : ValidatedTextBox2
{
    public bool SuppressRefresh;
    /// <summary>
    /// Read by OnOverlayTextPaint: while true the paint handler returns straight away.
    /// </summary>
    public bool OverlayVisible = true;
    private Label overlayTextLabel = new Label();
    private Label overlayPanel = new Label();
    /// <summary>
    /// Offsets of overlayTextLabel inside overlayPanel; textOffsetX is shifted by the Multiline
    /// setter.
    /// </summary>
    private int textOffsetY = 2;
    int textOffsetX = -1;
    private ToolTip toolTip = new ToolTip();
    private IContainer components = null;
    /// <summary>
    /// The paint handler and overlay are set up before InitializeComponent, whose handlers touch
    /// overlayTextLabel, and the final RefreshOverlayLayout(true) starts the box behind the
    /// overlay.
    /// </summary>
    public LanguageTextBox()
    {
        overlayTextLabel.Paint += OnOverlayTextPaint;
        InitializeOverlay();
        InitializeComponent();
        RefreshOverlayLayout(true);
        overlayPanel.Size = this.Size;
        overlayPanel.Location = this.Location;
    }
    public LanguageTextBox(IContainer container)
    {
        overlayTextLabel.Paint += OnOverlayTextPaint;
        InitializeOverlay();
        // Registers the box with the container before its components are initialised.
        container.Add(this);
        InitializeComponent();
        RefreshOverlayLayout(true);
        overlayPanel.Size = this.Size;
        overlayPanel.Location = this.Location;
    }
    public bool GetOverlayVisible()
    {
        return OverlayVisible;
    }
    public void SetOverlayVisible(bool visible)
    {
        OverlayVisible = visible;
    }
    protected override void OnMultilineChanged(System.EventArgs e)
    {
        base.OnMultilineChanged(e);
    }
    /// <summary>
    /// Example: Width 200 with label text measuring 16 gives label width 20; multiline places Left
    /// at 200 - 20 - 18 = 162, then 158 after the final shift, near the bottom edge, while
    /// single-line places Left at 200 - 20 + 1 = 181, then 177, spanning Height - 4 from the top.
    /// </summary>
    protected override void UpdateLanguageLabel( )
    {
        String language= System.Windows.Forms.InputLanguage.CurrentInputLanguage.Culture.TwoLetterISOLanguageName;
        LanguageLabel.Text=language.ToUpper();
        LanguageLabel.Width = StringUtils.MeasureTextWidthOnControl(LanguageLabel.Text, LanguageLabel.Font, LanguageLabel) + 4;
        if (Multiline)
        {
                    LanguageLabel.Left = this.Width -  LanguageLabel.Width - 18;;
            LanguageLabel.Height = 17;
            LanguageLabel.Top =this.Height -LanguageLabel.Height-4;
        }
        else
        {
            LanguageLabel.Top=1;
            LanguageLabel.Left = this.Width - LanguageLabel.Width + 1;
            LanguageLabel.Height = this.Height - 4;
        }
        // Applied in both branches, pulling the label 4 pixels further left.
        LanguageLabel.Left = LanguageLabel.Left - 4;
    }
    private void OnOverlayMouseDown(object sender, MouseEventArgs args)
    {
        HandleMouseDown(false, args);
    }
    /// <summary>
    /// Constraints can change the box's look, so the overlay is re-synced and the box sent behind
    /// it.
    /// </summary>
    public override void ApplyConstraints(ValidatedTextBox2.InputKind kind, bool flag, Int64 value)
    {
        base.ApplyConstraints(kind, flag, value);
        RefreshOverlayLayout(true);
    }
    void InitializeOverlay()
    {
        // The border window is constructed with a white cross hatch brush padded by 1 and not kept
        // in a field; the panel gets an identical one below.
        new NonClientBorderWindow(this, new PaddedBrush(new System.Windows.Forms.Padding(1), new HatchBrush(System.Drawing.Drawing2D.HatchStyle.Cross, Color.White, Color.White)));
        overlayTextLabel.AutoSize = false;
        overlayTextLabel.Anchor = AnchorStyles.None;
        overlayTextLabel.BackColor = Color.Transparent;
        overlayTextLabel.BorderStyle = BorderStyle.None;
        overlayTextLabel.ForeColor = Color.Black;
        overlayTextLabel.Anchor = AnchorStyles.None;
        overlayTextLabel.AutoEllipsis = true;
        overlayTextLabel.TextAlign = ContentAlignment.TopLeft;
        overlayTextLabel.Size = this.Size;
        overlayTextLabel.MouseDown += OnOverlayMouseDown;
        new NonClientBorderWindow(overlayPanel, new PaddedBrush(new System.Windows.Forms.Padding(1), new HatchBrush(System.Drawing.Drawing2D.HatchStyle.Cross, Color.White, Color.White)));
        overlayPanel.AutoSize = false;
        overlayPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        overlayPanel.BackColor = Color.Transparent;
        overlayPanel.BorderStyle = BorderStyle.None;
        overlayPanel.ForeColor = Color.Black;
        overlayPanel.Text = String.Empty;
        overlayPanel.MouseDown += OnOverlayMouseDown;
        overlayPanel.Location = this.Location;
        overlayPanel.Size = this.Size;
        // overlayPanel itself is parented in OnParentChanged, once the box has a parent.
        overlayPanel.Controls.Add(overlayTextLabel);
    }
    private void OnOverlayTextPaint(object sender, PaintEventArgs args)
    {
        if (GetOverlayVisible())
            return;
        // Only reached when OverlayVisible is false; sets a private Label field, whose name comes
        // from StringTable, to false on overlayTextLabel through reflection, and does nothing if
        // the field is not found.
        System.Reflection.FieldInfo field = typeof(Label).GetField(StringTable.GetString(-1790043261), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        if (field != null)
            field.SetValue(overlayTextLabel, false);
    }
    public void HandleMouseDown(bool flag, MouseEventArgs args)
    {
        MoveCaretToMouse(args);
        this.Focus();
    }
    /// <summary>
    /// In design mode sendToBack is forced false, so the editable box stays in front and keeps
    /// focus in the designer.
    /// </summary>
    public void RefreshOverlayLayout(bool sendToBack)
    {
        if (this.DesignMode)
            sendToBack = false;
        overlayPanel.Size = this.Size;
        overlayPanel.Location = this.Location;
        // A white or Palette.InfoTint box leaves the panel transparent; any other colour is copied
        // so the overlay matches the box.
        overlayPanel.BackColor = this.BackColor == Color.White || this.BackColor == Palette.InfoTint ? Color.Transparent : this.BackColor;
        overlayTextLabel.Font = this.Font;
        overlayTextLabel.Location = new System.Drawing.Point(textOffsetX, textOffsetY);
        overlayTextLabel.TextAlign = ContentAlignment.TopLeft;
        overlayTextLabel.Size = this.Size;
        if (sendToBack)
            this.SendToBack();
        else
        {
            this.BringToFront();
            this.Focus();
        }
    }
    private void OnLeaveRefresh(object sender, EventArgs args)
    {
        RefreshOverlayLayout(true);
    }
    protected override void OnTextChanged(System.EventArgs e)
    {
        // The caret position is captured before the base handler runs and restored after it.
        int selectionStart = this.SelectionStart;
        base.OnTextChanged(e);
        this.SelectionStart = selectionStart;
        // A StringTable sequence in the text is replaced by Environment.NewLine for display in the
        // overlay label.
        overlayTextLabel.Text = this.Text.Replace(StringTable.GetString(-1790400107), Environment.NewLine);
    }
    protected override void OnMove(EventArgs e)
    {
        base.OnMove(e);
        overlayPanel.Location = this.Location;
        overlayTextLabel.Location = new System.Drawing.Point(textOffsetX, textOffsetY);
    }
    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        overlayTextLabel.Size = this.Size;
        overlayPanel.Size = this.Size;
        overlayTextLabel.Location = new System.Drawing.Point(textOffsetX, textOffsetY);
    }
    /// <summary>
    /// The overlay takes the box's anchor so both resize together with the parent.
    /// </summary>
    protected override void OnParentChanged(EventArgs e)
    {
        base.OnParentChanged(e);
        if (this.Parent != null)
        {
            overlayPanel.Anchor = this.Anchor;
            this.Parent.Controls.Add(overlayPanel);
        }
        overlayPanel.Size = this.Size;
        overlayPanel.Location = this.Location;
        RefreshOverlayLayout(true);
    }
    public override bool Multiline
    {
        get
        {
            return base.Multiline;
        }
        // Each assignment sets vertical scroll bars and moves the text offset by 3: from -1, true
        // gives 2 and false returns to -1, but setting true twice gives 5, since the change is not
        // tied to the previous value.
        set
        {
            base.Multiline = value;
            this.ScrollBars = ScrollBars.Vertical;
            if (value)
            {
                textOffsetX += 3;
            }
            else
            {
                textOffsetX -= 3;
            }
        }
    }
    private void OnClientSizeChangedSync(object sender, EventArgs args)
    {
        overlayPanel.Size = this.Size;
        overlayPanel.Location = this.Location;
    }
    private void OnVisibleChangedSync(object sender, EventArgs args)
    {
        overlayPanel.Visible = this.Visible;
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Both fonts use GDI charset 204; the handlers keep the overlay's font in step and implement
    /// the Enter-to-front, Leave-to-back switching.
    /// </summary>
    void InitializeComponent()
    {
        this.SuspendLayout();
        LanguageLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        LanguageLabel.Location = new System.Drawing.Point(71, 0);
        LanguageLabel.Size = new System.Drawing.Size(25, 16);
        this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.VisibleChanged += OnVisibleChangedSync;
        this.Leave += OnLeaveRefresh;
        this.FontChanged += delegate(object sender, EventArgs args) { overlayTextLabel.Font = this.Font; };
        this.BackColorChanged += delegate(object sender, EventArgs args) { if (!this.Focused) RefreshOverlayLayout(true); };
        this.Enter += delegate(object sender, EventArgs args) { RefreshOverlayLayout(false); };
        this.ClientSizeChanged += OnClientSizeChangedSync;
        this.ResumeLayout(false);
    }
}
