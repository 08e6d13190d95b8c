using System.Windows.Forms.Design;

/// <summary>
/// Design-time behaviour of SelectionComboBox: the plain control designer.
/// </summary>
public sealed class OverlayTextBoxDesigner : ControlDesigner
{
}
