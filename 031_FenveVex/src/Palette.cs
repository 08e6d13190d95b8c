/*
 * Shared colours for tinting table rows. The fields are static but not readonly, so assigning one
 * changes it for every later reader; ItemPickerForm2 uses HighlightTint for rows with negative
 * ids.
 */
using System.Drawing;

/// <summary>Цвета раскраски таблиц</summary>
public static class Palette 
{
  public static Color Plain = Color.White;
  public static Color SuccessTint = Color.FromArgb(200,255,200);
  public static Color ErrorTint = Color.FromArgb(255,200,200);
  public static Color InfoTint = Color.FromArgb(225,240,255);
  public static Color HighlightTint = Color.FromArgb(232,219,255);
  public static Color WarningTint = Color.FromArgb(255,255,208);
  public static Color AccentBlue = Color.FromArgb(82, 132, 212);
  public static Color DarkAccent = Color.FromArgb(45, 91, 163);
  public static Color MidAccent = Color.FromArgb(55, 107, 190);
  public static Color LightAccent = Color.FromArgb(96, 131, 219);
}
