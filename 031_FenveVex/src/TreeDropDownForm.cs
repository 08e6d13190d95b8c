/*
 * Borderless popup holding a docked TreeView whose nodes carry integer Tag values. Choosing a node
 * stores its tag, hides the popup and notifies the listeners added through AddSelectionListener.
 * SelectTag selects a node by tag from code, and the popup also hides when the form deactivates or
 * focus leaves the form or the tree. The first selection attempt is cancelled, and that guard is
 * rearmed the first time the tree becomes visible.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

public sealed class TreeDropDownForm : Form
{
    TreeView tv;
    int selectedPriceTagID = 0;
    bool autoHideEvent = true;
    bool firstShowEvent = true;
    private System.ComponentModel.IContainer components = null;
    public TreeDropDownForm()
    {
        InitializeComponent();
        
    }
    #region A custom event region
    public delegate void NodeSelectedHandler(object sender);
    NodeSelectedHandler OpenPriceTagTreeSelectFormEvent;
    /// <summary>
    /// Lock-free add: combine with the delegate just read, then store only if the field still holds
    /// it, otherwise retry with the newer value so a concurrent change is not lost.
    /// RemoveSelectionListener uses the same loop with Delegate.Remove.
    /// </summary>
    public void AddSelectionListener(NodeSelectedHandler handler)
    {
        NodeSelectedHandler eventHandler = OpenPriceTagTreeSelectFormEvent;
        NodeSelectedHandler eventHandlerBefore;
        do
        {
            eventHandlerBefore = eventHandler;
            NodeSelectedHandler eventHandlerCurrent = (NodeSelectedHandler)Delegate.Combine(eventHandlerBefore, handler);
            eventHandler = System.Threading.Interlocked.CompareExchange<NodeSelectedHandler>(ref OpenPriceTagTreeSelectFormEvent, eventHandlerCurrent, eventHandlerBefore);
        } while (eventHandler != eventHandlerBefore);
    }
    public void RemoveSelectionListener(NodeSelectedHandler handler)
    {
        NodeSelectedHandler eventHandler = OpenPriceTagTreeSelectFormEvent;
        NodeSelectedHandler eventHandlerBefore;
        do
        {
            eventHandlerBefore = eventHandler;
            NodeSelectedHandler eventHandlerCurrent = (NodeSelectedHandler)Delegate.Remove(eventHandlerBefore, handler);
            eventHandler = System.Threading.Interlocked.CompareExchange<NodeSelectedHandler>(ref OpenPriceTagTreeSelectFormEvent, eventHandlerCurrent, eventHandlerBefore);
        } while (eventHandler != eventHandlerBefore);
    }
    public void RaiseSelected()
    {
        // Copied to a local so a listener removed between the null check and the call cannot cause
        // a null invocation.
        NodeSelectedHandler handler = OpenPriceTagTreeSelectFormEvent;
        if (handler != null)
        {
            handler(this);
        }
    }
    #endregion
    /// <summary>
    /// Depth-first search that stops at the first node whose Tag converts to the wanted value. It
    /// sets selectedPriceTagID directly, so the id is stored even if tv_BeforeSelect cancels the
    /// selection.
    /// </summary>
    bool FindAndSelectPriceNode(TreeNode tn, long tagSelMon)
    {
        if (Convert.ToInt32(tn.Tag) == tagSelMon)
        {
            tv.SelectedNode = tn;
            selectedPriceTagID = Convert.ToInt32(tn.Tag);
            return true;
        }
        else
            for (int i1 = 0; i1 < tn.Nodes.Count; i1++)
                if (FindAndSelectPriceNode(tn.Nodes[i1], tagSelMon))
                    return true;
        return false;
    }
    public void SelectTag(long tagSelMon)
    {
        for (int i = 0; i < tv.Nodes.Count; i++)
            if (FindAndSelectPriceNode(tv.Nodes[i], tagSelMon))
                return;
    }
    public int GetSelectedTag()
    {
        return selectedPriceTagID;
    }
    public TreeView GetTreeView()
    {
        return tv;
    }
    public void SetWidth(int W)
    {
        tv.Width = W;
        Width = W;
    }
    public void ShowPopup()
    {
        Visible = true;
    }
    public void MoveTo(System.Drawing.Point p)
    {
        Location = p;
    }

    public bool IsShown()
    {
        return Visible;
    }
    public void HidePopup()
    {
        Visible = false;
    }
    #region Events handlers
    private void tv_AfterSelect(object sender, TreeViewEventArgs e)
    {
        try
        {

            selectedPriceTagID = Convert.ToInt32(e.Node.Tag);

        }
        catch (Exception ex)
        {
            MessageService.ShowError(StringTable.GetString(-1790044001) + ex.Data.ToString());
        }
        // The popup hides and listeners are notified even when the tag could not be converted, in
        // which case they see the previous id.
        Visible = false;
        RaiseSelected();
    }
    private bool ExistsChilds()
    {
        for (int i = 0; i < tv.Nodes.Count; i++)
            if (tv.Nodes[i].Nodes.Count > 0)
                return true;
        return false;
    }
    /// <summary>
    /// While armed, the next selection is cancelled once. After that, a node whose text equals a
    /// fixed StringTable value is always allowed. Root nodes are refused whenever any root has
    /// children, so in a two-level tree only child nodes can be chosen.
    /// </summary>
    private void tv_BeforeSelect(object sender, TreeViewCancelEventArgs e)
    {
        if (autoHideEvent)
        {
            autoHideEvent = false;
            e.Cancel=true;
        }
        else
        {
            if (e.Node.Text == StringTable.GetString(-1790043802)) return;
            if (e.Node.Level == 0 && ExistsChilds()) e.Cancel = true;
        }
    }
    private void tv_VisibleChanged(object sender, EventArgs e)
    {
        if (tv.Visible && firstShowEvent)
        {
            firstShowEvent = false;
            autoHideEvent = true;
        }
    }
    private void tv_MouseDoubleClick(object sender, MouseEventArgs e)
    {

    }
    private void tv_NodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e)
    {

    }
    /// <summary>
    /// Hiding here closes the popup for a click on the already selected node, which leaves the
    /// selection unchanged.
    /// </summary>
    private void tv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {
        if (e.Node.IsSelected) HidePopup();
    }
    #endregion
    protected override void Dispose( bool disposing )
    {
        if( disposing && (components != null) )
        {
            components.Dispose();
        }
        base.Dispose( disposing );
    }
    #region Форма
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.tv = new System.Windows.Forms.TreeView();
        this.SuspendLayout();
        // 
        // tv
        // 
        this.tv.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tv.FullRowSelect = true;
        this.tv.HideSelection = false;
        this.tv.Location = new System.Drawing.Point(0, 0);
        this.tv.Name = StringTable.GetString(-1789991147);
        this.tv.ShowRootLines = false;
        this.tv.Size = new System.Drawing.Size(171, 224);
        this.tv.TabIndex = 0;
        this.tv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tv_MouseDoubleClick);
        this.tv.NodeMouseHover += new System.Windows.Forms.TreeNodeMouseHoverEventHandler(this.tv_NodeMouseHover);
        this.tv.VisibleChanged += new System.EventHandler(this.tv_VisibleChanged);
        this.tv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_AfterSelect);
        this.tv.Leave += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            Visible = false;
        });
        this.tv.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_NodeMouseClick);
        this.tv.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tv_BeforeSelect);
        // 
        // TreeDropDownForm
        // 
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.ClientSize = new System.Drawing.Size(171, 224);
        this.ControlBox = false;
        this.Controls.Add(this.tv);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString(-1790044046);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Deactivate += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            Visible = false;
        });
        this.Leave += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            Visible = false;
        });
        this.ResumeLayout(false);

    }
    #endregion
}
