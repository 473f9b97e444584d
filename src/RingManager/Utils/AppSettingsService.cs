/*
 * Offers typed reading and writing of named settings on top of storage hooks that a subclass
 * supplies, and uses them to save and restore form bounds and grid column layouts. ReadValue and
 * WriteValue run the same guards, create a missing setting through EnsurePropertyExists, then hand
 * off to OnReadValue or OnWriteValue. Form bounds are stored as one string under the form name,
 * Grid widths under formName_gridName, and DataGridView columns as a string collection under
 * parentName_gridName. RestoreProperties and the DataGridView restore rethrow any failure as
 * ApplicationException, with the original as the inner exception.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using FlexCell;


namespace obverel.brilator.RingManager.Utils
{
    public abstract class AppSettingsService
    {
        /// <summary>
        /// Storage hooks for subclasses; within this class, OnReadValue and OnWriteValue are
        /// reached only through ReadValue and WriteValue, after all guards have passed.
        /// </summary>
        protected abstract void OnWriteValue<T>(IAppSettingProperty property, T value);
        protected abstract T OnReadValue<T>(IAppSettingProperty property);
        protected abstract bool PropertyExists(IAppSettingProperty property);
        protected abstract void CreateProperty(IAppSettingProperty property);
        protected abstract bool IsTypeSupported(Type type);

        //
        // Public functions
        //
        public T ReadValue<T>(IAppSettingProperty property)
        {
            // Null is checked before any member is read, and the generic type must equal
            // property.Type exactly.
            ThrowIfNull(property);
            ThrowIfKeyIsNullOrEmpty(property);
            ThrowIfTypesDontMatch(typeof (T), property.Type);
            ThrowIfTypeNotSupported(property);
            // A missing setting is created before it is read.
            EnsurePropertyExists(property);

            return OnReadValue<T>(property);
        }

        public void WriteValue<T>(IAppSettingProperty property, T value)
        {
            ThrowIfNull(property);
            ThrowIfKeyIsNullOrEmpty(property);
            ThrowIfTypesDontMatch(typeof (T), property.Type);
            ThrowIfTypeNotSupported(property);
            EnsurePropertyExists(property);
            // Read-only is checked only on writes; ReadValue accepts read-only keys.
            ThrowIfReadOnly(property);

            OnWriteValue<T>(property, value);
        }

        protected void EnsurePropertyExists(IAppSettingProperty property)
        {
            ThrowIfNull(property);
            ThrowIfKeyIsNullOrEmpty(property);

            if (!PropertyExists(property))
            {
                CreateProperty(property);
            }
        }

        public bool RestoreProperties(Form form)
        {
            return RestoreProperties(form, "");
        }

        public bool RestoreProperties(Form form, string nameSuffix)
        {
            // Checked outside the try, so a wrong StartPosition surfaces with its own message and
            // not with the config-file message.
            ThrowIfFalse(form.StartPosition == FormStartPosition.Manual,
                         "StartPosition of " + form.Name + " must be set to 'Manual'");
            try
            {
                // Example: a form named "Main" with suffix "_2" reads the key "Main_2".
                string formName = form.Name + nameSuffix;
                var property = new AppSettingProperty<string>(formName);
                string strProp = ReadValue<string>(property);
                // An empty or missing value means nothing has been saved yet; the method returns
                // false and leaves the form unchanged.
                if (!string.IsNullOrEmpty(strProp))
                {
                    System.Drawing.Point location;
                    System.Drawing.Size size;
                    FormPropertySerializer.Deserialize(strProp, out location, out size);
                    form.Location = location;
                    form.Size = size;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Every failure inside the try, including a stored string that cannot be
                // deserialized, is wrapped with this message.
                string msg = "Properties not read. Check if config-file exists.";
                throw new ApplicationException(msg, ex);
            }
        }

        public void SaveProperties(Form form)
        {
            string strProp = FormPropertySerializer.Serialize(form);
            // Saved under the plain form name, which matches RestoreProperties(form), since that
            // overload uses an empty suffix.
            var property = new AppSettingProperty<string>(form.Name);
            WriteValue(property, strProp);
        }

        public void SaveColumnInfo(Grid grid)
        {
            // The key comes from the grid's parent form, just as in RestoreColumnInfo(Grid), so
            // saving and restoring use the same key.
            string parentFormName = FlexCellGridHelper.GetParentFormName(grid);

            SaveColumnInfo(parentFormName, grid);
        }

        public void SaveColumnInfo(string formName, Grid grid)
        {
            string strColWidth = FlexCellGridHelper.GetCellWidths(grid);
            // Example: form "AssemblyManager" and grid "grid1" give the key
            // "AssemblyManager_grid1".
            string fullName = formName + "_" + grid.Name;
            var property = new AppSettingProperty<string>(fullName);

            WriteValue(property, strColWidth);
        }

        public bool RestoreColumnInfo(Grid grid)
        {
            string parentFormName = FlexCellGridHelper.GetParentFormName(grid);

            return RestoreColumnInfo(parentFormName, grid);
        }

        public bool RestoreColumnInfo(string formName, Grid grid)
        {
            string fullName = formName + "_" + grid.Name;
            var property = new AppSettingProperty<string>(fullName);

            string strProp = ReadValue<string>(property);

            // The result comes from SetColWidths; unlike the DataGridView overload, this one does
            // not wrap exceptions.
            return FlexCellGridHelper.SetColWidths(grid, strProp);
        }

        public void SaveColumnInfo(DataGridView dataGridView)
        {
            // The key uses the name of the direct parent control, which may be a container and not
            // the form.
            var fullName = dataGridView.Parent.Name + "_" + dataGridView.Name;
            var property = new AppSettingProperty<StringCollection>(fullName);

            //
            // Save columns tracked in list
            var tempCol = new StringCollection();
            foreach (DataGridViewColumn col in dataGridView.Columns)
            {
                // One entry per column, in Columns order; for example, "2,120,True" means display
                // position 2, width 120, visible.
                tempCol.Add(string.Format("{0},{1},{2}", col.DisplayIndex, col.Width, col.Visible));
            }

            WriteValue(property, tempCol);
        }

        public void RestoreColumnInfo(DataGridView dataGridView)
        {
            try
            {
                var fullName = dataGridView.Parent.Name + "_" + dataGridView.Name;
                var property = new AppSettingProperty<StringCollection>(fullName);
                StringCollection strFromSettings = ReadValue<StringCollection>(property);

                // Null means nothing has been saved, so the grid stays as it is.
                if (strFromSettings != null)
                {
                    int[] displayIndexes = new int[strFromSettings.Count];
                    int[] columnIndexes = new int[strFromSettings.Count];
                    for (int i = 0; i < strFromSettings.Count; i++)
                    {
                        // Entry i is applied to column i, so the saved list must follow the
                        // current column order. Display indexes and widths must fit in Int16, so a
                        // value above 32767 fails to parse and is wrapped below.
                        string[] strSaved = strFromSettings[i].Split(',');
                        displayIndexes[i] = Int16.Parse(strSaved[0]);
                        columnIndexes[i] = i;
                        dataGridView.Columns[i].Width = Int16.Parse(strSaved[1]);
                        dataGridView.Columns[i].Visible = Boolean.Parse(strSaved[2]);
                    }
                    // Display indexes are assigned in ascending order so later assignments do not
                    // shift columns already placed.
                    Array.Sort(displayIndexes, columnIndexes);
                    // Example: saved display indexes [2,0,1] sort into the pairs (0, column 1),
                    // (1, column 2), (2, column 0), which are assigned in that order.
                    for (int j = 0; j < displayIndexes.Length; j++)
                    {
                        dataGridView.Columns[columnIndexes[j]].DisplayIndex = displayIndexes[j];
                    }
                }
            }
            catch (Exception ex)
            {
                // Any parse, index or assignment failure is wrapped here with the original
                // exception kept as inner.
                string msg = "Properties not read. Check if config-file exists.";
                throw new ApplicationException(msg, ex);
            }
        }

        //
        // ThrowIf functions
        //
        protected void ThrowIfKeyIsNullOrEmpty(IAppSettingProperty property)
        {
            if (string.IsNullOrEmpty(property.Key))
            {
                throw new ApplicationException("key must not be null or empty");
            }
        }

        protected void ThrowIfReadOnly(IAppSettingProperty property)
        {
            if (property.ReadOnly)
            {
                throw new ReadOnlyException("property '" + property.Key + "' is readonly");
            }
        }

        protected void ThrowIfNull(object property)
        {
            // The message names "property" whatever argument was passed in.
            if (property == null)
            {
                throw new ApplicationException("parameter 'property' must not be null");
            }
        }

        void ThrowIfFalse(bool value, string msg)
        {
            if (!value)
            {
                throw new ApplicationException(msg);
            }
        }

        protected void ThrowIfTypeNotSupported(IAppSettingProperty property)
        {
            if (!IsTypeSupported(property.Type))
            {
                throw new TypeNotSupportedException("unsupported type: '" + property.Type.ToString() + "'");
            }
        }

        void ThrowIfTypesDontMatch(Type type, Type propType)
        {
            // Types are compared for exact equality, so a base or derived type of property.Type
            // does not match.
            if (type != propType)
            {
                throw new TypeNotMatchingException("type of property doesn't match generic type used in method call");
            }
        }
    }
}
