using System.Collections.Generic;
using System.Windows.Forms;

namespace WhiteCapture.Common.ViewModel
{
    /// <summary>
    /// コンボボックスの管理基底
    /// </summary>
    public class ComboBoxBase
    {
        protected ComboBox mComboBox;

        public ComboBoxBase(ComboBox pComboBox)
        {
            mComboBox = pComboBox;
        }

        public void ClearItem()
        {
            mComboBox.Items.Clear();
        }

        public void AddItem(string pItem)
        {
            mComboBox.Items.Add(pItem);
        }

        public void AddItem(List<string> pItems)
        {
            mComboBox.Items.AddRange(pItems.ToArray());
        }

        public int GetItemCount()
        {
            return mComboBox.Items.Count;
        }

        public string GetItemValue(int pIndex)
        {
            return mComboBox.Items[pIndex].ToString();
        }

        public int GetSelectIndex()
        {
            return mComboBox.SelectedIndex;
        }

        public void SetSelectIndex(int pIndex)
        {
            mComboBox.SelectedIndex = pIndex;
        }

        public string GetSelectedValue()
        {
            return (mComboBox.SelectedItem == null) ? string.Empty : mComboBox.SelectedItem.ToString();
        }

        public void Enabled(bool pEnabled)
        {
            mComboBox.Enabled = pEnabled;
        }
    }
}
