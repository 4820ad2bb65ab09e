/*
 * A checkbox dialog for choosing accounts. The constructor places the form at the given
 * coordinates, stores the incoming pipe-separated code list, and rebuilds the items from
 * DmTkDataAccess, checking each account whose code is in that list. Checking an item moves it to
 * the first group and unchecking moves it to the second. Accept joins the checked codes into
 * TkList and closes; callers read TkList after ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using RALNOBEX.Controls;

using EZInstance;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmYtTkLister : FormControl
    {
        private System.ComponentModel.IContainer components = null;
        private LViewControl listViewControl;
        private BtnControl cancelButtonControl;
        private BtnControl acceptButtonControl;
        private ColumnHeader columnHeader_Ten_Tk;
        private ColumnHeader columnHeader_Ma_Tk;
        /// <summary>
        /// Holds pipe-separated account codes such as "8301|8303".
        /// </summary>
        private string _TkList;

        /// <summary>
        /// Order matters here: InitializeComponent creates the two groups whose headers are set
        /// next, and TkList must be stored before GetListUser reads it. Top and Left take effect
        /// because StartPosition is Manual.
        /// </summary>
        public FormDmYtTkLister(int pi_Top, int pi_Left, string ps_TkList)
            : base()
        {
            InitializeComponent();

            this.listViewControl.Groups[0].Header = EZInstance.EZInstance.GetTextString(646);
            this.listViewControl.Groups[1].Header = EZInstance.EZInstance.GetTextString(647);

            this.Top  = pi_Top;
            this.Left = pi_Left;

            this.TkList = ps_TkList;

            this.GetListUser();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// GetListUser clears these nine designer items and refills the list from the account
        /// table.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Đang sử dụng", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Dừng sử dụng", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "8301",
            "8301 - Ngân sách các cấp"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("8302");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("8303");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("8304");
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("8305");
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("8306");
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("8307");
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("8308");
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("8309");
            this.listViewControl = new RALNOBEX.Controls.LViewControl();
            this.columnHeader_Ma_Tk = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Ten_Tk = new System.Windows.Forms.ColumnHeader();
            this.cancelButtonControl = new RALNOBEX.Controls.BtnControl();
            this.acceptButtonControl = new RALNOBEX.Controls.BtnControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // listViewControl
            // 
            this.listViewControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewControl.CheckBoxes = true;
            this.listViewControl.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Ma_Tk,
            this.columnHeader_Ten_Tk});
            this.listViewControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            listViewGroup1.Header = "Đang sử dụng";
            listViewGroup1.Name = "listViewGroup_IsUsing";
            listViewGroup2.Header = "Dừng sử dụng";
            listViewGroup2.Name = "listViewGroup_NotUsing";
            this.listViewControl.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.listViewControl.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem1.Checked = true;
            listViewItem1.Group = listViewGroup1;
            listViewItem1.StateImageIndex = 1;
            listViewItem2.Checked = true;
            listViewItem2.Group = listViewGroup1;
            listViewItem2.StateImageIndex = 1;
            listViewItem3.Checked = true;
            listViewItem3.Group = listViewGroup1;
            listViewItem3.StateImageIndex = 1;
            listViewItem4.Group = listViewGroup2;
            listViewItem4.StateImageIndex = 0;
            listViewItem5.Group = listViewGroup2;
            listViewItem5.StateImageIndex = 0;
            listViewItem6.Group = listViewGroup2;
            listViewItem6.StateImageIndex = 0;
            listViewItem7.Group = listViewGroup2;
            listViewItem7.StateImageIndex = 0;
            listViewItem8.Group = listViewGroup2;
            listViewItem8.StateImageIndex = 0;
            listViewItem9.Group = listViewGroup2;
            listViewItem9.StateImageIndex = 0;
            this.listViewControl.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9});
            this.listViewControl.Location = new System.Drawing.Point(12, 12);
            this.listViewControl.Name = "listViewControl";
            this.listViewControl.Size = new System.Drawing.Size(244, 252);
            this.listViewControl.TabIndex = 1;
            this.listViewControl.UseCompatibleStateImageBehavior = false;
            this.listViewControl.View = System.Windows.Forms.View.Details;
            this.listViewControl.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewControl_ItemCheck);
            // 
            // columnHeader_Ten_Tk
            // 
            this.columnHeader_Ten_Tk.Text = "ColumnHeader_All";
            this.columnHeader_Ten_Tk.Width = 160;
            // 
            // cancelButtonControl
            // 
            this.cancelButtonControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButtonControl.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButtonControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cancelButtonControl.Location = new System.Drawing.Point(137, 277);
            this.cancelButtonControl.Name = "cancelButtonControl";
            this.cancelButtonControl.Size = new System.Drawing.Size(120, 23);
            this.cancelButtonControl.TabIndex = 13;
            this.cancelButtonControl.Text = "Hủy (ESC)";
            this.cancelButtonControl.TextStringID = 274;
            this.cancelButtonControl.UseVisualStyleBackColor = true;
            this.cancelButtonControl.Click += new System.EventHandler(this.cancelButtonControl_Click);
            // 
            // acceptButtonControl
            // 
            this.acceptButtonControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.acceptButtonControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.acceptButtonControl.Location = new System.Drawing.Point(11, 277);
            this.acceptButtonControl.Name = "acceptButtonControl";
            this.acceptButtonControl.Size = new System.Drawing.Size(120, 23);
            this.acceptButtonControl.TabIndex = 12;
            this.acceptButtonControl.Text = "Chấp nhận";
            this.acceptButtonControl.TextStringID = 275;
            this.acceptButtonControl.UseVisualStyleBackColor = true;
            this.acceptButtonControl.Click += new System.EventHandler(this.acceptButtonControl_Click);
            // 
            // FormDmYtTkLister
            // 
            this.CancelButton = this.cancelButtonControl;
            this.ClientSize = new System.Drawing.Size(268, 312);
            this.ControlBox = false;
            this.Controls.Add(this.cancelButtonControl);
            this.Controls.Add(this.acceptButtonControl);
            this.Controls.Add(this.listViewControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormDmYtTkLister";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.listViewControl, 0);
            this.Controls.SetChildIndex(this.acceptButtonControl, 0);
            this.Controls.SetChildIndex(this.cancelButtonControl, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public string TkList
        {
            get
            {
                return this._TkList;
            }
            set
            {
                this._TkList = value;
            }
        }

        private void listViewControl_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // NewValue is the state being applied, so the item moves to the first group when
            // checked and to the second when unchecked.
            if (e.NewValue == CheckState.Checked)
            {
                this.listViewControl.Items[e.Index].Group = this.listViewControl.Groups[0];
            }
            else
            {
                this.listViewControl.Items[e.Index].Group = this.listViewControl.Groups[1];
            }
        }

        private void GetListUser()
        {
            // Pipes around the list and around each code make Contains match whole codes only.
            // "8301|8303" becomes "|8301|8303|", which contains "|8303|" but not "|830|". A null
            // or empty TkList becomes "||".
            string ls_UserListCode = "|" + this.TkList + "|";
            string ls_UserCode     = string.Empty;
            string ls_UserName     = string.Empty;

            DmTkDataAccess ObjDmTkDataAccess = new DmTkDataAccess();
            DataTable ObjDataTable           = ObjDmTkDataAccess.GetDataSet().Tables[0];
            DataRow ObjDataRow               = null;

            this.listViewControl.Items.Clear();

            // The items were just cleared, so li_NewGridRow always equals li_Row and points at the
            // item just added.
            Int32 li_NewGridRow = 0;
            for (Int32 li_Row = 0; li_Row < ObjDataTable.Rows.Count; li_Row++)
            {
                ObjDataRow = ObjDataTable.Rows[li_Row];
                ls_UserCode    = ObjDataRow[DmTkDataAccess.DICTIONARY.Tk].ToString();
                ls_UserName = ObjDataRow[DmTkDataAccess.DICTIONARY.Ten_Tk].ToString();

                this.listViewControl.Items.Add(ls_UserCode);
                this.listViewControl.Items[li_NewGridRow].SubItems.Add(ls_UserName);

                if (ls_UserListCode.Contains("|" + ls_UserCode + "|"))
                {
                    this.listViewControl.Items[li_NewGridRow].Group = this.listViewControl.Groups[0];
                    this.listViewControl.Items[li_NewGridRow].Checked = true;
                }
                else
                {
                    this.listViewControl.Items[li_NewGridRow].Group = this.listViewControl.Groups[1];
                }

                li_NewGridRow++;
            }
        }

        private void cancelButtonControl_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void acceptButtonControl_Click(object sender, EventArgs e)
        {
            string ls_UserListCode = string.Empty;
            for (int li_Row = 0; li_Row < this.listViewControl.Items.Count; li_Row++)
            {
                if (this.listViewControl.Items[li_Row].Checked)
                {
                    // Codes are joined with "|" and no outer pipes, the form GetListUser parses;
                    // checked 8301 and 8304 give "8301|8304".
                    if (string.Empty.Equals(ls_UserListCode))
                    {
                        ls_UserListCode += this.listViewControl.Items[li_Row].SubItems[0].Text;
                    }
                    else
                    {
                        ls_UserListCode += "|" + this.listViewControl.Items[li_Row].SubItems[0].Text;
                    }
                }
            }

            // If nothing is checked, the dialog stays open and TkList keeps its old value.
            if (!string.Empty.Equals(ls_UserListCode))
            {
                this.TkList = ls_UserListCode;
                this.Close();
            }
        }
    }
}
