/*
 * Lists a set of well names, lets the user filter them by typed text and step through them. Any
 * selection change, whether by click, Previous or Next, passes the selected name to the FindWell
 * callback.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System;
using DevExpress.XtraEditors.Controls;

namespace SurfaceForm.Dialog
{
    public partial class FindWellForm : DevExpress.XtraEditors.XtraForm
    {
        public FindWellForm(List<string> selctWellList)
        {
            InitializeComponent();
            _selctWellList = selctWellList;
            LoadListBoxControl();
        }

        /// <summary>
        /// Full list kept from the constructor; filtering always starts again from it.
        /// </summary>
        List<string> _selctWellList;

        /// <summary>
        /// 刷新设置的查找井位
        /// </summary>
        private void LoadListBoxControl()
        {
            list_well.Items.Clear();
            foreach (string well in _selctWellList)
            {
                list_well.Items.Add(well);
            }
        }

        private void btn_cancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_last_Click(object sender, EventArgs e)
        {
            // With nothing selected the index is -1, so this gives -2 and does nothing; Next
            // instead moves to the first item.
            int index = list_well.SelectedIndex - 1;
            if (index < 0)
            {
                return;
            }
            list_well.SelectedIndex = index;
            SetFindWell();
        }

        private void btn_next_Click(object sender, EventArgs e)
        {
            int index = list_well.SelectedIndex + 1;
            if (index > list_well.Items.Count - 1)
            {
                return;
            }
            list_well.SelectedIndex = index;
            SetFindWell();
        }

        public delegate void FindWellEvent(string well);

        /// <summary>
        /// Public field; when it is null, selections go to no callback.
        /// </summary>
        public FindWellEvent FindWell;

        /// <summary>
        /// 设置查找
        /// </summary>
        private void SetFindWell()
        {
            if (FindWell == null || list_well.SelectedItem == null)
            {
                return;
            }
            FindWell(list_well.SelectedItem.ToString());
        }

        private void txt_well_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Rebuilds the list, then removes each name not containing the new text as an ordinal,
            // case-sensitive substring. For A1, B12, C3 and text 1, A1 and B12 stay. Empty text
            // keeps every name.
            string newWell = e.NewValue.ToString();
            LoadListBoxControl();
            foreach (string well in _selctWellList)
            {
                if (well.IndexOf(newWell, StringComparison.Ordinal) > -1) continue;
                list_well.Items.Remove(well);
            }
        }

        private void list_well_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFindWell();
        }
    }
}
