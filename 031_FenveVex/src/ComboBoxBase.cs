using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

/// <summary>
/// Combo box whose items carry check marks. Choosing an item in the drop-down toggles its mark,
/// and the box shows the marked items joined by the separator.
/// </summary>
public class ComboBoxBase : ComboBox
{
	private readonly HashSet<int> checkedIndexes = new HashSet<int>();
	private string separator = ", ";

	public ComboBoxBase()
	{
		SelectionChangeCommitted += (object sender, EventArgs e) =>
		{
			if (SelectedIndex < 0) return;
			hlm(SelectedIndex, !hll(SelectedIndex));
			// The box puts the chosen item's text in after this event, so the marked list goes
			// in afterwards.
			if (IsHandleCreated) BeginInvoke(new MethodInvoker(ShowCheckedText));
		};
	}

	public ComboBox.ObjectCollection hle()
	{
		return Items;
	}

	public bool hll(int index)
	{
		return index < Items.Count && checkedIndexes.Contains(index);
	}

	public void hlm(int index, bool value)
	{
		if (value) checkedIndexes.Add(index); else checkedIndexes.Remove(index);
		ShowCheckedText();
		if (DroppedDown) Invalidate();
	}

	/// <summary>
	/// Draws a check box before each item in the drop-down.
	/// </summary>
	public void SetCustomDraw(bool value)
	{
		DrawMode = value ? DrawMode.OwnerDrawFixed : DrawMode.Normal;
	}

	public void SetWatermark(string value)
	{
		separator = value;
		ShowCheckedText();
	}

	private void ShowCheckedText()
	{
		List<string> texts = new List<string>();
		for (int i = 0; i < Items.Count; i++) if (hll(i)) texts.Add(GetItemText(Items[i]));
		Text = string.Join(separator, texts.ToArray());
	}

	protected override void OnDrawItem(DrawItemEventArgs e)
	{
		e.DrawBackground();
		if (e.Index >= 0)
		{
			Size box = CheckBoxRenderer.GetGlyphSize(e.Graphics, CheckBoxState.UncheckedNormal);
			CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(e.Bounds.Left + 1, e.Bounds.Top + (e.Bounds.Height - box.Height) / 2),
				hll(e.Index) ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
			TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, new Point(e.Bounds.Left + box.Width + 3, e.Bounds.Top), e.ForeColor);
		}
		e.DrawFocusRectangle();
		base.OnDrawItem(e);
	}
}
