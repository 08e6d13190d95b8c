/*
 * Holds a grid cell that paints its value as a colored rectangle, and a borderless popup form
 * wrapping a TreeView used as a picker. Node Tags hold integer ids. Choosing a node stores its id
 * in _DefId, hides the popup and notifies NodeChosen subscribers. BeforeSelect filters which nodes
 * may be chosen, and SelectNode picks a node by id through the same select events.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using SnmpSharpNet;
using System.Collections.Generic;
using System.Data.Common;
using System.ServiceProcess;
using System.Configuration.Install;
using System.Xml.Serialization;
using Npgsql;
using log4net;
using System.Threading;


public sealed class ColorCell : DataGridViewTextBoxCell
{
    /// <summary>
    /// Paints the cell with no text, then fills a rectangle inset 5 px at top-left and 7 px at
    /// bottom-right, so a 100×30 cell at (0,0) gets (5,5,88,18). A null or DBNull value keeps
    /// Color.Empty, which is transparent, so nothing shows.
    /// </summary>
    protected override void Paint(Graphics p_Graphics, Rectangle p_ClipBounds, Rectangle p_CellBounds, int p_RowIndex, DataGridViewElementStates p_CellState, object p_Value, object p_FormattedValue, string p_ErrorText, DataGridViewCellStyle p_CellStyle, DataGridViewAdvancedBorderStyle p_AdvancedBorderStyle, DataGridViewPaintParts p_Paint)
    {
        base.Paint(p_Graphics, p_ClipBounds, p_CellBounds, p_RowIndex, p_CellState, p_Value, string.Empty, p_ErrorText, p_CellStyle, p_AdvancedBorderStyle, p_Paint);

        Color _rectColor = Color.Empty;
        if (p_Value != System.DBNull.Value && p_Value != null)            
            _rectColor = (Color)p_Value;
        
        p_Graphics.FillRectangle(new SolidBrush(_rectColor), new RectangleF(p_CellBounds.X + 5, p_CellBounds.Y + 5, p_CellBounds.Width - 10 - 2, p_CellBounds.Height - 10 - 2));
    }
}
public sealed class TreeDropDown : System.Windows.Forms.Form
{
    #region variables
    private System.ComponentModel.IContainer components=null;
    private TreeView _tvSite;
                   
    /// <summary>
    /// Id of the last chosen or found node, returned by GetSelectedId; 0 until one is set.
    /// </summary>
    private int _DefId = 0;
    /// <summary>
    /// _isFirst lets VisibleChanged arm _isFirstCall only once. _isFirstCall makes BeforeSelect
    /// cancel the next selection attempt.
    /// </summary>
    private bool _isFirst = true;
    private bool _isFirstCall = true;

    public delegate void NodeChosenHandler (object from);
    private NodeChosenHandler NodeChosen = null;
    #endregion

    #region Constructor
    public TreeDropDown()
    {            
        InitializeComponent();                
    }
    #endregion

    #region load and save events
    public void AddNodeChosenHandler(NodeChosenHandler p_EventCall)
    {
        NodeChosenHandler _callEvent = NodeChosen;
        NodeChosenHandler _prevEvent;

        // Retries when another thread replaced NodeChosen between the read and the swap, so
        // concurrent adds are not lost.
        do
        {
            _prevEvent = _callEvent;

            NodeChosenHandler _newEvent = (NodeChosenHandler)System.Delegate.Combine(_prevEvent, p_EventCall);

            _callEvent = System.Threading.Interlocked.CompareExchange<NodeChosenHandler>(ref NodeChosen, _newEvent, _prevEvent);
        }
        while ((object)_callEvent != (object)_prevEvent);
    }

    public void RemoveNodeChosenHandler(NodeChosenHandler p_EventCall)
    {
        NodeChosenHandler _callEvent = NodeChosen;
        NodeChosenHandler _prevEvent;

        do
        {
            _prevEvent = _callEvent;

            NodeChosenHandler _newEvent = (NodeChosenHandler)System.Delegate.Remove(_prevEvent, p_EventCall);
            _callEvent = System.Threading.Interlocked.CompareExchange<NodeChosenHandler>(ref NodeChosen, _newEvent, _prevEvent);
        }
        while ((object)_callEvent != (object)_prevEvent);
    }

    public void RaiseNodeChosen()
    {
        // The local copy keeps a concurrent removal from nulling the delegate between the check
        // and the call. Subscribers receive this form as the argument.
        NodeChosenHandler _ThreadProcess = NodeChosen;

        if (_ThreadProcess != null)
            _ThreadProcess(this);                        
    }

    #endregion

    #region Do Find and selection

    /// <summary>
    /// Searches depth-first, parent before children. A node whose Tag is null converts to 0 and so
    /// matches id 0. Setting SelectedNode runs the BeforeSelect and AfterSelect handlers, but
    /// _DefId is set here either way.
    /// </summary>
    private bool RecursiveSearch(TreeNode _aNode, long _cltid)
    {
            if (Convert.ToInt32(_aNode.Tag) == _cltid)
            {
                _tvSite.SelectedNode = _aNode;
                _DefId = Convert.ToInt32(_aNode.Tag);
                return true;
            }

            for (int iLoop = 0; iLoop < _aNode.Nodes.Count; iLoop++)
                    if (RecursiveSearch(_aNode.Nodes[iLoop], _cltid))
                        return true;


            return false;
    }

    /// <summary>
    /// Stops at the first match. With no match, the selection and _DefId stay as they were.
    /// </summary>
    public void SelectNode(long p_cltid)
    {            
        for (int i = 0; i < _tvSite.Nodes.Count; i++)
            if (RecursiveSearch(_tvSite.Nodes[i], p_cltid))                            
                return;           
    }
    #endregion

    #region access
    
    public int GetSelectedId() { return _DefId;  }

    public TreeView GetTreeView() { return _tvSite;  }

    public void SetWidth(int p_newSize)
    {            
        _tvSite.Width = p_newSize;
        this.Width = p_newSize;
    }

    public void ShowPopup()
    {
        this.Visible = true;
    }

    public bool IsPopupVisible()
    {
        return this.Visible; 
    }

    public void HidePopup()
    {
        this.Visible = false;
    }
    
    public void MoveTo(Point p_Location)
    {
        this.Location = p_Location;
    }      
    #endregion



    #region events
    private void treeMenu_Deactivate(object sender, EventArgs e)
    {
        HidePopup();
    }

    private void treeMenu_Leave(object sender, EventArgs e)
    {
        this.Visible = false;
    }


    private void _tvSite_AfterSelect(object sender, TreeViewEventArgs e)
    {

        try
        {
            // A non-numeric Tag throws and is logged, leaving _DefId at its old value while the
            // popup still hides and notifies.
            _DefId = Convert.ToInt32(e.Node.Tag);
        }
        catch (Exception _e)
        {
            Notifier.LogError("TreeMenu::AfterSelect - Node, error:" + _e.Data);
        }

        HidePopup(); 
        RaiseNodeChosen();   
    }

    bool TreeHaveChild()
    {
        for (int iLoop = 0; iLoop < _tvSite.Nodes.Count; iLoop++)
            if (_tvSite.Nodes[iLoop].Nodes.Count > 0)
                return true;

        return false;
    }

    private void _tvSite_VisibleChanged(object sender, EventArgs e)
    {
        // Only the first time the tree becomes visible arms the cancel flag.
        if (_tvSite.Visible && _isFirst)
        {
            _isFirst = false;
            _isFirstCall = true;                
        }                
    }

    private void _tvSite_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        
    }


    private void _tvSite_NodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e)
    {
    }
    #endregion

    private void _tvSite_BeforeSelect(object sender,TreeViewCancelEventArgs e)
    {            
        if( _isFirstCall)           
        {
            _isFirstCall = false;
            e.Cancel = true;
            return;
        }

        // Nodes with exactly this text skip the root-level rule below.
        if( e.Node.Text == "drag" )
            return;


        // Root nodes can be selected only in a flat tree. Once any root has children, every
        // root-level selection is cancelled.
        if (e.Node.Level == 0 )
            if (TreeHaveChild())
                e.Cancel = true;
    }

    private void _tvSite_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {            
        // Clicking the node that is already selected raises no AfterSelect, so the popup is hidden
        // here without notifying.
        if( e.Node.IsSelected )
            HidePopup();            
    }

    #region designer
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this._tvSite = new System.Windows.Forms.TreeView();
        this.SuspendLayout();
        // 
        // _tvSite
        // 
        this._tvSite.Dock = System.Windows.Forms.DockStyle.Fill;
        this._tvSite.FullRowSelect = true;
        this._tvSite.HideSelection = false;
        this._tvSite.Location = new System.Drawing.Point(0, 0);
        this._tvSite.Name = StringResolver.Resolve(-495879503);
        this._tvSite.ShowRootLines = false;
        this._tvSite.Size = new System.Drawing.Size(171, 224);
        this._tvSite.TabIndex = 0;
        this._tvSite.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this._tvSite_MouseDoubleClick);
        this._tvSite.NodeMouseHover += new System.Windows.Forms.TreeNodeMouseHoverEventHandler(this._tvSite_NodeMouseHover);
        this._tvSite.VisibleChanged += new System.EventHandler(this._tvSite_VisibleChanged);
        this._tvSite.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this._tvSite_AfterSelect);
        this._tvSite.Leave += new System.EventHandler(this.treeMenu_Leave);
        this._tvSite.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this._tvSite_NodeMouseClick);
        this._tvSite.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this._tvSite_BeforeSelect);
        // 
        // TreeDropDown
        // 
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.ClientSize = new System.Drawing.Size(171, 224);
        this.ControlBox = false;
        this.Controls.Add(this._tvSite);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.Resolve(-495879514);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Deactivate += new System.EventHandler(this.treeMenu_Deactivate);
        this.Leave += new System.EventHandler(this.treeMenu_Leave);
        this.ResumeLayout(false);
    }
    #endregion
}
