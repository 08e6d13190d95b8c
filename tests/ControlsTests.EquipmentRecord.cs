using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public partial class ControlsTests
{
    /// <summary>
    /// The model pair is found to differ twice (the current model changed to another one that
    /// also differs from history); copy-all then copies the fields and leaves the model items.
    /// </summary>
    [Fact]
    public void CopyAllAfterTwoModelDifferencesDoesNotThrow()
    {
        ExtControls.DBIO.MainConnection = new EmptyDatabase();
        try
        {
            using (EquipmentRecordForm form = new EquipmentRecordForm())
            {
                // As InitializeControls does on load.
                typeof(EquipmentRecordForm).GetField("pendingDiffItems", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, new List<ToolStripMenuItem>());
                MethodInfo showDifference = typeof(EquipmentRecordForm).GetMethod("ShowDifference", BindingFlags.Instance | BindingFlags.NonPublic);
                showDifference.Invoke(form, new object[] { -1, false, null });
                showDifference.Invoke(form, new object[] { -1, false, null });
                MethodInfo copyAll = typeof(EquipmentRecordForm).GetMethod("CopyAllFromHistoryClick", BindingFlags.Instance | BindingFlags.NonPublic);
                copyAll.Invoke(form, new object[] { null, EventArgs.Empty });
            }
        }
        finally
        {
            ExtControls.DBIO.MainConnection = null;
        }
    }
}
