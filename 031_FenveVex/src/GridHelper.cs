using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data.Common;
using System.ComponentModel;
using log4net;
using System.Reflection;
using System.Drawing;
using ExtControls;

public static partial class GridHelper
{
    #region Вспомогательные методы для таблицов

    /// <summary>
    /// Очистка строк таблицы (с учетом вызова из другого потока)
    /// </summary>
    public static void ClearRowsThreadSafe(DataGridView grid)
    {
        if (grid == null) return;
        if (grid.InvokeRequired)
        { // Если из другого потока
            grid.Invoke(new MethodInvoker(() =>
            {
                grid.Rows.Clear();
            }));
        }
        else grid.Rows.Clear();
    }
    public static void ClearRows(DataGridView grid)
    {
        if (grid == null) return;
        grid.Rows.Clear();
    }
    /// <summary>
    /// Получаем словарь с номерами видимых столбцов (в порядке DisplayIndex) и признаком подсветки,
    /// который чередуется от столбца к столбцу
    /// </summary>
    public static Dictionary<int, bool> BuildColumnStripeMap(DataGridView grid)
    {
        Dictionary<int, bool> stripes = new Dictionary<int, bool>();
        DataGridViewColumn column = GetFirstVisibleColumn(grid);
        bool stripe = false;
        while (column != null)
        {
            // Only these column types are shaded, but the stripe flag flips for every visible
            // column, so the alternation follows screen position even across image or button
            // columns.
            if (column is DataGridViewTextBoxColumn || column is DataGridViewComboBoxColumn || column is DataGridViewCheckBoxColumn ||
                column is TemplateColumn || column is MaxValueColumn2 || column is MaxValueColumn)
            {
                stripes[column.Index] = stripe;
            }
            stripe = !stripe;
            // GetNextColumn walks in DisplayIndex order, so the stripes follow the order the user
            // sees, not the Columns collection order.
            column = grid.Columns.GetNextColumn(column, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
        }
        return stripes;
    }
    /// <summary>
    /// Подкрашиваем строки в таблице (через одну строку в этих столбцах)
    /// </summary>
    /// <param name="grid">Таблица</param>
    /// <param name="color">Цвет строки (0 - белый цвет)</param>
    /// <param name="brightness">Яркость строки (0 - без яркости)</param>
    public static void ApplyRowStripes(DataGridView grid, int color, int brightness, bool shift, bool reset)
    {
        // Если нет строк - выходим
        if (grid == null || grid.Rows.Count == 0) return;
        // Если цвет и яркость не заданы и не требуется сброс - выходим
        if (!reset)
            if (color == 0 && brightness == 0) return;
        // Получаем яркость для этих цветов (от 0 до 100)
        int shade = ComputeShadePercent(color, brightness);
        // Фоновый цвет строк
        Color backColor = grid.DefaultCellStyle.BackColor;
        // Цвета для строк и столбцов
        Color colorShade, brightnessShade, combinedShade;
        // Shades are computed once from the grid's default back colour; rows whose own back colour
        // differs are recomputed from that colour below, so a highlighted row keeps its tint and
        // only gets darker.
        GridHelper.ComputeShadedColors(backColor, color, brightness, shade, out colorShade, out brightnessShade, out combinedShade);
        // Получаем список столбцов (через один)
        Dictionary<int, bool> stripes = GridHelper.BuildColumnStripeMap(grid);
        foreach (DataGridViewRow row in grid.Rows)
        {
            // Если строка в таблице не имеет подсветки (фоновый цвет равен установленному)
            if (row.DefaultCellStyle.BackColor == backColor) GridHelper.PaintRowCells(grid, row.Index, stripes, colorShade, brightnessShade, combinedShade, shift);
            // Если строка была подсвечена
            else
            {
                // Текущие значения фонового цвета строки
                Color rowColorShade, rowBrightnessShade, rowCombinedShade;
                // The row's own colour is the base here, so a row highlighted as red, say, gets
                // darker reds rather than the grid's greys.
                GridHelper.ComputeShadedColors(row.DefaultCellStyle.BackColor, color, brightness, shade, out rowColorShade, out rowBrightnessShade, out rowCombinedShade);
                // Перекрашиваем строки
                GridHelper.PaintRowCells(grid, row.Index, stripes, rowColorShade, rowBrightnessShade, rowCombinedShade, shift);
            }
        }
    }
    public static void ApplyRowStripe(DataGridView grid, int rowIndex, int color, int brightness, bool shift, bool reset)
    {
        if (grid == null || grid.Rows.Count == 0) return;
        // Если цвет и яркость не заданы и не требуется сброс - выходим
        if (!reset)
            if (color == 0 && brightness == 0) return;
        // Получаем список столбцов (через один)
        Dictionary<int, bool> stripes = GridHelper.BuildColumnStripeMap(grid);
        // Получаем яркость для этих цветов (от 0 до 100)
        int shade = ComputeShadePercent(color, brightness); // shade - яркость для строки
        // Фоновый цвет строки
        Color backColor = grid.Rows[rowIndex].DefaultCellStyle.BackColor;
        // Цвета для строки и столбцов
        Color colorShade, brightnessShade, combinedShade;
        GridHelper.ComputeShadedColors(backColor, color, brightness, shade, out colorShade, out brightnessShade, out combinedShade);
        // Перекрашиваем строку
        GridHelper.PaintRowCells(grid, rowIndex, stripes, colorShade, brightnessShade, combinedShade, shift);
    }
    /// <summary>
    /// Получаем максимальный результат яркости из цвета и яркости
    /// </summary>
    public static int ComputeShadePercent(int color, int brightness)
    {
        int max = Math.Max(color, brightness);
        double result;
        // The larger value counts fully and the smaller adds half, with integer division. For
        // example, color 30 and brightness 20 give 30 + 10 = 40; color 80 and brightness 60 give
        // 110, clamped to 100.
        if (max == color) result = max + brightness / 2;
        else result = max + color / 2;
        if (result < 0) return 0;
        else if (result > 100) return 100;
        else return (int)result;
    }
    public static void ComputeShadedColors(Color baseColor, int color, int brightness, int shade, out Color colorShade, out Color brightnessShade, out Color combinedShade)
    {
        // Затемнение по цвету
        float colorFactor = 1 - color / 100F;
        // Each channel is scaled by (1 - percent/100). For example, 40 percent turns 255 into 153.
        // A percent above 100 would give negative channels, which Color.FromArgb rejects, so
        // callers must keep color and brightness within 0..100. Alpha is always 255, whatever the
        // base alpha was.
        colorShade = Color.FromArgb((int)(baseColor.R * colorFactor), (int)(baseColor.G * colorFactor), (int)(baseColor.B * colorFactor));
        // Затемнение по яркости
        float brightnessFactor = 1 - brightness / 100F;
        brightnessShade = Color.FromArgb((int)(baseColor.R * brightnessFactor), (int)(baseColor.G * brightnessFactor), (int)(baseColor.B * brightnessFactor));
        // Общее затемнение
        float shadeFactor = 1 - shade / 100F;
        combinedShade = Color.FromArgb((int)(baseColor.R * shadeFactor), (int)(baseColor.G * shadeFactor), (int)(baseColor.B * shadeFactor));
    }
    /// <summary>
    /// Перекрашиваем определенную строку в соответствии с цветами
    /// </summary>
    public static void PaintRowCells(DataGridView grid, int rowIndex, Dictionary<int, bool> stripes, Color colorShade, Color brightnessShade, Color combinedShade, bool shift)
    {
        if (grid == null || grid.Rows.Count == 0) return;
        // Odd rows get colorShade, striped columns get brightnessShade, and cells that are both
        // get combinedShade. Even rows in unstriped columns are reset to the row colour, so
        // repainting with reset clears earlier stripes.
        bool oddRow = (rowIndex % 2) != 0;
        foreach (int columnIndex in stripes.Keys)
        {
            // В режиме смещения подсвечиваемые столбцы меняются местами
            bool stripe = stripes[columnIndex];
            if (shift) stripe = !stripe;
            if ((stripe == true) && (oddRow == true))
            {
                // The cell style is written only when it would differ from the row colour;
                // skipping the write avoids giving every cell its own style.
                if (combinedShade != grid.Rows[rowIndex].DefaultCellStyle.BackColor) grid.Rows[rowIndex].Cells[columnIndex].Style.BackColor = combinedShade;
            }
            else if (oddRow == true)
            {
                if (colorShade != grid.Rows[rowIndex].DefaultCellStyle.BackColor) grid.Rows[rowIndex].Cells[columnIndex].Style.BackColor = colorShade;
            }
            else if (stripe == true)
            {
                if (brightnessShade != grid.Rows[rowIndex].DefaultCellStyle.BackColor) grid.Rows[rowIndex].Cells[columnIndex].Style.BackColor = brightnessShade;
            }
            else
            {
                if (grid.Rows[rowIndex].Cells[columnIndex].Style.BackColor != grid.Rows[rowIndex].DefaultCellStyle.BackColor)
                    grid.Rows[rowIndex].Cells[columnIndex].Style.BackColor = grid.Rows[rowIndex].DefaultCellStyle.BackColor;
            }
        }
    }
    /// <summary>
    /// Добавляем строку в таблицу
    /// </summary>
    public static void AddRowThreadSafe(DataGridView grid, DataGridViewRow row)
    {
        if (grid == null || row == null) return;
        // A row whose cell count differs from the grid's columns is silently dropped; Rows.Add
        // would throw on it.
        if (grid.Columns.Count != row.Cells.Count) return;
        if (grid.InvokeRequired)
        { // Если из другого потока
            // BeginInvoke does not wait, so the row is added after this method returns. The caller
            // must not reuse or change the row object in the meantime.
            grid.BeginInvoke(new MethodInvoker(() => grid.Rows.Add(row)));
        }
        else grid.Rows.Add(row);
    }
    public static void SetRowsThreadSafe(DataGridView grid, DataGridViewRow[] rows, bool clear, bool clearSelection)
    {
        #region Задание параметров и проверка настроек формы
        DataGridView targetGrid = grid;
        DataGridViewRow[] targetRows = rows;
        bool targetClear = clear;
        bool targetClearSelection = clearSelection;
        // Если нет строк - выходим
        if (targetGrid == null || targetRows == null) return;
        #endregion
        if (targetGrid.InvokeRequired)
        { // Если из другого потока
            // The arguments are copied into locals first and the lambda captures those locals; the
            // call runs later on the UI thread.
            targetGrid.BeginInvoke(new MethodInvoker(() => SetRows(targetGrid, targetRows, targetClear, targetClearSelection)));
        }
        else SetRows(targetGrid, targetRows, targetClear, targetClearSelection);
    }
    public static void SetRows(DataGridView grid, DataGridViewRow[] rows, bool clear, bool clearSelection)
    {
        #region Предварительная обработка
        if (grid == null || rows == null) return;
        // Если нужно очистить
        if (clear) // При true - обнуляем данные таблицы
            grid.Rows.Clear();
        // Only the first row's cell count is checked against the columns; when it does not match,
        // nothing is added, although a requested clear has already run.
        if (rows.Length != 0 && grid.Columns.Count == rows[0].Cells.Count)
        {
            grid.Rows.AddRange(rows);
            if (clearSelection) grid.ClearSelection(); // Снимаем выделение всех строк
        }
        #endregion
        #region Сброс расчитанных значений
        // The Tag is reset after every load so that values computed earlier for the old rows are
        // not reused.
        grid.Tag = StringTable.GetString(-1790299889);
        #endregion
    }
    /// <summary>
    /// Добавляем строки в TableControl
    /// </summary>
    public static void ReloadRowsThreadSafe(TableControl table, DataGridViewRow[] rows, int shadeLevelA, int shadeLevelB, SeekTarget selection, RefreshMode mode)
    {
        if (table == null || table.vep() == null || rows == null) return;
        // Если форма существует
        if (table.InvokeRequired)
        { // Если из другого потока
            table.BeginInvoke(new MethodInvoker(() => ReloadRows(table, rows, shadeLevelA, shadeLevelB, selection, mode)));
        }
        else ReloadRows(table, rows, shadeLevelA, shadeLevelB, selection, mode);
    }
    public static void ReloadRows(TableControl table, DataGridViewRow[] rows, int shadeLevelA, int shadeLevelB, SeekTarget selection, RefreshMode mode)
    {
        #region Предварительная обработка
        if (table == null || table.vep() == null || rows == null || table.vep().ColumnCount == 0) return;
        // The key is captured before the reload so that a change made while rows are replaced can
        // be detected once recalculation is allowed again.
        long reloadKey = table.GetSelectedId();
        // Запретили пересчет для таблицы
        table.uxl = false;
        // Обнуляем данные таблицы
        table.vep().Rows.Clear();
        // Добавляем строки
        if (rows.Length != 0 && table.vep().Columns.Count == rows[0].Cells.Count)
        {
            // The order matters: rows are added, then striped with reset, then the selection is
            // restored. RestoreSelection sorts the grid, and the stripes follow row indexes, so
            // they are applied while the rows are still in insertion order.
            table.vep().Rows.AddRange(rows);
            // Перекрашиваем строки в таблице
            ApplyRowStripes(table.vep(), shadeLevelA, shadeLevelB, false, true);
            // Устанавливаем показ
            RestoreSelection(table, selection, mode);
        }
        #endregion
        #region Сброс расчитанных значений
        // Разрешаем пересчет для таблицы
        table.uxl = true;
        // Если ReloadKey изменился
        if (reloadKey != table.GetSelectedId()) // Проверяем
            table.vai();
        // This runs on every reload, whether or not the key changed and whether or not any rows
        // were added.
        table.vdl();
        table.vep().Tag = StringTable.GetString(-1790299889);
        #endregion
    }
    public static void RestoreSelectionThreadSafe(TableControl table, SeekTarget selection, RefreshMode mode)
    {
        if (table == null || table.vep() == null) return;
        if (table.InvokeRequired)
        { // Если из другого потока
            table.BeginInvoke(new MethodInvoker(() => RestoreSelection(table, selection, mode)));
        }
        else RestoreSelection(table, selection, mode);
    }
    public static void RestoreSelection(TableControl table, SeekTarget selection, RefreshMode mode)
    {
        if (table == null || table.vep() == null || table.vep().Rows.Count == 0) return;
        #region Сортировка данных
        // The previous sort is applied again first, because the row index chosen below must refer
        // to the sorted order.
        if (table.uxc == SortOrder.Ascending)
            table.vep().Sort(table.vep().Columns[table.uxg], ListSortDirection.Ascending);
        else if (table.uxc == SortOrder.Descending)
            table.vep().Sort(table.vep().Columns[table.uxg], ListSortDirection.Descending);
        #endregion
        #region Подбираем индекс строки для перехода (по текущей строке)
        int rowIndex = 0; // Строка для перехода
        if (mode == RefreshMode.Deleted) // Запись удалена
        {
            // After a delete, the selection moves to the row above the former position; when the
            // first row was deleted, it stays on row 0.
            rowIndex = selection.FallbackIndex - 1; // Запись удалена - ставим на предыдущую строку
            // Если мы на первой позиции - то показываем 1ю строку
            if (rowIndex < 0) rowIndex = 0;
        }
        else
        {
            // A key of 0 means there is no record to look for; row 0 is then used. When the key is
            // not found, rowIndex also stays 0.
            if (selection.Key != 0 && table.uxm)
                for (int i = 0; i < table.vep().Rows.Count; i++)
                    if (ValueConverter.ToInt64(table.vep().Rows[i].Cells[StringTable.GetString(-1790399220)].Value, 0) == selection.Key)
                    { rowIndex = i; break; }
        }
        #endregion
        #region Переходим на нужную строку
        // The selection is moved only when some row was already selected; otherwise the grid stays
        // unselected and only the scrolling below applies.
        if (table.vep().SelectedRows.Count > 0)
        {
            // Сбрасываем выделение на предыдущей строке
            table.vep().SelectedRows[0].Selected = false;
            if (table.uwu != null)
            {
                // The previous current cell is saved in uwv before uwu is replaced.
                table.uwv = table.uwu;
            }
            // Если строки с таким индексом нет - берем последнюю
            if (table.vep().RowCount <= rowIndex)
                rowIndex = table.vep().RowCount - 1;
            // rowIndex was clamped to the last row just above, because the reloaded grid may have
            // fewer rows than the stored position.
            table.vep().Rows[rowIndex].Selected = true;
            if (table.vep().FirstDisplayedCell != null)
                table.uwu = table.vep()[table.vep().FirstDisplayedCell.ColumnIndex, rowIndex];
        }
        #endregion
        #region Коррекция первой показанной строки
        if (selection.VisibleRows != -1) // Указано, на сколько строк отступить от выделенной
        {
            // Проверяем - отображается ли выделенная запись (по ключевым полям)
            bool found = false;
            // The scroll position is restored only if the selected row really holds the sought
            // key, or after a delete. Otherwise the offset would point at an unrelated row.
            if (table.vep().RowCount > rowIndex) found = table.uxm && ValueConverter.ToInt64(table.vep().Rows[rowIndex].Cells[StringTable.GetString(-1790399220)].Value, 0) == selection.Key;
            if ((found == true || mode == RefreshMode.Deleted) &&
                table.vep().RowCount > selection.VisibleRows &&
                rowIndex >= selection.VisibleRows)
                if (table.vep().RowCount >= rowIndex - selection.VisibleRows)
                    table.vep().FirstDisplayedScrollingRowIndex = rowIndex - selection.VisibleRows;
        }
        else
        {
            // Near the end of the list it scrolls so the last page is full. Elsewhere it keeps 2
            // rows of context above the selection. For example, with rowIndex 10 the first shown
            // row is 8.
            if (rowIndex > table.vep().Rows.Count - table.vep().DisplayedRowCount(false) + 2)
                table.vep().FirstDisplayedScrollingRowIndex = table.vep().Rows.Count - table.vep().DisplayedRowCount(false);
            else if (rowIndex > 1)
                table.vep().FirstDisplayedScrollingRowIndex = rowIndex - 2; // 2 строки сверху
            else if (table.vep().Rows.Count > 0)
                table.vep().FirstDisplayedScrollingRowIndex = 0;
        }
        #endregion
    }
    /// <summary>
    /// Получаем количество видимых строк в таблице
    /// </summary>
    public static int CountVisibleRows(DataGridView grid)
    {
        if (grid == null || grid.Rows.Count == 0) return 0;
        int count = 0;
        foreach (DataGridViewRow row in grid.Rows) if (row.Visible == true) count++;
        return count;
    }
    public static int GetColumnLeftOffset(DataGridView grid, int columnIndex)
    {
        int offset = 0;
        foreach (DataGridViewColumn column in grid.Columns)
        {
            // Only the visible columns before the target in collection order (not DisplayIndex)
            // are summed; the target's own width is not included.
            if (column.Index == columnIndex) return offset;
            if (column.Visible == true) offset += column.Width;
        }
        return offset;
    }
    /// <summary>
    /// Получаем следующий столбец из указанного текущего
    /// </summary>
    public static int GetNextVisibleColumnIndex(ref DoubleBufferedGrid grid, int columnIndex)
    {
        if (grid == null || grid.Columns.Count == 0) return 0;
        // When there is no visible column to the right, the same index is returned, so callers
        // stay on the last column rather than wrapping round.
        DataGridViewColumn next = grid.Columns.GetNextColumn(grid.Columns[columnIndex], DataGridViewElementStates.Visible, DataGridViewElementStates.None);
        if (next == null) return columnIndex;
        return next.Index;
    }
    public static int GetPreviousVisibleColumnIndex(ref DoubleBufferedGrid grid, int columnIndex)
    {
        DataGridViewColumn previous = grid.Columns.GetPreviousColumn(grid.Columns[columnIndex], DataGridViewElementStates.Visible, DataGridViewElementStates.None);
        if (previous == null) return columnIndex;
        return previous.Index;
    }
    /// <summary>
    /// Получаем первый слева и видимый столбец
    /// </summary>
    public static DataGridViewColumn GetFirstVisibleColumn(DataGridView grid)
    {
        // The start is above any possible DisplayIndex, so the first visible column always wins
        // the first comparison. The result is null when no column is visible.
        int displayIndex = grid.ColumnCount + 1;
        int index = -1;
        foreach (DataGridViewColumn column in grid.Columns)
            if (column.Visible == true)
                if (displayIndex > column.DisplayIndex)
                {
                    displayIndex = column.DisplayIndex;
                    index = column.Index;
                }
        if (index >= 0) return grid.Columns[index];
        else return null;
    }
    /// <summary>
    /// Получаем последний справа и видимый столбец
    /// </summary>
    public static DataGridViewColumn GetLastVisibleColumn(DataGridView grid)
    {
        int displayIndex = -1;
        int index = -1;
        for (int i = grid.ColumnCount - 1; i >= 0; i--)
            if (grid.Columns[i].Visible == true)
                if (displayIndex < grid.Columns[i].DisplayIndex)
                {
                    displayIndex = grid.Columns[i].DisplayIndex;
                    index = grid.Columns[i].Index;
                }
        if (index >= 0) return grid.Columns[index];
        else return null;
    }
    public static int MeasureComboBoxWidth(DataGridViewComboBoxColumn column)
    {
        int width = 25;
        // Контекст рисования для расчетов
        Graphics graphics = new Control().CreateGraphics();
        foreach (Object item in column.Items)
        {
            int itemWidth = StringUtils.MeasureTextWidthOnGraphics(item.ToString(), column.DataGridView.ColumnHeadersDefaultCellStyle.Font, ref graphics);
            width = itemWidth > width ? itemWidth : width;
        }
        // The 25 added here covers the edit box and the drop-down button; the starting 25 is the
        // floor for an empty item list.
        return width + 25; // Примерно 25 пунктов нужно добавить - учитывая поле редактирования и кнопку
    }
    /// <summary>
    /// Получаем ширину всей таблицы
    /// </summary>
    public static int GetVisibleWidth(DataGridView grid)
    {
        int width = 0;
        foreach (DataGridViewColumn column in grid.Columns)
            if (column.Visible == true) width += column.Width;
        return width;
    }
    public static void AutoSizeComboBoxColumn(DataGridViewComboBoxColumn column)
    {
        int itemsWidth = MeasureComboBoxWidth(column);
        int headerWidth = StringUtils.MeasureTextWidth(column.HeaderText, column.DataGridView.ColumnHeadersDefaultCellStyle.Font) + 5;
        // Headers get at least 30 so that a very short header is still clickable.
        headerWidth = headerWidth < 30 ? 30 : headerWidth;
        column.Width = Math.Max(itemsWidth, headerWidth);
    }
    public static DataGridViewRow FindFirstVisibleRow(DataGridView grid)
    {
        foreach (DataGridViewRow row in grid.Rows)
        {
            // Если запись не видна - пропускаем
            if (row.Visible == false) continue;
            return row;
        }
        return null;
    }
    /// <summary>
    /// Ищем строку по значению ключевого столбца
    /// </summary>
    public static DataGridViewRow FindRowByKey(DataGridView grid, string columnName, long key)
    {
        foreach (DataGridViewRow row in grid.Rows)
            if (row.Cells[columnName].Value != System.DBNull.Value)
                if (ValueConverter.ToInt64(row.Cells[columnName].Value, 0) == key) // Проверяем - это строка с записью
                    return row;
        return null;
    }
    /// <summary>
    /// Ищем строку, значения столбцов которой совпадают с заданными (без учета регистра)
    /// </summary>
    public static DataGridViewRow FindRowByValues(DataGridView grid, PropertyBag values)
    {
        foreach (DataGridViewRow row in grid.Rows)
        {
            bool match = true;
            foreach (string columnName in values.Items.Keys)
                if (row.Cells[columnName].Value == null || row.Cells[columnName].Value.ToString().ToLower() != values.Get(columnName).ToString().ToLower())
                    match = false;
            if (match == true) return row;
        }
        return null;
    }
    /// <summary>
    /// Расчитываем ширину одного столбца по содержимому
    /// </summary>
    public static int MeasureColumnWidth(int columnIndex, DataGridView grid, ReadMode mode)
    {
        // Ширина по заголовку плюс 35 пунктов
        int width = StringUtils.MeasureTextWidthOnControl(grid.Columns[columnIndex].HeaderText, grid.ColumnHeadersDefaultCellStyle.Font, grid) + 35;
        // Минимальная ширина столбца - 60
        if (width < 60) width = 60;
        foreach (DataGridViewRow row in grid.Rows)
        {
            // Empty and hidden rows do not affect the width, so filtered-out long values do not
            // widen the column.
            if (row.Cells[columnIndex].Value == null || row.Cells[columnIndex].Value.ToString() == String.Empty || row.Visible == false) continue;
            int valueWidth;
            if (mode == ReadMode.Date)
            {
                DateTime date = Convert.ToDateTime(row.Cells[columnIndex].Value);
                valueWidth = StringUtils.MeasureTextWidthOnControl(date.ToString(StringTable.GetString(-1790341502)), grid.DefaultCellStyle.Font, grid) + 15;
            }
            else valueWidth = StringUtils.MeasureTextWidthOnControl(row.Cells[columnIndex].Value.ToString(), grid.DefaultCellStyle.Font, grid) + 15;
            if (width < 40) width = 40;
            if (width < valueWidth) width = valueWidth;
        }
        return width;
    }
    /// <summary>
    /// Расчитываем ширину одного столбца по заданному количеству отобранных значений
    /// </summary>
    public static int MeasureColumnWidthFromSamples(int columnIndex, DataGridView grid, ref List<ValueLength> samples, ReadMode mode, int maxSamples)
    {
        // Ширина по заголовку плюс 35 пунктов
        int width = StringUtils.MeasureTextWidthOnControl(grid.Columns[columnIndex].HeaderText, grid.ColumnHeadersDefaultCellStyle.Font, grid) + 35;
        // Минимальная ширина столбца - 60
        if (width < 60) width = 60;
        int i = 0;
        while (i < samples.Count && i < maxSamples) // Берем не более заданного количества значений
        {
            if (samples[i].Length != 0)
            {
                int valueWidth;
                // In date mode a fixed 50 is used instead of measuring, because sample text is the
                // raw value and not the displayed format.
                if (mode == ReadMode.Date) valueWidth = 50;
                else valueWidth = StringUtils.MeasureTextWidthOnControl(samples[i].Text, grid.DefaultCellStyle.Font, grid) + 15;
                if (width < 40) width = 40;
                if (width < valueWidth) width = valueWidth;
            }
            i++;
        }
        return width;
    }
    /// <summary>
    /// Пересчет FillWeight таблицы
    /// </summary>
    public static void AutoSizeColumns(DataGridView grid)
    {
        AutoSizeColumnsWithWeights(grid, false, null);
    }
    /// <summary>
    /// Пересчет FillWeight таблицы
    /// </summary>
    public static void AutoSizeColumnsWithWeights(DataGridView grid, bool useEntries, List<CodeEntry> entries)
    {
        int[] widths = new int[grid.ColumnCount];
        List<ValueLength> samples = new List<ValueLength>();
        // ValueLength is a struct, so every Insert or Add below stores a copy. Reusing one
        // variable is therefore fine.
        ValueLength sample = new ValueLength();
        foreach (DataGridViewColumn column in grid.Columns)
        {
            if (column.Visible == false) continue;
            // Определяем самые длинные значения в столбце
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.Cells[column.Index].Value == null) continue;
                sample.Text = row.Cells[column.Index].Value.ToString();
                sample.Length = sample.Text.Length;
                // The list is kept in descending length order. A value is inserted before the
                // first shorter entry among the first 3, and exact duplicates are skipped. This
                // keeps the measuring to a few values per column.
                if (samples.Count == 0) samples.Add(sample);
                int i = 0;
                while (i < samples.Count && i < 3) // Берем не более 3 пробных значений - это сильно ускоряет
                {
                    if (samples[i].Text == sample.Text) break;
                    if (samples[i].Length < sample.Length)
                    {
                        samples.Insert(i, sample);
                        break;
                    }
                    i++;
                }
            }
            // entries is indexed by column index, so it must hold an entry for every column when
            // useEntries is true.
            if (useEntries && entries != null) widths[column.Index] = MeasureColumnWidthFromSamples(column.Index, grid, ref samples, entries[column.Index].dcc, 3); // Берем не более 3 значений из списка
            else widths[column.Index] = MeasureColumnWidthFromSamples(column.Index, grid, ref samples, ReadMode.Text, 3); // Берем не более 3 значений из списка
            samples.Clear();
        }
        if (widths.Length == 0) return;
        int maxWidth = widths[0];
        foreach (int width in widths) if (maxWidth < width) maxWidth = width;
        if (maxWidth == 0) return;
        foreach (DataGridViewColumn column in grid.Columns)
        {
            if (column.Visible == false) continue;
            // Weights are relative to the widest column, which gets 100. For example, widths 200
            // and 50 give 100 and 25. Hidden columns keep their weight, and 0 is raised to 1
            // because FillWeight must be positive.
            int weight = (int)Math.Round((float)widths[column.Index] / maxWidth * 100F);
            column.FillWeight = weight == 0 ? 1 : weight;
        }
    }
    /// <summary>
    /// Значение ячейки и его длина (для отбора самых длинных значений столбца)
    /// </summary>
    public struct ValueLength
    {
        public string Text;
        public int Length;
    }
    public struct SeekTarget
    {
        public long Key;
        public int VisibleRows;
        public int FallbackIndex;
    }
    #endregion
}
