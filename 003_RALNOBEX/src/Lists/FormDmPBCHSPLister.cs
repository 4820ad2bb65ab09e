/*
 * Lists the PBCHSP records, keyed and ordered by idKey, in a grid of five columns. The three
 * values given to the constructor become UserDefined1 to UserDefined3. OnRefresh uses the first
 * two to load the data, and OnDelete uses the second as a date that decides whether a delete may
 * go ahead. The add and edit paths hand all three values on to a FormDmPBCHSPEditor. Each override
 * sets its own state (editor, columns or dataset) before calling the base method, which then uses
 * that state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NorvaVel;
using static RALNOBEX.PublicClass;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormDmPBCHSPLister : FormListLister
    {
        IContainer components;

        public FormDmPBCHSPLister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base constructor keeps the three values, and the overrides below read them back as
        /// UserDefined1, UserDefined2 and UserDefined3.
        /// </summary>
        public FormDmPBCHSPLister(object poUserDefined1, object poUserDefined2, object poUserDefined3)
            : base(poUserDefined1, poUserDefined2, poUserDefined3)
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region -- Designer Code --
        /// <summary>
        /// LocalTableName and LocalFieldName bind the list to the PBCHSP table by its idKey column,
        /// and OrderFieldNames sorts the rows by that same column.
        /// </summary>
        void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new Size(794, 532);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "idKey";
            this.LocalTableName = "PBCHSP";
            this.Name = "FormDmPBCHSPLister";
            this.OrderFieldNames = "idKey";
            this.ShowDoneButton = true;
            this.ShowFreeFields = false;
            this.ShowMergeButton = false;
            this.Text = "DM Phân bổ CHSP";
            this.TextStringID = 701;
            this.UserLastKey = Keys.Tab;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion -- Designer Code --

        #region OnAdd, OnDone, OnDelete, OnEdit, OnFilter, OnOrder, OnRefresh
        public override bool OnAdd()
        {
            // A new editor is built on each call, carrying the lister's three values, and it must
            // be assigned before base.OnAdd runs.
            LocalFormEditor = new FormDmPBCHSPEditor(UserDefined1, UserDefined2, UserDefined3);
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmPBCHSPEditor(UserDefined1, UserDefined2, UserDefined3);
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each entry holds the DataTable column, a header made of two text strings joined by a
            // newline, the alignment, and a null numeric format.
            ColNames = new object[][]
            {
                /* column's order starts from 0, not from 1 -- DO NOT CHANGE */
                new object[]
                {
                    "Ma_Sp",                                                //Tên cột trong DataTable
                    EZInstance.GetTextString(504, false) + Environment.NewLine + EZInstance.GetTextString(644, true), //Hiển thị cột ngôn ngữ 1
                    "MiddleCenter",                                         //Canh lề
                    null
                },
                new object[]
                {
                    "Ten_Sp",                                               //Tên cột trong DataTable
                    EZInstance.GetTextString(504, false) + Environment.NewLine + EZInstance.GetTextString(1184, true), //Hiển thị cột ngôn ngữ 1
                    "MiddleCenter",                                         //Canh lề
                    null
                },
                new object[]
                {
                    "Ma_Yt",                                              //Tên cột trong DataTable
                    EZInstance.GetTextString(345, true),                  //Hiển thị cột Ngôn ngữ 1
                    "MiddleCenter",                                       //Canh lề
                    null
                },
                new object[]
                {
                    "Ma_Yt_Cha",                                                    //Tên cột trong DataTable
                    EZInstance.GetTextString(540, false) + Environment.NewLine + EZInstance.GetTextString(644, true), //Hiển thị cột ngôn ngữ 1
                    "MiddleCenter",                                         //Canh lề
                    null
                },
                new object[]
                {
                    "Ten_Yt_Cha",                                                   //Tên cột trong DataTable
                    EZInstance.GetTextString(540, false) + Environment.NewLine + EZInstance.GetTextString(1184, true), //Hiển thị cột ngôn ngữ 1
                    "MiddleCenter",                                         //Canh lề
                    null
                }
            };
            // The base method is called only after ColNames is filled, so the grid is built from
            // these columns.
            base.OnFillData();
        }

        public override bool OnDelete()
        {
            // UserDefined2 is cast to DateTime, so any other type throws here. For example, if
            // UserDefined2 equals EndingDateOfEnterprise, the <= test is true and the delete is
            // refused; one day later it passes this test, as long as it is not before the opening
            // date.
            if ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise ||
                (DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(
                    EZInstance.GetTextString(26),
                    EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error
                    );
                // Returning false stops the delete, and base.OnDelete is never reached.
                return false;
            }
            return base.OnDelete();
        }

        public override void OnRefresh()
        {
            DmPBSPDataAccess loDmPBSPAccess= new DmPBSPDataAccess();
            // The data is read for the current Subsidiary, filtered by UserDefined1 and
            // UserDefined2, and LocalDataSet must be set before base.OnRefresh shows it.
            LocalDataSet = loDmPBSPAccess.GetDataSetC(EZInstance.Subsidiary, UserDefined1, UserDefined2);
            base.OnRefresh();
        }
        #endregion OnAdd, OnDone, OnDelete, OnEdit, OnFilter, OnOrder, OnRefresh

    }
}
