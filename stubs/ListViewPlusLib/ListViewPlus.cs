// Stand-in for the third-party ListViewPlus control (ListViewPlusLib): a ListView whose column
// layout (key, text, width, visible) is kept in <DataPath>\<Name>_cols.xml and whose rows are
// saved to <DataPath>\<Name>_data.xml. A hidden column keeps its place with width 0, so column
// indices never change. Own code, only the members the program calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ListViewPlusLib
{
    public class ListViewPlus : ListView
    {
        /// <summary>
        /// Column key to column index, filled by LoadColumns.
        /// </summary>
        public Dictionary<string, int> _columns = new Dictionary<string, int>();
        private XElement _layout;

        public string DataPath { get; set; }
        public bool Sortable { get; set; }

        public ListViewPlus()
        {
            View = View.Details;
            FullRowSelect = true;
        }

        /// <summary>
        /// Mono's ListView stops drawing its column headers while it holds a child control, so a
        /// control added to the list (the empty-list message) is shown by the list's parent, over
        /// the list at the same place, and follows the list when it moves to another parent.
        /// </summary>
        private readonly List<Control> _guests = new List<Control>();

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            _guests.Remove(e.Control);
            _guests.Add(e.Control);
            PostShowGuests();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            PostShowGuests();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            PostShowGuests();
        }

        /// <summary>
        /// The guests move once the list is shown: moving a child out of a list that Mono has not
        /// shown yet leaves its headers undrawn all the same.
        /// </summary>
        private void PostShowGuests()
        {
            if (IsHandleCreated)
                BeginInvoke(new Action(ShowGuests));
        }

        private void ShowGuests()
        {
            _guests.RemoveAll(c => c.IsDisposed);
            if (Parent == null)
                return;
            foreach (Control guest in _guests)
            {
                guest.Parent = Parent;
                guest.BringToFront();
            }
        }

        public void Init(string key)
        {
        }

        private string FilePath(string suffix)
        {
            return DataPath + "\\" + Name + suffix;
        }

        public void LoadColumns(object options)
        {
            _layout = XElement.Load(FilePath("_cols.xml"));
            Columns.Clear();
            _columns.Clear();
            foreach (XElement column in _layout.Elements("Column"))
            {
                string key = (string)column.Attribute("key");
                bool visible = (string)column.Attribute("visible") != "false";
                ColumnHeader header = Columns.Add(key, (string)column.Attribute("text"), visible ? (int)column.Attribute("width") : 0);
                _columns[key] = header.Index;
            }
        }

        /// <summary>
        /// One entry per column, checked while it is visible.
        /// </summary>
        public ContextMenu LoadColumnsMenu(object options)
        {
            ContextMenu menu = new ContextMenu();
            foreach (XElement column in _layout.Elements("Column"))
            {
                MenuItem item = menu.MenuItems.Add((string)column.Attribute("text"));
                item.Checked = (string)column.Attribute("visible") != "false";
            }
            return menu;
        }

        /// <summary>
        /// The entry was clicked while checked (shown) or not: hides or shows that column and
        /// saves the layout.
        /// </summary>
        public void MenuClicked(string text, bool isChecked)
        {
            XElement column = _layout.Elements("Column").FirstOrDefault(c => (string)c.Attribute("text") == text);
            if (column == null)
                return;
            column.SetAttributeValue("visible", isChecked ? "false" : "true");
            Columns[(string)column.Attribute("key")].Width = isChecked ? 0 : (int)column.Attribute("width");
            _layout.Save(FilePath("_cols.xml"));
        }

        public void SaveData(object options)
        {
            XElement data = new XElement("Items");
            foreach (ListViewItem item in Items)
            {
                XElement row = new XElement("Item");
                foreach (ColumnHeader column in Columns)
                {
                    if (column.Index < item.SubItems.Count)
                        row.Add(new XElement("SubItem", new XAttribute("key", column.Name), item.SubItems[column.Index].Text ?? ""));
                }
                data.Add(row);
            }
            data.Save(FilePath("_data.xml"));
        }
    }
}
