/*
 * User control that stacks a top panel, a draggable splitter strip and a bottom panel filling the
 * rest. The top panel's height comes from a percentage stored under the setting key, limited by
 * the minimum top and bottom heights. Dragging the splitter writes the new percentage back. The
 * Show methods hide or restore parts, and they reapply the ratio when the top and splitter return.
 */
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
namespace ExtControls
{
	/// <summary>
	/// Summary description for SplitPanelControl.
	/// </summary>
	[Designer(typeof(ChildPanelDesigner))]
	public sealed class SplitPanelControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Minimum heights in pixels, respected by both ApplySplitRatio and SplitterMouseMove.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] int minTopSize;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] int minBottomSize;
		/// <summary>
		/// Registry key for the split percentage. When it is null or empty, the ratio is neither
		/// read nor stored.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] string settingKey;
		private Panel topPanel;
		private Panel splitterPanel;
		private Panel bottomPanel;
		private IContainer components = null;

		public SplitPanelControl()
		{
			InitializeComponent();
			// At construction the key and minimums are still unset, so this gives a 50 percent
			// split. A stored ratio takes effect only through a later call made after the key is
			// set.
			ApplySplitRatio();
		}
		public Panel GetTopPanel()
		{
			return topPanel;
		}
		public Panel GetBottomPanel()
		{
			return bottomPanel;
		}
		public int GetMinTopSize()
		{
			return minTopSize;
		}
		public void SetMinTopSize(int e)
		{
			minTopSize = e;
		}
		public int GetMinBottomSize()
		{
			return minBottomSize;
		}
		public void SetMinBottomSize(int e)
		{
			minBottomSize = e;
		}
		public string GetSettingKey()
		{
			return settingKey;
		}
		public void SetSettingKey(string e)
		{
			settingKey = e;
		}
		public int GetSplitterHeight()
		{
			return splitterPanel.Height;
		}
		public void SetSplitterHeight(int e)
		{
			splitterPanel.Height = e;
		}
		public void ApplySplitRatio()
		{
			double ratio = 0.0;
			if (!string.IsNullOrEmpty(GetSettingKey()))
				ratio = RegistryStore.GetDouble(GetSettingKey());
			// A stored value outside the open range 0 to 100 falls back to 50.
			if (ratio <= 0.0 || ratio >= 100.0)
				ratio = 50.0;
			// The bottom minimum is checked first and wins over the top minimum. Example: height
			// 400, ratio 25, minimum top 120 and minimum bottom 0 give 100 < 120, so the top
			// becomes 120.
			if ((int)(this.Height * (1.0 - ratio / 100.0)) < GetMinBottomSize())
				topPanel.Height = this.Height - GetMinBottomSize();
			else {
				if ((int)(this.Height * ratio / 100.0) < GetMinTopSize())
					topPanel.Height = GetMinTopSize();
				else
					topPanel.Height = (int)(this.Height * ratio / 100.0);
			}
		}
		private void SplitterMouseMove(object e, System.Windows.Forms.MouseEventArgs f)
		{
			if (!(f.Button == System.Windows.Forms.MouseButtons.Left))
				return;
			// f.Y is relative to the splitter, so it equals the drag distance. A move that would
			// break either minimum is ignored rather than clamped.
			if (topPanel.Height + f.Y < GetMinTopSize())
				return;
			if (bottomPanel.Height - f.Y < GetMinBottomSize())
				return;
			topPanel.Height += f.Y;
			// The percentage is computed with integer division before storing; for example, 173 *
			// 100 / 397 stores 43.
			if (!string.IsNullOrEmpty(GetSettingKey()))
				RegistryStore.SetValue2(GetSettingKey(), (double)(topPanel.Height * 100 / this.Height), false);
		}
		public void ShowTopOnly()
		{
			bottomPanel.Visible = false;
			splitterPanel.Visible = false;
			// Fill lets the top panel cover the whole control while the others are hidden.
			// ShowBothPanels restores Top docking.
			topPanel.Dock = DockStyle.Fill;
		}
		public void ShowBothPanels()
		{
			splitterPanel.Visible = true;
			bottomPanel.Visible = true;
			topPanel.Dock = DockStyle.Top;
			ApplySplitRatio();
		}
		public void ShowBottomOnly()
		{
			// Only hides these two; the top panel's docking and the bottom panel's visibility are
			// left unchanged.
			topPanel.Visible = false;
			splitterPanel.Visible = false;
		}
		public void ShowTopAndSplitter()
		{
			topPanel.Visible = true;
			splitterPanel.Visible = true;
			ApplySplitRatio();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		/// <summary>
		/// Controls are added bottom first because WinForms docks the last added control first.
		/// This places the top panel, then the splitter, with the bottom panel filling the
		/// remainder.
		/// </summary>
		private void InitializeComponent()
		{
			topPanel = new Panel();
			splitterPanel = new Panel();
			bottomPanel = new Panel();
			this.SuspendLayout();
			// topPanel
			topPanel.Dock = DockStyle.Top;
			topPanel.Location = new System.Drawing.Point(0, 0);
			topPanel.Name = StringTable.GetString(-1790044978);
			topPanel.Size = new System.Drawing.Size(572, 173);
			topPanel.TabIndex = 0;
			// splitterPanel
			splitterPanel.BackColor = System.Drawing.SystemColors.ControlDark;
			splitterPanel.BorderStyle = BorderStyle.FixedSingle;
			splitterPanel.Cursor = Cursors.HSplit;
			splitterPanel.Dock = DockStyle.Top;
			splitterPanel.Location = new System.Drawing.Point(0, 173);
			splitterPanel.Name = StringTable.GetString(-1790045151);
			splitterPanel.Size = new System.Drawing.Size(572, 9);
			splitterPanel.TabIndex = 1;
			splitterPanel.MouseMove += new MouseEventHandler(SplitterMouseMove);
			// bottomPanel
			bottomPanel.Dock = DockStyle.Fill;
			bottomPanel.Location = new System.Drawing.Point(0, 182);
			bottomPanel.Name = StringTable.GetString(-1790045124);
			bottomPanel.Size = new System.Drawing.Size(572, 215);
			bottomPanel.TabIndex = 2;
			// control
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(bottomPanel);
			this.Controls.Add(splitterPanel);
			this.Controls.Add(topPanel);
			this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.Name = StringTable.GetString(-1790045169);
			this.Size = new System.Drawing.Size(572, 397);
			this.ResumeLayout(false);
		}
	}
}
