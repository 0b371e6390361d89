// Stand-in for the ObjectListView library (namespace BrightIdeasSoftware), which NuGet does not
// serve. Only the members that the File Types Editor calls: a ListView that shows a list of model
// objects through its columns' aspects, filters them, ticks them through CheckedAspectName and
// saves and restores its column states.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// Takes a row's model and returns the value shown in a column.
    /// </summary>
    public delegate object AspectGetterDelegate(object rowObject);

    /// <summary>
    /// Decides whether a model is shown.
    /// </summary>
    public interface IModelFilter
    {
        bool Filter(object modelObject);
    }

    /// <summary>
    /// A column that shows one aspect of each row's model.
    /// </summary>
    public class OLVColumn : ColumnHeader
    {
        /// <summary>
        /// Name of the model's property or field, or a dotted path such as "FileType.ProgID".
        /// </summary>
        public string AspectName { get; set; }

        /// <summary>
        /// When set, gives the value in place of AspectName.
        /// </summary>
        public AspectGetterDelegate AspectGetter { get; set; }

        public bool Groupable { get; set; }

        public bool UseInitialLetterForGroup { get; set; }

        public object GetValue(object model)
        {
            if (AspectGetter != null)
                return AspectGetter(model);
            return ObjectListView.GetAspect(model, AspectName);
        }

        public string GetStringValue(object model)
        {
            var value = GetValue(model);
            return value == null ? "" : value.ToString();
        }
    }

    /// <summary>
    /// Keeps the models in which any shown column's text contains a text, ignoring case.
    /// </summary>
    public class TextMatchFilter : IModelFilter
    {
        private readonly ObjectListView _listView;
        private readonly string _text;

        private TextMatchFilter(ObjectListView listView, string text)
        {
            _listView = listView;
            _text = text ?? "";
        }

        public static TextMatchFilter Contains(ObjectListView listView, string text)
        {
            return new TextMatchFilter(listView, text);
        }

        public bool Filter(object modelObject)
        {
            return _text.Length == 0 || _listView.Columns.OfType<OLVColumn>().Any(column =>
                column.GetStringValue(modelObject).IndexOf(_text, StringComparison.OrdinalIgnoreCase) >= 0);
        }
    }

    /// <summary>
    /// A ListView whose rows are model objects.
    /// </summary>
    public class ObjectListView : ListView, ISupportInitialize
    {
        private List<object> _objects = new List<object>();
        private IModelFilter _modelFilter;
        private bool _building;

        public ObjectListView()
        {
            AllColumns = new List<OLVColumn>();
        }

        public List<OLVColumn> AllColumns { get; private set; }

        /// <summary>
        /// Name of the model's bool property that the row's tick shows and sets.
        /// </summary>
        public string CheckedAspectName { get; set; }

        public bool ShowCommandMenuOnRightClick { get; set; }

        public bool ShowItemCountOnGroups { get; set; }

        public bool UseFilterIndicator { get; set; }

        public bool UseFiltering { get; set; }

        /// <summary>
        /// Setting it shows the rows again at once.
        /// </summary>
        public IModelFilter ModelFilter
        {
            get { return _modelFilter; }
            set
            {
                _modelFilter = value;
                BuildList();
            }
        }

        public object SelectedObject
        {
            get { return SelectedItems.Count > 0 ? SelectedItems[0].Tag : null; }
        }

        public event EventHandler SelectionChanged;

        public void SetObjects(IEnumerable collection)
        {
            _objects = collection == null ? new List<object>() : collection.Cast<object>().ToList();
            BuildList();
        }

        public void ClearObjects()
        {
            SetObjects(null);
        }

        public void RefreshObject(object model)
        {
            foreach (ListViewItem item in Items)
            {
                if (item.Tag == model)
                    FillItem(item);
            }
        }

        public void RemoveObject(object model)
        {
            _objects.Remove(model);
            BuildList();
        }

        /// <summary>
        /// Width and display order of each column, in column order.
        /// </summary>
        public byte[] SaveState()
        {
            var state = string.Join(";", Columns.Cast<ColumnHeader>().Select(c => c.Width + "," + c.DisplayIndex));
            return Encoding.UTF8.GetBytes(state);
        }

        /// <summary>
        /// Returns false and changes nothing when the state does not fit the columns.
        /// </summary>
        public bool RestoreState(byte[] state)
        {
            var columns = Encoding.UTF8.GetString(state).Split(';');
            if (columns.Length != Columns.Count)
                return false;
            try
            {
                var values = columns.Select(c => c.Split(',').Select(int.Parse).ToArray()).ToArray();
                for (var i = 0; i < values.Length; i++)
                {
                    Columns[i].Width = values[i][0];
                    Columns[i].DisplayIndex = values[i][1];
                }
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Reads a property or field, following a dotted path. Null when a part is missing.
        /// </summary>
        internal static object GetAspect(object model, string aspectName)
        {
            if (string.IsNullOrEmpty(aspectName))
                return null;
            foreach (var part in aspectName.Split('.'))
            {
                if (model == null)
                    return null;
                var type = model.GetType();
                var property = type.GetProperty(part);
                var field = type.GetField(part);
                model = property != null ? property.GetValue(model, null) : field != null ? field.GetValue(model) : null;
            }
            return model;
        }

        private void BuildList()
        {
            _building = true;
            BeginUpdate();
            Items.Clear();
            foreach (var model in _objects.Where(o => !UseFiltering || _modelFilter == null || _modelFilter.Filter(o)))
            {
                var item = new ListViewItem { Tag = model };
                for (var i = 1; i < Columns.Count; i++)
                    item.SubItems.Add("");
                FillItem(item);
                Items.Add(item);
            }
            EndUpdate();
            _building = false;
            OnSelectionChanged();
        }

        private void FillItem(ListViewItem item)
        {
            var wasBuilding = _building;
            _building = true;
            for (var i = 0; i < Columns.Count; i++)
            {
                var column = Columns[i] as OLVColumn;
                item.SubItems[i].Text = column != null ? column.GetStringValue(item.Tag) : "";
            }
            if (CheckBoxes && !string.IsNullOrEmpty(CheckedAspectName))
                item.Checked = Equals(GetAspect(item.Tag, CheckedAspectName), true);
            _building = wasBuilding;
        }

        /// <summary>
        /// A tick by the user sets the model's checked aspect, then the row shows what the model
        /// holds afterwards.
        /// </summary>
        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            base.OnItemChecked(e);
            if (_building || string.IsNullOrEmpty(CheckedAspectName) || e.Item.Tag == null)
                return;
            var property = e.Item.Tag.GetType().GetProperty(CheckedAspectName);
            if (property == null)
                return;
            property.SetValue(e.Item.Tag, e.Item.Checked, null);
            FillItem(e.Item);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!_building)
                OnSelectionChanged();
        }

        protected virtual void OnSelectionChanged()
        {
            var handler = SelectionChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
