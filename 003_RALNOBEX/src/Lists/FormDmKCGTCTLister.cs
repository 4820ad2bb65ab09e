/*
 * Lists the expense rows of one allocation type and, on Done, hands the current row and a chosen
 * date range to the viewer. UserDefined1 and UserDefined2 carry that range: the constructor fills
 * them, OnDone loads them into the filter and writes an accepted range back, so each later Done
 * starts from the last range. OnRefresh reloads the rows, and OnFillData sets the three grid
 * columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// The expense rows of one allocation type (UserDefined3, KCGTCT_441 from FormMain). Done asks
    /// for the date range, then opens FormDmKCGTCTViewer on the current row, which allocates,
    /// saves and makes the voucher.
    /// </summary>
    public class FormDmKCGTCTLister : FormListLister
    {
        private IContainer components;
        public FormDmKCGTCTLister()
        {
            InitializeComponent();
        }

        public FormDmKCGTCTLister(object poUserDefined1, object poUserDefined2, object poUserDefined3)
            : base(poUserDefined1, poUserDefined2, poUserDefined3)
        {
            InitializeComponent();
        }

        public override void OnFillData()
        {
            // Each entry holds the column name, its header (the first two headers join two texts
            // with "|"), a width and a null fourth slot.
            ColNames = new object[][]
                {
                    new object[]{"ExpenseCodeID", EZInstance.GetTextString(954, false) + "|" + EZInstance.GetTextString(313, true), "75px", null},
                    new object[]{"ExpenseObjects_ID", EZInstance.GetTextString(1069, false) + "|" + EZInstance.GetTextString(313, true), "75px", null},
                    new object[]{"Ngay_Hoach_Toan", EZInstance.GetTextString(345, true), "75px", null},
                };
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            DmPBCTDataAccess sqlDataAccess;
            sqlDataAccess = new DmPBCTDataAccess();
            // Replaces the whole data set on every refresh before the base class shows it, reading
            // it for the current subsidiary and the type in UserDefined3.
            LocalDataSet = sqlDataAccess.GetDataSet(EZInstance.Subsidiary, UserDefined3);
            base.OnRefresh();
        }

        public override void OnDone()
        {
            // With an empty list there is no current row, so Done shows neither the filter nor the
            // viewer.
            if (LocalGridBrowser.CurrentRow == null)
            {
                return;
            }
            FormPBGTCTFilter frmFilter = new FormPBGTCTFilter();
            frmFilter.Ngay_Ct1 = UserDefined1;
            frmFilter.Ngay_Ct2 = UserDefined2;
            frmFilter.ShowDialog();
            // On cancel the stored range stays as it was.
            if (!frmFilter.CheckAccepted)
            {
                return;
            }
            UserDefined1 = frmFilter.Ngay_Ct1;
            UserDefined2 = frmFilter.Ngay_Ct2;
            // The viewer checks the date range itself before it runs or saves.
            FormDmKCGTCTViewer frmViewer = new FormDmKCGTCTViewer(UserDefined1, UserDefined2, UserDefined3,
                ((DataRowView)LocalGridBrowser.CurrentRow.DataBoundItem).Row);
            frmViewer.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            ClientSize = new Size(794, 532);
            LocalFieldCount = 0;
            LocalFieldName = "ExpenseCodeID";
            LocalTableName = "DM_KCGTCT";
            Name = "FormDmKCGTCTLister";
            OrderFieldNames = "ExpenseCodeID";
            // No editor exists for these rows: the viewer opened by Done is where they change.
            ShowAddButton = false;
            ShowEditButton = false;
            ShowDoneButton = true;
            ShowFreeFields = false;
            ShowMergeButton = false;
            Text = "FormDmKCGTCTLister";
            TextStringID = 1176;
            UserLastKey = Keys.Tab;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
