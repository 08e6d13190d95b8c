/// <summary>
/// Static helpers for WinForms forms that move values between a form's direct child controls and a
/// PropertyBag, bind database values to date pickers, validate inputs, place a form on the screen
/// that contains a point, and handle the Return key. The data helpers act only on the collection
/// they are given, not on nested containers; HasMultilineFocus is the only one that recurses.
/// </summary>
public static class ControlHelpers
{
	public static void RemoveControls<T>(System.Windows.Forms.Control.ControlCollection controls, ref T[] items)
	{
		if(controls == null || items == null)
			return;
		if(items.Length == 0)
			return;
		// Only the first element's type is checked, and a null first element also ends the method.
		if(!(items[0] is System.Windows.Forms.Control))
			return;
		for(int index=0; index<items.Length; ++index)
		{
			T item = items[index];
			object control = item;
			controls.Remove((System.Windows.Forms.Control) control);
		}
		// Clearing the caller's array through ref marks the controls as removed.
		items = null;
	}

	public static System.Drawing.Point GetFormPosition(System.Windows.Forms.Form form, System.Drawing.Point point)
	{
		System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.FromPoint(point);
		// The placement mode comes from a stored setting and picks one of four placements; an
		// unrecognised mode leaves position at (0,0), which the clamping below moves to the
		// working area's top-left corner.
		string mode = RegistryStore.GetString(StringTable.GetString(-1790421117));
		System.Drawing.Point position;

		position = new System.Drawing.Point();
		if(mode == "" || mode == StringTable.GetString(-1789985156))
		{
			System.Windows.Forms.Screen current = System.Windows.Forms.Screen.FromControl(form);

			// Keeps the form's offset within its own screen's working area and moves it to the
			// target screen. For example, Left 100 on a screen at X 0 becomes 2020 on a screen at
			// X 1920. This branch returns before the clamping, so the form can extend past the
			// edge.
			return new System.Drawing.Point(form.Left - current.WorkingArea.X + screen.WorkingArea.X, form.Top - current.WorkingArea.Y + screen.WorkingArea.Y);
		}
		if(mode == StringTable.GetString(-1789985176))
		{
			position = point;
		}
		else if(mode == StringTable.GetString(-1789985260))
		{
			position = point;
			position.X -= form.Width / 2;
			position.Y -= form.Height / 2;
		}
		else if(mode == StringTable.GetString(-1790319989))
		{
			position = new System.Drawing.Point(screen.WorkingArea.X + (screen.WorkingArea.Width-form.Width) / 2, screen.WorkingArea.Y + (screen.WorkingArea.Height-form.Height) / 2);
		}
		// The right and bottom edges are clamped before the left and top, so a form larger than
		// the working area ends up aligned to its left or top edge.
		if(form.Width + position.X > screen.WorkingArea.X + screen.WorkingArea.Width)
			position.X = screen.WorkingArea.X + screen.WorkingArea.Width - form.Width;
		if(position.X < screen.WorkingArea.X)
			position.X = screen.WorkingArea.X;
		if(form.Height + position.Y > screen.WorkingArea.Y + screen.WorkingArea.Height)
			position.Y = screen.WorkingArea.Y + screen.WorkingArea.Height - form.Height;
		if(position.Y < screen.WorkingArea.Y)
			position.Y = screen.WorkingArea.Y;
		return position;
	}

	public static void BindDateTimePicker(ref System.Windows.Forms.DateTimePicker picker, object value, bool setChecked, bool useNow)
	{
		// With no value the picker keeps its current date unless useNow is set.
		if(value == System.DBNull.Value || value == null)
		{
			if(useNow)
				picker.Value = System.DateTime.Now;
		}
		else
		{
			try
			{
				picker.Value = (System.DateTime) value;
			}
			catch(System.Exception)
			{
				// A value that is not a DateTime leaves the picker unchecked and returns early, so
				// setChecked has no effect on this path.
				if(useNow)
					picker.Value = System.DateTime.Now;
				picker.Checked = false;
				return;
			}
		}
		// Checked then shows whether a value was present.
		if(setChecked)
			picker.Checked = (value != System.DBNull.Value && value != null);
	}

