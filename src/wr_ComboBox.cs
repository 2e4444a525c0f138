/*
 * Helpers that fill a ComboBox from arrays, lists or DataSet rows, and that select, read or remove
 * items by a leading key. Items are plain strings, often a code followed by text, e.g. "001 Pen".
 * setValue and DeleteItems match on a prefix of that text, and getValue and getAllValue cut off
 * the first keyLength characters. Each lClear overload empties the list first and then delegates
 * to its appending counterpart, so calls with and without clearing share one code path.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;

namespace MiriZa
{
	/// <summary>
	/// Holds no state; every method works only on the ComboBox passed to it.
	/// </summary>
	public class wr_ComboBox
	{
        /// <summary>
        /// Constructor
        /// </summary>
        public wr_ComboBox()
        {
        }

        #region add items

        /// <summary>
        /// เพิ่ม item ให้ combobox
        /// </summary>
        public void AddItems(ComboBox comboBox, string cData)
        {
            comboBox.Items.Add(cData);
        }
        /// <summary>
        /// เพิ่ม item ให้ combobox
        /// </summary>
        public void AddItems(ComboBox comboBox,string[] aData,bool lClear)
        {
            // Without lClear the new strings are appended after whatever items are already there.
            if (lClear)
            {
                comboBox.Items.Clear();
            }
            AddItems(comboBox,aData);
        }

        /// <summary>
        /// เพิ่ม item ให้ combobox
        /// </summary>
        public void AddItems(ComboBox comboBox, string[] aData)
        {
            for (int i = 0; i < aData.Length; i++)
            {
                comboBox.Items.Add(aData[i]);
            }
        }

        /// <summary>
        /// เพิ่ม item ให้ combobox
        /// </summary>
        public void AddItems(ComboBox comboBox, ArrayList aData, bool lClear)
        {
            if (lClear)
            {
                comboBox.Items.Clear();
            }
            this.AddItems(comboBox, aData);
        }

        /// <summary>
        /// เพิ่ม item ให้ combobox
        /// </summary>
        public void AddItems(ComboBox comboBox, ArrayList aData)
        {
            for (int i = 0; i < aData.Count; i++)
            {
                // Each element is stored as its ToString text, so later prefix matching works on
                // that text.
                comboBox.Items.Add(aData[i].ToString());
            }
        }

        /// <summary>
        /// เพิ่ม item ให้ combobox
        /// </summary>
        public void AddItemsFromDataSet(ComboBox comboBox, DataSet dataSet, bool lClear)
        {
            if (lClear)
            {
                comboBox.Items.Clear();
            }
            this.AddItemsFromDataSet(comboBox, dataSet);
        }

        /// <summary>
        /// เพิ่ม item ให้ combobox
        /// </summary>
        public void AddItemsFromDataSet(ComboBox comboBox, DataSet dataSet)
        {
            string cItem;
            // Every column of each row of the first table is joined with single spaces and the
            // trailing space trimmed, e.g. a row of 001 and Pen becomes "001 Pen". An empty middle
            // value leaves a double space.
            for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
            {
                cItem = "";
                for (int j = 0; j < dataSet.Tables[0].Rows[i].ItemArray.Length; j++)
                {
                    cItem = cItem + dataSet.Tables[0].Rows[i][j].ToString() + " ";
                }
                comboBox.Items.Add(cItem.Trim());
            }
        }

        /// <summary>
        /// เพิ่ม item ให้ combobox
        /// </summary>
        public void AddItemsFromDataSet(ComboBox comboBox, DataSet dataSet, string[] aField, bool lClear)
        {
            if (lClear)
            {
                comboBox.Items.Clear();
            }
            this.AddItemsFromDataSet(comboBox, dataSet, aField);
        }

        /// <summary>
        /// เพิ่ม item ให้ combobox
        /// </summary>
        public void AddItemsFromDataSet(ComboBox comboBox, DataSet dataSet, string[] aField)
        {
            // Only the named columns are used, in aField order, so the first field decides the key
            // that setValue and getValue work with.
            string cItem,cData;
            for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
            {
                cItem = "";
                for (int j = 0; j < aField.Length; j++)
                {
                    cData = aField[j];
                    cItem = cItem + dataSet.Tables[0].Rows[i][cData].ToString() + " ";
                }
                comboBox.Items.Add(cItem.Trim());
            }
        }

        #endregion

        #region set get value

        /// <summary>
        /// Selects the first item whose text starts with cKey, using an ordinal comparison. With
        /// items "0101 A" then "01 B", the key "01" picks "0101 A". An empty key or no match leaves
        /// Text as it was.
        /// </summary>
        public void setValue(ComboBox comboBox, string cKey)
        {
            if (cKey.Length > 0)
            {
                string cItem;
                for (int i = 0; i < comboBox.Items.Count; i++)
                {
                    cItem = comboBox.Items[i].ToString();
                    if (cItem.Length >= cKey.Length)
                    {
                        if (cItem.Substring(0, cKey.Length).Equals(cKey))
                        {
                            comboBox.Text = cItem;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An index outside the item range is ignored rather than throwing.
        /// </summary>
        public void setValue(ComboBox comboBox, int index)
        {
            if (index >= 0 && index < comboBox.Items.Count)
            {
                string txt=comboBox.Items[index].ToString();
                comboBox.Text = txt;
            }
        }

        /// <summary>
        /// Returns the first keyLength characters of the displayed text, or all of it if shorter,
        /// e.g. "001 Pen" with keyLength 3 gives "001". Blank text gives an empty result. Leading
        /// spaces are not trimmed and count toward keyLength.
        /// </summary>
        public string getValue(ComboBox comboBox, int keyLength)
        {
            string cValue = "";
            if (comboBox.Text.Trim().Length > 0)
            {
                cValue = comboBox.Text.Substring(0, Math.Min(keyLength, comboBox.Text.Length));
            }
            return cValue;
        }

        public string getValueByIndex(ComboBox comboBox, int index)
        {
            string cValue = "";
            if (index >= 0 && index < comboBox.Items.Count)
            {
                cValue = comboBox.Items[index].ToString();
            }
            return cValue;
        }

        public string[] getAllValue(ComboBox comboBox, int keyLength)
        {
            // An empty combo box yields a zero-length array, never null.
            string[] value = new string[0];

            if (comboBox.Items.Count > 0)
            {
                value = new string[comboBox.Items.Count];
                for (int i = 0; i < comboBox.Items.Count; i++)
                {
                    value[i] = comboBox.Items[i].ToString().Substring(0, Math.Min(keyLength, comboBox.Items[i].ToString().Length));
                }
            }
            return value;
        }

        public string[] getAllValue(ComboBox comboBox)
        {
            string[] value = new string[0];

            if (comboBox.Items.Count > 0)
            {
                value = new string[comboBox.Items.Count];
                for (int i = 0; i < comboBox.Items.Count; i++)
                {
                    value[i] = comboBox.Items[i].ToString();
                }
            }
            return value;
        }

        #endregion

        /// <summary>
        /// Removes every item starting with cKey. Stepping i back after RemoveAt makes the loop
        /// check the item that shifted into the freed slot, so adjacent matches are not skipped.
        /// </summary>
        public void DeleteItems(ComboBox comboBox, string cKey)
        {
            string cItem;
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                cItem = comboBox.Items[i].ToString();
                if (cItem.Length >= cKey.Length && cItem.Substring(0,cKey.Length).Equals(cKey))
                {
                    comboBox.Items.RemoveAt(i);
                    i--;
                }
            }
        }

        public void DeleteAllItems(ComboBox comboBox)
        {
            comboBox.Items.Clear();
        }

	}
}
