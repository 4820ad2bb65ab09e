/*
 * Popup checklist that loads every record through DmTkDataAccess and shows each one by name, with
 * its ID as a subitem. It pre-checks the names found in a pipe-separated string given to the
 * constructor. Checked items sit in the first group and unchecked items in the second, and the
 * ItemCheck handler keeps them there. Đồng ý rebuilds TkList from the checked names and closes.
 * Đóng closes and leaves TkList as it was passed in, and the caller reads TkList after ShowDialog.
 */
using System;
using System.Windows.Forms;
using System.Data;
using static RALNOBEX.EZInstance;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public partial class FormDmYtTkLister : RALNOBEX.Controls.FormControl
    {
        /// <summary>
        /// Holds the incoming selection until Đồng ý replaces it. It is read back through TkList.
        /// </summary>
        private string LocalTkList;
        public FormDmYtTkLister(int pi_Top, int pi_Left, string ps_TkList)
        {
            InitializeComponent();
            this.lstvControl1.Groups[0].Header = EZInstance.GetTextString(646);// Đã khai báo
            this.lstvControl1.Groups[1].Header = EZInstance.GetTextString(647);// Chưa khai báo
            // These settings take effect because the designer sets StartPosition to Manual.
            this.Top = pi_Top;
            this.Left = pi_Left;
            // This must be set before ShowTkList, which reads it to pre-check items.
            TkList = ps_TkList;
            //Danh sách TK ở đây
            ShowTkList();
        }
        /// <summary>
        /// Thuộc tính TK_List
        /// </summary>
        public string TkList
        {
            get { return LocalTkList; }
            set { LocalTkList = value; }
        }
        //Hàm thực hiện khi lstvControl1_ItemCheck
        private void lstvControl1_ItemCheck(object sender,  System.Windows.Forms.ItemCheckEventArgs  e)
        {
            // NewValue is the state the item is about to take. This handler also fires when
            // ShowTkList sets Checked, so the groups stay in step.
            if (e.NewValue == System.Windows.Forms.CheckState.Checked)
            {
                lstvControl1.Items[e.Index].Group = lstvControl1.Groups[0];
            }
            else
                lstvControl1.Items[e.Index].Group = lstvControl1.Groups[1];
        }
        //Hàm thực hiện điền data vào listview tìm kiếm 
        private void ShowTkList()
        {
            //Phaan tu dang chon                
            string m_TK_List = "|" + TkList + "|"; ;
            DataRow LocalCurrentRow = null;
            string m_MaVungMien = string.Empty;
            string m_TenVungMien = string.Empty;
            //Data
            DmTkDataAccess m_SD = new DmTkDataAccess();
            DataTable tblLocalTable = m_SD.GetDataSet().Tables[0];
            //empty listview
            lstvControl1.Items.Clear();
            for (int i = 0; i < tblLocalTable.Rows.Count; i++)
            {
                LocalCurrentRow = tblLocalTable.Rows[i];
                m_TenVungMien = LocalCurrentRow[D_TK.C_NAME].ToString();
                m_MaVungMien = LocalCurrentRow[D_TK.C_ID].ToString();
                lstvControl1.Items.Add(m_TenVungMien);
                // Items are added in row order, so index i is the item just added.
                lstvControl1.Items[i].SubItems.Add(m_MaVungMien);
                // Position item into group based on selected status of item.
                if (m_TK_List.Contains("|" + m_TenVungMien + "|"))
                {
                    // Each name is matched with pipes on both sides, so only whole names match.
                    // For "Ha|Hai", the text "|Ha|Hai|" contains "|Ha|" but not "|H|".
                    lstvControl1.Items[i].Group = lstvControl1.Groups[0];
                    lstvControl1.Items[i].Checked = true;
                }
                else
                    lstvControl1.Items[i].Group = lstvControl1.Groups[1];
            }
        }
        //Hàm thực hiện điền viecj đóng form bằng click Đóng
        private void btnOpenForm_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        //Hàm thực hiện điền viecj ok bằng click Đồng ý
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            string m_TK_List = string.Empty;
            for (int i = 0; i < lstvControl1.Items.Count; i++)
            {
                if (lstvControl1.Items[i].Checked)
                {
                    // SubItems[0] is the item's own text, which is the name, so the result uses
                    // the same names ShowTkList matched. Checking A and B gives "A|B".
                    if (string.Empty.Equals(m_TK_List))
                    {
                        m_TK_List += lstvControl1.Items[i].SubItems[0].Text;
                    }
                    else
                        m_TK_List += "|" + lstvControl1.Items[i].SubItems[0].Text;
                }
            }

            // With nothing checked, the dialog stays open and TkList is left unchanged.
            if (!string.Empty.Equals(m_TK_List))
            {
                TkList = m_TK_List;
                this.Close();
            }
        }
    }
}
