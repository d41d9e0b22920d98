// Stand-in for Microsoft.VisualBasic.PowerPacks.DataRepeater: shows one copy of ItemTemplate per item of
// its data source, stacked in a scrolling panel; each copy's controls are bound to their own item.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// All items are built at once, each a copy of ItemTemplate with its own BindingContext held at
    /// its row. They are all rebuilt whenever the bound list changes in anything other than one
    /// item's values. Unlike the PowerPacks control, ItemHeaderVisible draws no header here.
    /// </summary>
    public class DataRepeaterItem : Panel
    {
        public int ItemIndex { get; internal set; } = -1;
        public bool IsCurrent { get; internal set; }
    }

    public class DataRepeaterItemEventArgs : EventArgs
    {
        public DataRepeaterItemEventArgs(DataRepeaterItem item) { DataRepeaterItem = item; }
        public DataRepeaterItem DataRepeaterItem { get; private set; }
    }

    public delegate void DataRepeaterItemEventHandler(object sender, DataRepeaterItemEventArgs e);

    public class DataRepeater : Panel
    {
        private object dataSource;
        private int currentItemIndex = -1;

        public DataRepeater()
        {
            AutoScroll = true;
            ItemTemplate = new DataRepeaterItem();
        }

        public event EventHandler CurrentItemIndexChanged;
        public event DataRepeaterItemEventHandler DrawItem;

        public DataRepeaterItem ItemTemplate { get; private set; }
        public bool ItemHeaderVisible { get; set; }
        /// <summary>
        /// Counts the items built, which here is always the number of rows; the real property can
        /// also be set, to size the repeater in virtual mode.
        /// </summary>
        public int ItemCount { get { return Controls.Count; } }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                var old = dataSource as IBindingList;
                if (old != null) old.ListChanged -= OnListChanged;
                dataSource = value;
                var list = dataSource as IBindingList;
                if (list != null) list.ListChanged += OnListChanged;
                Rebuild();
            }
        }

        public int CurrentItemIndex
        {
            get { return currentItemIndex; }
            set
            {
                int index = Math.Min(value, Controls.Count - 1);
                if (index == currentItemIndex) return;
                currentItemIndex = index;
                foreach (DataRepeaterItem item in Controls)
                {
                    item.IsCurrent = item.ItemIndex == currentItemIndex;
                    DrawItem?.Invoke(this, new DataRepeaterItemEventArgs(item));
                }
                CurrentItemIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public DataRepeaterItem CurrentItem
        {
            get { return currentItemIndex >= 0 && currentItemIndex < Controls.Count ? (DataRepeaterItem)Controls[currentItemIndex] : null; }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged) Rebuild();
        }

        private IList Items
        {
            get
            {
                if (dataSource is IListSource) return ((IListSource)dataSource).GetList();
                return dataSource as IList;
            }
        }

        /// <summary>Makes one item per data row, each a copy of the template bound at its own position.</summary>
        private void Rebuild()
        {
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            IList items = Items;
            int count = items == null ? 0 : items.Count;
            int previous = currentItemIndex;
            currentItemIndex = -1;
            for (int i = 0; i < count; i++)
            {
                var item = new DataRepeaterItem { ItemIndex = i, BackColor = ItemTemplate.BackColor, Size = new Size(Math.Max(ItemTemplate.Width, ClientSize.Width - SystemInformation.VerticalScrollBarWidth), ItemTemplate.Height), Location = new Point(0, i * ItemTemplate.Height + AutoScrollPosition.Y), BindingContext = new BindingContext() };
                CopyEvents(ItemTemplate, item);
                foreach (Control template in ItemTemplate.Controls)
                {
                    Control copy = Copy(template);
                    item.Controls.Add(copy);
                    // Bindings are added once the copy is inside the item, so that they bind to the item's own context.
                    foreach (Binding b in template.DataBindings)
                    {
                        copy.DataBindings.Add(new Binding(b.PropertyName, b.DataSource, b.BindingMemberInfo.BindingMember, b.FormattingEnabled, b.DataSourceUpdateMode, b.NullValue, b.FormatString));
                        item.BindingContext[b.DataSource].Position = i;
                    }
                }
                Controls.Add(item);
                int index = i;
                item.MouseDown += (s, e) => CurrentItemIndex = index;
                foreach (Control c in item.Controls)
                    c.MouseDown += (s, e) => CurrentItemIndex = index;
            }
            ResumeLayout();
            foreach (DataRepeaterItem item in Controls)
                DrawItem?.Invoke(this, new DataRepeaterItemEventArgs(item));
            CurrentItemIndex = count == 0 ? -1 : Math.Max(0, Math.Min(previous, count - 1));
        }

        /// <summary>A new control of the template's type with its set properties (those a designer shows: not its window target,
        /// which would take the copy's messages, paint among them, to the template; not the colours it takes from the template,
        /// which the copy takes from its item, as the item is drawn current or not) and event handlers.</summary>
        private static Control Copy(Control template)
        {
            var copy = (Control)Activator.CreateInstance(template.GetType());
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(template, new Attribute[] { BrowsableAttribute.Yes }))
            {
                if (p.IsReadOnly || p.Name == "Parent" || p.Name == "DataBindings" || p.Name == "BindingContext" || !p.ShouldSerializeValue(template)) continue;
                if (template.Parent != null && (p.Name.StartsWith("BackColor") && Equals(p.GetValue(template), template.Parent.BackColor) || p.Name == "ForeColor" && Equals(p.GetValue(template), template.Parent.ForeColor))) continue;
                try { p.SetValue(copy, p.GetValue(template)); }
                catch (Exception) { }
            }
            copy.Name = template.Name;
            copy.Visible = template.Visible;
            CopyEvents(template, copy);
            return copy;
        }

        private static void CopyEvents(Component from, Component to)
        {
            var events = typeof(Component).GetProperty("Events", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            ((EventHandlerList)events.GetValue(to)).AddHandlers((EventHandlerList)events.GetValue(from));
        }
    }
}
