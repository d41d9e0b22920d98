// Stand-in for the Infragistics Windows Forms library (Infragistics.Win.UltraWinTree): a tree on the WinForms TreeView.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>
    /// Imitates the Infragistics tree control on the WinForms TreeView, with a node's key kept as
    /// its TreeNode name.
    /// </summary>
    public enum Scrollbar { Default, Show, ShowIfNeeded, Hide }

    public partial class UltraTreeNode : TreeNode
    {
        public UltraTreeNode() { }
        public UltraTreeNode(string key) { Name = key; }
        public UltraTreeNode(string key, string text) : base(text) { Name = key; }
        public string Key { get => Name; set => Name = value; }
        public Appearance Override { get; set; } = new Appearance();
        public bool Visible { get; set; } = true;
        public UltraTree Control => TreeView as UltraTree;
    }

    public partial class UltraTree : TreeView, ISupportInitialize
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public new UIElementBorderStyle BorderStyle { get; set; }
        public Color ImageTransparentColor { get; set; }
        public Color NodeConnectorColor { get => LineColor; set => LineColor = value; }
        public new Scrollbar Scrollable { get => base.Scrollable ? Scrollbar.ShowIfNeeded : Scrollbar.Hide; set => base.Scrollable = value != Scrollbar.Hide; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
