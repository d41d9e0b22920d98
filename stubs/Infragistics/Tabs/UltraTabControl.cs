// Stand-in for the Infragistics Windows Forms library (Infragistics.Win.UltraWinTabControl / UltraWinTabs): tab control
// and tab strip on a WinForms TabControl, with keyed tabs and a shared controls page shown on every tab.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, Standard, Office2003, PropertyPage, Flat, VisualStudio, Excel, StateButtons, Office2007Ribbon, VisualStudio2005, Wizard, PropertyPageFlat, Office2013 }
    public enum TabOrientation { Default, TopLeft, TopRight, BottomLeft, BottomRight, LeftTop, LeftBottom, RightTop, RightBottom }
    public enum TabLayoutStyle { Default, SingleRowAutoSize, SingleRowFixed, SingleRowSizeToFit, SingleRowTabsPerRow, MultiRowAutoSize, MultiRowFixed, MultiRowSizeToFit, MultiRowTabsPerRow }
    public enum TabCloseButtonVisibility { Default, Always, Never, WhenSelected, WhenSelectedOrHotTracked }
    public enum TabCloseButtonLocation { Default, None, HeaderArea, Tab }
    public enum TabCloseButtonAlignment { Default, AfterContent, BeforeContent }
    public enum ScrollButtons { Default, Show, Hide, Auto }
}

namespace Infragistics.Win.UltraWinTabControl
{
    using Infragistics.Win.UltraWinTabs;

    public partial class TabEventArgs : EventArgs
    {
        public TabEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }

