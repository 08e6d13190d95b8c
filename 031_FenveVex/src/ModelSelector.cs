/*
 * User control that shows a caption followed by one radio button per id that IdsProvider returns,
 * each labelled from ModelProvider's Location. The id of the checked button is passed to the
 * selectionChanged listeners. Both providers start as stubs that return no ids and a default
 * DeviceInfo, so LoadModels returns false until the owner assigns real delegates. Listeners are
 * added and removed with a compare-exchange loop on the shared delegate field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

/// <summary>  UserControl для выбора по одной группе справочника  </summary>
public sealed class ModelSelector : UserControl
{
    /// <summary>
    /// Called by LoadModels with its argument; an empty array means no buttons and a false result.
    /// </summary>
    public ModelSelector.ModelIdsResolver IdsProvider;//ПолучитьСвязанныеИдентификаторы;
    /// <summary>
    /// Called once per id; only the Location of the result is used, as the button text.
    /// </summary>
    public ModelSelector.ModelLookup ModelProvider;//ПолучитьНаименования;
    public ReportViewerForm2 SummaryPanel;
    #region Переменные приложения
    private RadioButton[] radioButtons;
    #region События
    public delegate void SelectionChangedHandler(long p0);
    public delegate long[] ModelIdsResolver(long p0);
    public delegate DeviceInfo ModelLookup(long p0);
    #endregion
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private SelectionChangedHandler selectionChanged;
    ///Заголовок для выбора в группе
    private Label captionLabel;
    private IContainer components = null;
    #endregion
    #region Конструктор
    public ModelSelector()
    {
        // The stubs are set before InitializeComponent, so both providers are non-null from
        // construction.
        ИнициализироватьСобытия();
        InitializeComponent();
    }

    private long[] EmptyIds(long e)
    {
        return new long[] { };
    }
    private DeviceInfo EmptyModel(long e)
    {
        return default(DeviceInfo);
    }
    private void ИнициализироватьСобытия()
    {
        IdsProvider = EmptyIds;
        ModelProvider = EmptyModel;
    }
    /// <summary>
    /// Combines the handler with the current delegate and retries if another thread replaced the
    /// field between the read and CompareExchange.
    /// </summary>
    public void AddSelectionListener(SelectionChangedHandler e)
    {
        SelectionChangedHandler _Событие = selectionChanged;
        SelectionChangedHandler обработчик;
        do
        {
            обработчик = _Событие;
            SelectionChangedHandler Событие =
            (SelectionChangedHandler)Delegate.Combine(обработчик, e);
            _Событие = Interlocked.CompareExchange(ref selectionChanged, Событие, обработчик);
        } while (_Событие != обработчик);
    }
    /// <summary>
    /// Same retry loop as AddSelectionListener, using Delegate.Remove.
    /// </summary>
    public void RemoveSelectionListener(SelectionChangedHandler e)
    {
        SelectionChangedHandler _Событие = selectionChanged;
        SelectionChangedHandler обработчик;
        do
        {
            обработчик = _Событие;
            SelectionChangedHandler Событие =
            (SelectionChangedHandler)Delegate.Remove(обработчик, e);
            _Событие = Interlocked.CompareExchange(ref selectionChanged, Событие, обработчик);
        } while (_Событие != обработчик);
    }
    public void RaiseSelectionChanged(long e)
    {
        // Copying the field to a local first means a concurrent remove cannot null it between the
        // check and the call.
        SelectionChangedHandler Событие = selectionChanged;
        if (Событие != null) Событие(e);
    }
    #endregion
    #region Управление режимами формы
    public bool LoadModels(long e)
    {
        // Old buttons are removed first, so a false return leaves the control with only its
        // caption.
        ControlHelpers.RemoveControls(Controls, ref radioButtons);
        // Buttons are laid out left to right with 15 px gaps; for example, caption Right 78 puts
        // the first button at 93, and if it is 60 wide the next starts at 168.
        int comboboxleft = captionLabel.Right + 15;
        long[] линентНомера = IdsProvider(e);
        if (линентНомера.Length == 0) return false;
        foreach (long элемент in линентНомера)
        {
            DeviceInfo forren = ModelProvider(элемент);
            ArrayUtils.Append(ref radioButtons, new RadioButton
            {
                Text = forren.Location,
                Tag = элемент,
                Left = comboboxleft,
                AutoSize = true,
                Top = captionLabel.Top
            }, true);
            radioButtons[radioButtons.Length - 1].CheckedChanged += delegate (object sender, EventArgs args)
            {
                RadioButton button = (RadioButton)sender;
                // Only the newly checked button raises, so the uncheck of the previous button
                // sends no event; the id comes from Tag.
                if (!button.Checked) return;
                RaiseSelectionChanged(ValueConverter.ToInt64(button.Tag, 0));
            };
            Controls.Add(radioButtons[radioButtons.Length - 1]);
            comboboxleft += radioButtons[radioButtons.Length - 1].Width + 15;
        }
        return true;
    }
    public void ResetSelection()
    {
        if (radioButtons == null) return;
        if (radioButtons.Length == 0) return;
        // Unchecking and then rechecking fires CheckedChanged even when the first button was
        // already checked, so listeners still receive its id.
        radioButtons[0].Checked = false;
        radioButtons[0].Checked = true;
    }

    #endregion
    #region Компоненты формы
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
        this.captionLabel = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // captionLabel
        // 
        this.captionLabel.AutoEllipsis = true;
        this.captionLabel.AutoSize = true;
        this.captionLabel.Location = new System.Drawing.Point(3, 9);
        this.captionLabel.Name = StringTable.GetString(-1790048848);
        this.captionLabel.Size = new System.Drawing.Size(75, 13);
        this.captionLabel.TabIndex = 2;
        this.captionLabel.Text = StringTable.GetString(-1790048893);
        // 
        // ModelSelector
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Controls.Add(this.captionLabel);
        this.Name = StringTable.GetString(-1790048800);
        this.Size = new System.Drawing.Size(906, 32);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
