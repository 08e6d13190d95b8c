/*
 * Holds back the Panel2 minimum until a size is applied. Before the first ApplySplitSize the value
 * lives only in panel2MinSize; that call sets Size first, then copies the stored value across.
 */
using System.Drawing;
using System.Windows.Forms;

public sealed class SizePersistentSplitContainer : SplitContainer {

	private int panel2MinSize;
	private bool sizeLoaded = false; //загружен ли размер контрола

	public SizePersistentSplitContainer() {
		panel2MinSize = Panel2MinSize;
	}

	/// <summary>
	/// Before loading, this returns the pending value rather than the base property.
	/// </summary>
	public int GetPanel2MinSize() { //MinSize с учетом загрузки
		if (sizeLoaded) return Panel2MinSize; else return panel2MinSize;
	}

	public void SetPanel2MinSize(int value) {
		panel2MinSize = value;
		if (sizeLoaded) Panel2MinSize = panel2MinSize;
	}

	public Size GetSplitSize() {
		return Size;
	}

	public void ApplySplitSize(Size value) {
		Size = value;
		if (!sizeLoaded) { //если размер контрола еще не загружен
			sizeLoaded = true;
			if (panel2MinSize != 0) SetPanel2MinSize(panel2MinSize);
		}
	}

}