    public partial class SelectedTabChangedEventArgs : TabEventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab previousSelectedTab, UltraTab tab) : base(tab) { PreviousSelectedTab = previousSelectedTab; }
        public UltraTab PreviousSelectedTab { get; }
    }
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public partial class SelectedTabChangingEventArgs : CancelEventArgs
    {
        public SelectedTabChangingEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }
    public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);

    internal interface ITabOwner
    {
        void TabsChanged();
        void TabChanged(UltraTab tab);
        UltraTab SelectedTab { get; set; }
    }

    public partial class UltraTab : KeyedSubObjectBase
    {
        string text;
        bool visible = true, enabled = true;
        UltraTabPageControl tabPage;

        public UltraTab() { }
        public UltraTab(bool createTabPage) { if (createTabPage) TabPage = new UltraTabPageControl(); }
        internal ITabOwner Owner { get; set; }
        internal TabPage StripPage { get; set; }

        public string Text { get => text ?? string.Empty; set { text = value; Owner?.TabChanged(this); } }
        public string ForceApplyResources { get; set; }
        public bool Visible { get => visible; set { visible = value; Owner?.TabsChanged(); } }
        public bool Enabled { get => enabled; set => enabled = value; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ActiveAppearance { get; set; } = new Appearance();
        public Appearance SelectedAppearance { get; set; } = new Appearance();
        public Appearance ClientAreaAppearance { get; set; } = new Appearance();
        public string ToolTipText { get; set; }
        public TabCloseButtonVisibility CloseButtonVisibility { get; set; }
        public TabCloseButtonAlignment CloseButtonAlignment { get; set; }
        public int Index => Collection?.IndexOf(this) ?? -1;
        public int VisibleIndex { get; set; }
        internal UltraTabsCollection Collection { get; set; }
        public bool Selected { get => Owner != null && Owner.SelectedTab == this; set { if (value && Owner != null) Owner.SelectedTab = this; } }
        public bool Active { get => Selected; set => Selected = value; }
        public void Show() => Visible = true;

        public UltraTabPageControl TabPage
        {
            get => tabPage;
            set { tabPage = value; if (value != null) value.Tab = this; Owner?.TabsChanged(); }
        }
        public override string ToString() => Text;
    }

    public partial class UltraTabsCollection : IEnumerable<UltraTab>, IList
    {
        readonly List<UltraTab> tabs = new List<UltraTab>();
        readonly ITabOwner owner;
        internal UltraTabsCollection(ITabOwner owner) { this.owner = owner; }

        public int Count => tabs.Count;
        public UltraTab this[int index] => tabs[index];
        /// <summary>
        /// A key that matches no tab gives null in this stub, unlike the library's keyed
        /// collections, which throw; Exists relies on that null.
        /// </summary>
        public UltraTab this[string key] => tabs.Find(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase));
        public bool Exists(string key) => this[key] != null;
        public int IndexOf(UltraTab tab) => tabs.IndexOf(tab);
        public bool Contains(UltraTab tab) => tabs.Contains(tab);

        UltraTab Attach(UltraTab t) { t.Owner = owner; t.Collection = this; return t; }
        public UltraTab Add() => Add(null, null);
        public UltraTab Add(string key) => Add(key, key);
        /// <summary>
        /// Unlike the library, which throws when the key is already in the collection, this stub
        /// does not check for a duplicate key, and neither do the other Add overloads.
        /// </summary>
        public UltraTab Add(string key, string text) { var t = new UltraTab { Key = key }; Attach(t); t.Text = text; tabs.Add(t); owner.TabsChanged(); return t; }
        public int Add(UltraTab tab) { tabs.Add(Attach(tab)); owner.TabsChanged(); return tabs.Count - 1; }
        public void AddRange(UltraTab[] newTabs) { foreach (var t in newTabs) tabs.Add(Attach(t)); owner.TabsChanged(); }
        public UltraTab Insert(int index, string key, string text) { var t = new UltraTab { Key = key }; Attach(t); t.Text = text; tabs.Insert(index, t); owner.TabsChanged(); return t; }
        public void Remove(UltraTab tab) { tabs.Remove(tab); tab.Owner = null; owner.TabsChanged(); }
        public void RemoveAt(int index) => Remove(tabs[index]);
        public void Clear() { foreach (var t in tabs) t.Owner = null; tabs.Clear(); owner.TabsChanged(); }
        public IEnumerator<UltraTab> GetEnumerator() => tabs.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => tabs.GetEnumerator();

        object IList.this[int index] { get => tabs[index]; set => throw new NotSupportedException(); }
        bool IList.IsReadOnly => false;
        bool IList.IsFixedSize => false;
        int IList.Add(object value) => Add((UltraTab)value);
        bool IList.Contains(object value) => tabs.Contains(value as UltraTab);
        int IList.IndexOf(object value) => tabs.IndexOf(value as UltraTab);
        void IList.Insert(int index, object value) { tabs.Insert(index, Attach((UltraTab)value)); owner.TabsChanged(); }
        void IList.Remove(object value) => Remove((UltraTab)value);
        void ICollection.CopyTo(Array array, int index) => ((ICollection)tabs).CopyTo(array, index);
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => tabs;
    }

    /// <summary>The page of one tab: a panel shown inside the tab.</summary>
    public partial class UltraTabPageControl : Panel
    {
        public UltraTabPageControl() { }
        public UltraTab Tab { get; internal set; }
        public UltraTabControl TabControl => Tab?.Owner as UltraTabControl;
    }

    /// <summary>A page whose controls are shown on every tab.</summary>
    public partial class UltraTabSharedControlsPage : UltraTabPageControl { }

    /// <summary>Tabs on a WinForms TabControl: each tab's page is docked in the tab, the shared page is laid behind it.</summary>
    public partial class UltraTabControl : TabControl, ITabOwner, ISupportInitialize
    {
        UltraTabSharedControlsPage sharedPage;
        bool syncing;
        UltraTab lastSelected;

        public UltraTabControl() { Tabs = new UltraTabsCollection(this); }

        public event SelectedTabChangedEventHandler SelectedTabChanged;
        public event SelectedTabChangingEventHandler SelectedTabChanging;
        public event EventHandler ActiveTabChanged;

        public UltraTabsCollection Tabs { get; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ActiveTabAppearance { get; set; } = new Appearance();
        public Appearance SelectedTabAppearance { get; set; } = new Appearance();
        public Appearance ClientAreaAppearance { get; set; } = new Appearance();
        public Appearance HotTrackAppearance { get; set; } = new Appearance();
        /// <summary>
        /// Style, orientation, layout, appearances and button settings are only stored in this
        /// stub, unlike the library, which draws its tabs by them; here the WinForms TabControl
        /// draws its tabs in its own look.
        /// </summary>
        public TabStyle Style { get; set; }
        public TabOrientation TabOrientation { get; set; }
        public TabLayoutStyle TabLayoutStyle { get; set; }
        public DefaultableBoolean ShowTabListButton { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public UIElementButtonStyle TabButtonStyle { get; set; }
        public ScrollButtons ScrollButtons { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }

        public UltraTabSharedControlsPage SharedControlsPage { get => sharedPage; set { sharedPage = value; PlaceShared(); } }
        public ControlsCollectionList SharedControls { get; } = new ControlsCollectionList();

        protected override Control.ControlCollection CreateControlsInstance() => new PageCollection(this);

        /// <summary>Keeps the designer's page panels aside: they are shown through their tabs.</summary>
        class PageCollection : TabControl.ControlCollection
        {
            readonly UltraTabControl owner;
            public PageCollection(UltraTabControl owner) : base(owner) { this.owner = owner; }
            public override void Add(Control value)
            {
                if (value is UltraTabSharedControlsPage sp) { owner.sharedPage = sp; owner.PlaceShared(); return; }
                if (value is UltraTabPageControl) return;
                base.Add(value);
            }
        }

        void ITabOwner.TabsChanged() => SyncPages();
        void ITabOwner.TabChanged(UltraTab tab) { if (tab.StripPage != null) tab.StripPage.Text = tab.Text; }

        void SyncPages()
        {
            var selected = SelectedTab;
            syncing = true;
            SuspendLayout();
            try
            {
                TabPages.Clear();
                foreach (var t in Tabs)
                {
                    if (!t.Visible) continue;
                    if (t.TabPage == null) t.TabPage = new UltraTabPageControl();
                    // A tab's page has the tab control's page area from the start (not a new TabPage's 200 x 100), as the control sizes its
                    // pages, so that the form's scaling measures its anchored controls' distances against that area.
                    if (t.StripPage == null) t.StripPage = new TabPage { Tag = t, UseVisualStyleBackColor = true, Bounds = DisplayRectangle };
                    t.StripPage.Text = t.Text;
                    if (t.TabPage.Parent != t.StripPage) { t.TabPage.Dock = DockStyle.Fill; t.StripPage.Controls.Add(t.TabPage); }
                    TabPages.Add(t.StripPage);
                }
                if (selected != null && selected.StripPage != null && TabPages.Contains(selected.StripPage)) base.SelectedTab = selected.StripPage;
            }
            finally { syncing = false; ResumeLayout(); }
            lastSelected = SelectedTab;
            PlaceShared();
        }

        /// <summary>Lays the shared page behind the selected tab's own controls.</summary>
        void PlaceShared()
        {
            var page = SelectedTab?.TabPage;
            if (sharedPage == null || page == null || page == sharedPage) return;
            if (sharedPage.Parent != page) page.Controls.Add(sharedPage);
            sharedPage.Dock = DockStyle.None;
            sharedPage.Bounds = page.ClientRectangle;
            sharedPage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            sharedPage.SendToBack();
        }

        public UltraTab SelectedTab
        {
            get => base.SelectedTab?.Tag as UltraTab;
            set { if (value?.StripPage != null && TabPages.Contains(value.StripPage)) { base.SelectedTab = value.StripPage; SelectionChanged(); } }
        }
        /// <summary>
        /// ActiveTab is only another name for SelectedTab in this stub, while in the library the
        /// active tab can differ from the selected one.
        /// </summary>
        public UltraTab ActiveTab { get => SelectedTab; set => SelectedTab = value; }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing || e.Cancel) return;
            var tab = e.TabPage?.Tag as UltraTab;
            if (tab != null && !tab.Enabled) { e.Cancel = true; return; }
            var args = new SelectedTabChangingEventArgs(tab);
            SelectedTabChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing) SelectionChanged();
        }

        /// <summary>Shows the shared page on the newly selected tab and raises the change events once.</summary>
        void SelectionChanged()
        {
            PlaceShared();
            var previous = lastSelected;
            lastSelected = SelectedTab;
            if (previous == lastSelected) return;
            SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(previous, lastSelected));
            ActiveTabChanged?.Invoke(this, EventArgs.Empty);
        }

        public void PerformAction(UltraTabControlAction action)
        {
            int i = base.SelectedIndex;
            // SelectFirstTab and SelectLastTab do nothing in this stub, unlike the library, which
            // selects the first or last tab.
            if (action == UltraTabControlAction.SelectNextTab && i < TabCount - 1) base.SelectedIndex = i + 1;
            if (action == UltraTabControlAction.SelectPreviousTab && i > 0) base.SelectedIndex = i - 1;
        }

        public void BeginInit() { }
        public void EndInit() { PlaceShared(); }
    }

    public enum UltraTabControlAction { SelectNextTab, SelectPreviousTab, SelectFirstTab, SelectLastTab }

    /// <summary>The controls listed as shared (kept for reference; they live on the shared page).</summary>
    public partial class ControlsCollectionList : List<Control>
    {
        public new void AddRange(IEnumerable<Control> controls) => base.AddRange(controls);
    }

    /// <summary>A strip of tabs over one shared controls page; selecting a tab changes nothing on screen but SelectedTab.</summary>
    public partial class UltraTabStripControl : Panel, ITabOwner, ISupportInitialize
    {
        readonly TabControl strip = new TabControl { Dock = DockStyle.Top, Height = 24 };
        UltraTabSharedControlsPage sharedPage;
        bool syncing;
        UltraTab lastSelected;

        public UltraTabStripControl()
        {
            Tabs = new UltraTabsCollection(this);
            Controls.Add(strip);
            strip.Selecting += (s, e) =>
            {
                if (syncing) return;
                var tab = e.TabPage?.Tag as UltraTab;
                if (tab != null && !tab.Enabled) { e.Cancel = true; return; }
                var args = new SelectedTabChangingEventArgs(tab);
                SelectedTabChanging?.Invoke(this, args);
                e.Cancel = args.Cancel;
            };
            strip.SelectedIndexChanged += (s, e) => { if (!syncing) RaiseChanged(); };
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;
        public event SelectedTabChangingEventHandler SelectedTabChanging;

        public UltraTabsCollection Tabs { get; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ActiveTabAppearance { get; set; } = new Appearance();
        public Appearance SelectedTabAppearance { get; set; } = new Appearance();
        public Appearance ClientAreaAppearance { get; set; } = new Appearance();
        public TabStyle Style { get; set; }
        public TabOrientation TabOrientation { get; set; }
        public TabLayoutStyle TabLayoutStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public DefaultableBoolean ShowTabListButton { get; set; }
        public UIElementButtonStyle TabButtonStyle { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public ControlsCollectionList SharedControls { get; } = new ControlsCollectionList();

        public UltraTabSharedControlsPage SharedControlsPage
        {
            get => sharedPage;
            set { sharedPage = value; if (value != null) { if (value.Parent != this) Controls.Add(value); value.Dock = DockStyle.Fill; value.BringToFront(); } }
        }

        void RaiseChanged()
        {
            var previous = lastSelected;
            lastSelected = SelectedTab;
            if (previous != lastSelected) SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(previous, lastSelected));
        }

        void ITabOwner.TabsChanged()
        {
            syncing = true;
            try
            {
                var selected = SelectedTab;
                strip.TabPages.Clear();
                foreach (var t in Tabs)
                {
                    if (!t.Visible) continue;
                    if (t.StripPage == null) t.StripPage = new TabPage { Tag = t };
                    t.StripPage.Text = t.Text;
                    strip.TabPages.Add(t.StripPage);
                }
                if (selected?.StripPage != null && strip.TabPages.Contains(selected.StripPage)) strip.SelectedTab = selected.StripPage;
            }
            finally { syncing = false; }
            RaiseChanged();
        }
        void ITabOwner.TabChanged(UltraTab tab) { if (tab.StripPage != null) tab.StripPage.Text = tab.Text; }

        public UltraTab SelectedTab
        {
            get => strip.SelectedTab?.Tag as UltraTab;
            set { if (value?.StripPage != null && strip.TabPages.Contains(value.StripPage)) { strip.SelectedTab = value.StripPage; RaiseChanged(); } }
        }
        public UltraTab ActiveTab { get => SelectedTab; set => SelectedTab = value; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
