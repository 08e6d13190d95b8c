/*
 * Wraps MessageBox.Show and two custom dialogs behind one shared caption setting. Each method
 * without a caption argument uses defaultCaption once SetDefaultCaption has run, and otherwise a
 * caption from StringTable. It then calls its WithCaption twin, which sets the buttons and icon
 * and returns the DialogResult. The two dialog-based methods also return a boolean through an out
 * flag, read from the dialog after it closes. The caption setting is process-wide, so setting it
 * changes every later message from any caller.
 */
using System.Windows.Forms;

public static class MessageService
{
    /// <summary>
    /// Caption shared by every message once SetDefaultCaption has run; it is ignored until then.
    /// </summary>
    private static string defaultCaption;
    /// <summary>
    /// Only SetDefaultCaption changes this flag, and nothing shown here turns it off, so the
    /// StringTable fallbacks apply only before the first call.
    /// </summary>
    private static bool useDefaultCaption;

    public static void SetDefaultCaption(string v_msg)
    {
        defaultCaption = v_msg;
        // The flag is set even when v_msg is null or empty, so that value then replaces every
        // StringTable fallback caption.
        useDefaultCaption = true;
    }

    public static DialogResult ShowInfo(string msg)
    {
        if (useDefaultCaption)
        {
            return ShowInfoWithCaption(msg, defaultCaption);
        }
        // ShowInfo and ShowConfirm share this fallback caption; the yes/no, yes/no/cancel, text
        // and list variants share a different one.
        return ShowInfoWithCaption(msg, StringTable.GetString(-1789936760));
    }

    public static DialogResult ShowInfoWithCaption(string msg, string caption)
    {
        // Plain OK box with no icon, unlike ShowInformationWithCaption, which adds the information
        // icon.
        return MessageBox.Show(msg, caption, MessageBoxButtons.OK);
    }

    public static DialogResult ShowConfirm(string msg)
    {
        if (useDefaultCaption)
        {
            return ShowConfirmWithCaption(msg, defaultCaption);
        }
        return ShowConfirmWithCaption(msg, StringTable.GetString(-1789936760));
    }

    public static DialogResult ShowConfirmWithCaption(string msg, string caption)
    {
        // OKCancel returns DialogResult.OK or Cancel; closing the box with its close button also
        // returns Cancel.
        return MessageBox.Show(msg, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
    }

    public static DialogResult AskYesNo(string msg)
    {
        if (useDefaultCaption)
        {
            return AskYesNoWithCaption(msg, defaultCaption);
        }
        return AskYesNoWithCaption(msg, StringTable.GetString(-1789936669));
    }

    public static DialogResult AskYesNoWithCaption(string msg, string caption)
    {
        // YesNo has no Cancel button, so the result is Yes or No.
        return MessageBox.Show(msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
    }

    public static DialogResult AskYesNoCancelWithCaption(string msg, string caption)
    {
        // Three results are possible here: Yes, No or Cancel.
        return MessageBox.Show(msg, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
    }

    public static DialogResult AskYesNoCancel(string msg)
    {
        if (useDefaultCaption)
        {
            return AskYesNoCancelWithCaption(msg, defaultCaption);
        }
        return AskYesNoCancelWithCaption(msg, StringTable.GetString(-1789936669));
    }

    public static DialogResult ShowTextInput(string Tmsg, out bool Tbln)
    {
        if (useDefaultCaption)
        {
            return ShowTextInputWithCaption(Tmsg, defaultCaption, out Tbln);
        }
        return ShowTextInputWithCaption(Tmsg, StringTable.GetString(-1789936669), out Tbln);
    }

    public static DialogResult ShowTextInputWithCaption(string Tmsg, string tCaption, out bool Tbln)
    {
        // SetMessage and the caption are applied before ShowDialog, so both are in place when the
        // modal ConfirmDialog appears.
        ConfirmDialog ty = new ConfirmDialog();
        ty.SetMessage(Tmsg);
        ty.Text = tCaption;
        ConfirmDialog ty2 = ty;
        // ShowDialog blocks until the dialog closes, so RememberChoice is read only after the user
        // has acted.
        DialogResult result = ty2.ShowDialog();
        Tbln = ty2.RememberChoice;
        return result;
    }

    public static DialogResult ShowListInput(string Tmss, out bool Tbln)
    {
        if (useDefaultCaption)
        {
            return ShowListInputWithCaption(Tmss, defaultCaption, out Tbln);
        }
        return ShowListInputWithCaption(Tmss, StringTable.GetString(-1789936669), out Tbln);
    }

    public static DialogResult ShowListInputWithCaption(string tMss, string tCaption, out bool Tbln)
    {
        // Same pattern as ShowTextInputWithCaption, but with ConfirmationDialog, whose
        // skipFutureprompts field feeds the out flag.
        ConfirmationDialog uq = new ConfirmationDialog();
        uq.SetMessage(tMss);
        uq.Text = tCaption;
        ConfirmationDialog uq2 = uq;
        DialogResult result = uq2.ShowDialog();
        Tbln = uq2.skipFutureprompts;
        return result;
    }

    public static DialogResult ShowError(string msg)
    {
        if (useDefaultCaption)
        {
            return ShowErrorWithCaption(msg, defaultCaption);
        }
        // Errors, information messages and warnings each take their own fallback caption from
        // StringTable.
        return ShowErrorWithCaption(msg, StringTable.GetString(-1790404469));
    }

    public static DialogResult ShowErrorWithCaption(string msg, string caption)
    {
        // MessageBoxIcon.Hand is the same value as MessageBoxIcon.Error.
        return MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    public static DialogResult ShowInformation(string msg)
    {
        if (useDefaultCaption)
        {
            return ShowInformationWithCaption(msg, defaultCaption);
        }
        return ShowInformationWithCaption(msg, StringTable.GetString(-1789936652));
    }

    public static DialogResult ShowInformationWithCaption(string msg, string caption)
    {
        // MessageBoxIcon.Asterisk is the same value as MessageBoxIcon.Information.
        return MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    public static DialogResult ShowWarning(string msg)
    {
        if (useDefaultCaption)
        {
            return ShowWarningWithCaption(msg, defaultCaption);
        }
        return ShowWarningWithCaption(msg, StringTable.GetString(-1790171860));
    }

    public static DialogResult ShowWarningWithCaption(string msg, string caption)
    {
        // MessageBoxIcon.Exclamation is the same value as MessageBoxIcon.Warning;
        // AskYesNoWarningWithCaption pairs it with Yes and No buttons.
        return MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }

    public static DialogResult AskYesNoWarning(string msg)
    {
        if (useDefaultCaption)
        {
            return AskYesNoWarningWithCaption(msg, defaultCaption);
        }
        return AskYesNoWarningWithCaption(msg, StringTable.GetString(-1790171860));
    }

    public static DialogResult AskYesNoWarningWithCaption(string msg, string caption)
    {
        return MessageBox.Show(msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
    }
}