	public static void BindNullableDatePicker(ref NullableDatePicker picker, object value, bool setChecked, bool useNow)
	{
		if(value == System.DBNull.Value || value == null)
		{
			if(useNow)
				picker.SetValue(System.DateTime.Now);
		}
		else
		{
			try
			{
				picker.SetValue((System.DateTime) value);
			}
			catch(System.Exception)
			{
				if(useNow)
					picker.SetValue(System.DateTime.Now);
				picker.Checked = false;
				return;
			}
		}
		if(setChecked)
			picker.Checked = (value != System.DBNull.Value && value != null);
	}

	public static bool AllValid(System.Windows.Forms.Control.ControlCollection controls)
	{
		// Validation stops at the first failing control, so only that control's Validate or
		// ValidateSelection runs on failure.
		foreach(System.Windows.Forms.Control control in controls)
		{
			if(control is ValidatedTextBox2)
				if(!((ValidatedTextBox2) control).Validate())
					return false;
			if(control is SelectionComboBox)
				if(!((SelectionComboBox) control).ValidateSelection())
					return false;
		}
		return true;
	}

	public static void ApplyQuery(System.Windows.Forms.Control.ControlCollection controls, ref System.Data.Common.DbConnection connection, string table, long id)
	{
		PropertyBag values = DatabaseHelper.LoadRecordById(ref connection, table, id, StringTable.GetString(-1790399220));

		// Each direct ValidatedTextBox2 picks its own value from the loaded record.
		foreach(System.Windows.Forms.Control control in controls)
			if(control is ValidatedTextBox2)
				((ValidatedTextBox2) control).LoadFromSource(values);
	}

	public static void ApplyParameters(System.Windows.Forms.Control.ControlCollection controls, ref System.Data.Common.DbConnection connection, PropertyBag values)
	{
		foreach(System.Windows.Forms.Control control in controls)
			if(control is ValidatedTextBox2)
			{
				((ValidatedTextBox2) control).LoadFromSource(values);
			}
	}

	public static PropertyBag CollectValues(System.Windows.Forms.Control.ControlCollection controls)
	{
		PropertyBag values = new PropertyBag();
		foreach(System.Windows.Forms.Control control in controls)
			if(control is ValidatedTextBox2)
				values.AddPair(((ValidatedTextBox2) control).ToKeyValuePair());
		return values;
	}

	public static bool HandleEnterKey(System.Windows.Forms.Form form, System.Windows.Forms.KeyEventArgs args)
	{
		if(args.KeyCode == System.Windows.Forms.Keys.Return)
		{
			// Return with the checked key held returns true without sending anything.
			if(KeyStateHelper.IsKeyPressed(KeyStateHelper.AccessRight.Control))
				return true;
			// Outside a multiline box, Return is replaced by a sent keystroke; within one it is
			// left alone so it can insert a line break.
			if(!HasMultilineFocus(form))
				System.Windows.Forms.SendKeys.Send(StringTable.GetString(-1789936708));
		}
		return false;
	}

	public static bool HasMultilineFocus(System.Windows.Forms.Control control)
	{
		if(control is System.Windows.Forms.Form || control is System.Windows.Forms.TableLayoutPanel || control is System.Windows.Forms.FlowLayoutPanel || control is System.Windows.Forms.SplitterPanel || control is System.Windows.Forms.Panel || control is System.Windows.Forms.TabControl || control is System.Windows.Forms.TabPage || control is ScrollContainer || control is System.Windows.Forms.SplitContainer || control is System.Windows.Forms.GroupBox)
		{
			// Only children on the focus path are searched, so the result is true only when the
			// focused control is a multiline ValidatedTextBox2 reached through these container
			// types.
			foreach(System.Windows.Forms.Control child in control.Controls)
				if(child.ContainsFocus)
					if(HasMultilineFocus(child))
						return true;
		}
		else if(control is ValidatedTextBox2)
		{
			if(((ValidatedTextBox2) control).Multiline)
				return true;
		}
		return false;
	}
}
