/*
 * Builds a list of items with a label count for each, then prints or previews one label per count
 * through the inherited report viewer. Rows reach LocalTable, which the grid shows, in four ways:
 * typing a code, where each repeat adds one to its count; a server query that gives every row the
 * same count; or one of two filter dialogs. Entering a grid row loads its code, name and count
 * into the input fields so the count can be edited, and a count of zero removes the row. A flag
 * shared by the two validators and the key handler lets one code entry be processed once, until
 * Return is pressed again in the code or count field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
   public class FormDMVT02Viewer : FormReportViewer
   {
      private IContainer components;

      private TextControl textHangHoa;

      /// <summary>
      /// Looks codes up in the ITEMS00 table and writes the S_NAME it finds into textHangHoa, as
      /// set in InitializeComponent.
      /// </summary>
      private TextSearch textMaHH;

      private LabelControl labMaHH;

      private TextNumeric textInSoTem;

      private LabelControl labInSoTem;

      private BtnControl btnIn;

      private TextNumeric textTemMoi;

      private LabelControl labTemMoi;

      private BtnControl btnTemMoi;

      private BtnControl BtnControl1;

      /// <summary>
      /// Set by ValidItemTable once a code is accepted and cleared by ProcessCmdKey on Return;
      /// while set, both validators return without changing LocalTable.
      /// </summary>
      private bool checkRowEntered;

      public FormDMVT02Viewer()
      {
         this.InitializeComponent();
         // LocalTable must exist before OnMakeReport, because the grid and print path read it.
         this.LocalTable = this.MakeLocalTable();
         this.OnMakeReport();

         // Keeps the top panel, which holds the entry fields and buttons, visible above the grid.
         this.ReportContainer.Panel1Collapsed = false;

         // Subscribed after InitializeComponent, so it only runs once the grid and input controls
         // exist.
         this.DataGridBrowser.CellEnter += this.DataGridBrowser_CellEnter;
      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (this.components != null))
         {
            this.components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDMVT02Viewer));
         this.textHangHoa = new RALNOBEX.Controls.TextControl();
         this.textMaHH = new RALNOBEX.Controls.TextSearch();
         this.labMaHH = new RALNOBEX.Controls.LabelControl();
         this.textInSoTem = new RALNOBEX.Controls.TextNumeric();
         this.labInSoTem = new RALNOBEX.Controls.LabelControl();
         this.btnIn = new RALNOBEX.Controls.BtnControl();
         this.labTemMoi = new RALNOBEX.Controls.LabelControl();
         this.textTemMoi = new RALNOBEX.Controls.TextNumeric();
         this.btnTemMoi = new RALNOBEX.Controls.BtnControl();
         this.BtnControl1 = new RALNOBEX.Controls.BtnControl();
         this.ReportContainer.Panel1.SuspendLayout();
         this.ReportContainer.SuspendLayout();
         this.SuspendLayout();

         // ReportContainer.Panel1
         // 

         this.ReportContainer.Panel1.Controls.Add(this.BtnControl1);
         this.ReportContainer.Panel1.Controls.Add(this.btnTemMoi);
         this.ReportContainer.Panel1.Controls.Add(this.btnIn);
         this.ReportContainer.Panel1.Controls.Add(this.textTemMoi);
         this.ReportContainer.Panel1.Controls.Add(this.textInSoTem);
         this.ReportContainer.Panel1.Controls.Add(this.labTemMoi);
         this.ReportContainer.Panel1.Controls.Add(this.textHangHoa);
         this.ReportContainer.Panel1.Controls.Add(this.labInSoTem);
         this.ReportContainer.Panel1.Controls.Add(this.labMaHH);
         this.ReportContainer.Panel1.Controls.Add(this.textMaHH);
         this.ReportContainer.SplitterDistance = 72;
         this.ReportContainer.TabIndex = 0;

         // textHangHoa
         // 
         this.textHangHoa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
               | System.Windows.Forms.AnchorStyles.Right)));
         this.textHangHoa.BackColor = System.Drawing.SystemColors.Control;
         this.textHangHoa.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.textHangHoa.CheckTextSearched = false;
         this.textHangHoa.DisabledForeColor = System.Drawing.Color.Blue;
         this.textHangHoa.Enabled = false;
         this.textHangHoa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.textHangHoa.ForeColor = System.Drawing.Color.Blue;
         this.textHangHoa.Location = new System.Drawing.Point(229, 14);
         this.textHangHoa.Name = "textHangHoa";
         this.textHangHoa.OldValue = null;
         this.textHangHoa.Size = new System.Drawing.Size(458, 13);
         this.textHangHoa.TabIndex = 7;
         this.textHangHoa.UserTextLength = EZInstance.TextControlLength.None;
         this.textHangHoa.UserTrimMode = EZInstance.TextControlTrimMode.Right;
         this.textHangHoa.Value = resources.GetObject("textHangHoa.Value");


         // textMaHH
         // 
         this.textMaHH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
         this.textMaHH.CheckTextSearched = false;
         this.textMaHH.DisabledForeColor = System.Drawing.Color.Empty;
         this.textMaHH.EmptyIsValid = true;
         this.textMaHH.FieldDisplay = "S_NAME";
         this.textMaHH.FieldName = string.Empty;
         this.textMaHH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.textMaHH.FoundIsValid = true;
         this.textMaHH.Location = new System.Drawing.Point(123, 10);
         this.textMaHH.MaxLength = 32;
         this.textMaHH.Name = "textMaHH";
         this.textMaHH.OldValue = null;
         this.textMaHH.Size = new System.Drawing.Size(100, 20);
         this.textMaHH.TabIndex = 0;
         this.textMaHH.TableName = "ITEMS00";
         this.textMaHH.TextDisplay = this.textHangHoa;
         this.textMaHH.UserTextLength = EZInstance.TextControlLength.ItemCode;
         this.textMaHH.UserTrimMode = EZInstance.TextControlTrimMode.All;
         this.textMaHH.Value = resources.GetObject("textMaHH.Value");
         this.textMaHH.Validated += this.textMaHH_Validated;

         // labMaHH
         // 
         this.labMaHH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.labMaHH.Location = new System.Drawing.Point(12, 6);
         this.labMaHH.Name = "labMaHH";
         this.labMaHH.Size = new System.Drawing.Size(100, 28);
         this.labMaHH.TabIndex = 87;
         this.labMaHH.Text = "Tìm hàng hóa";
         this.labMaHH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.labMaHH.TextStringID = 357;

         // textInSoTem
         // 
         this.textInSoTem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.textInSoTem.Location = new System.Drawing.Point(123, 42);
         this.textInSoTem.Name = "textInSoTem";
         this.textInSoTem.NumericValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.textInSoTem.OldValue = null;
         this.textInSoTem.Size = new System.Drawing.Size(100, 20);
         this.textInSoTem.TabIndex = 1;
         this.textInSoTem.Text = "0";
         this.textInSoTem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.textInSoTem.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
         this.textInSoTem.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.textInSoTem.Validated += this.textInSoTem_Validated;

         // labInSoTem
         // 
         this.labInSoTem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.labInSoTem.Location = new System.Drawing.Point(12, 38);
         this.labInSoTem.Name = "labInSoTem";
         this.labInSoTem.Size = new System.Drawing.Size(100, 28);
         this.labInSoTem.TabIndex = 87;
         this.labInSoTem.Text = "In số tem";
         this.labInSoTem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.labInSoTem.TextStringID = 1307;

         // btnIn
         // 
         this.btnIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.btnIn.Location = new System.Drawing.Point(523, 41);
         this.btnIn.Name = "btnIn";
         this.btnIn.Size = new System.Drawing.Size(155, 23);
         this.btnIn.TabIndex = 4;
         this.btnIn.Text = "In lại tem theo đơn hàng";
         this.btnIn.TextStringID = 1309;
         this.btnIn.UseVisualStyleBackColor = true;
         this.btnIn.Click += this.btnIn_Click;

         // labTemMoi
         // 
         this.labTemMoi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.labTemMoi.Location = new System.Drawing.Point(308, 38);
         this.labTemMoi.Name = "labTemMoi";
         this.labTemMoi.Size = new System.Drawing.Size(100, 28);
         this.labTemMoi.TabIndex = 87;
         this.labTemMoi.Text = "Tem mới";
         this.labTemMoi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.labTemMoi.TextStringID = 1308;

         // textTemMoi
         // 
         this.textTemMoi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.textTemMoi.Location = new System.Drawing.Point(417, 42);
         this.textTemMoi.Name = "textTemMoi";
         this.textTemMoi.NumericValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.textTemMoi.OldValue = null;
         this.textTemMoi.Size = new System.Drawing.Size(100, 20);
         this.textTemMoi.TabIndex = 3;
         this.textTemMoi.Text = "0";
         this.textTemMoi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.textTemMoi.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
         this.textTemMoi.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});

         // btnTemMoi
         // 
         this.btnTemMoi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.btnTemMoi.Location = new System.Drawing.Point(684, 41);
         this.btnTemMoi.Name = "btnTemMoi";
         this.btnTemMoi.Size = new System.Drawing.Size(155, 23);
         this.btnTemMoi.TabIndex = 5;
         this.btnTemMoi.Text = "In tem lấy qua đơn hàng";
         this.btnTemMoi.TextStringID = 1310;
         this.btnTemMoi.UseVisualStyleBackColor = true;
         this.btnTemMoi.Click += this.btnTemMoi_Click;

         // BtnControl1
         // 
         this.BtnControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.BtnControl1.Location = new System.Drawing.Point(845, 41);
         this.BtnControl1.Name = "BtnControl1";
         this.BtnControl1.Size = new System.Drawing.Size(155, 23);
         this.BtnControl1.TabIndex = 6;
         this.BtnControl1.Text = "In tem lấy qua phiếu nhập";
         this.BtnControl1.TextStringID = 1310;
         this.BtnControl1.UseVisualStyleBackColor = true;
         this.BtnControl1.Click += this.BtnControl1_Click;

         // FormDMVT02Viewer
         // 
         this.CheckDetailMost = true;
         this.ClientSize = new System.Drawing.Size(1006, 688);
         this.Name = "FormDMVT02Viewer";
         this.UserLastKey = (((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey)
               | System.Windows.Forms.Keys.Control));
         this.Controls.SetChildIndex(this.ReportContainer, 0);
         this.ReportContainer.Panel1.ResumeLayout(false);
         this.ReportContainer.Panel1.PerformLayout();
         this.ReportContainer.ResumeLayout(false);
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion

      private void DataGridBrowser_CellEnter(object sender, DataGridViewCellEventArgs e)
      {
         // The grid can raise CellEnter while empty or while moving onto a row with no bound data,
         // so nothing is copied then.
         if (this.DataGridBrowser.Rows.Count == 0 || this.DataGridBrowser.CurrentRow == null || this.DataGridBrowser.CurrentRow.DataBoundItem == null)
         {
            return;
         }

         // The grid is bound to LocalTable through a BindingSource, so each bound item is a
         // DataRowView over a LocalTable row.
         DataRow rowSource = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
         this.textMaHH.Value = rowSource["S_CODE"];
         this.textHangHoa.Value = rowSource["S_NAME"];
         // Showing the row's count lets the user change it; textInSoTem_Validated then writes the
         // new value back to this current row.
         this.textInSoTem.Value = rowSource["N_COUNT"];
      }

      /// <summary>
      /// This overload reads the entry flag; the overload taking a bool sets it.
      /// </summary>
      private bool checkRowsEntered()
      {
         return this.checkRowEntered;
      }

      private void checkRowsEntered(bool p_Value)
      {
         this.checkRowEntered = p_Value;
      }

      /// <summary>
      /// Column layout of LocalTable; the copy loops in ValidItemTable and the three button
      /// handlers fill exactly these columns, and N_COUNT is the number of labels printed for the
      /// row.
      /// </summary>
      private DataTable MakeLocalTable()
      {
         DataTable rowTable = new DataTable();
         DataColumn colData = new DataColumn("S_CODE", typeof(string));    // Item Code
         rowTable.Columns.Add(colData);

         colData = new DataColumn("S_NAME", typeof(string));     // Item Name
         rowTable.Columns.Add(colData);

         colData = new DataColumn("S_SIZE", typeof(string));     // Item Size
         rowTable.Columns.Add(colData);

         colData = new DataColumn("S_UNIT", typeof(string));     // Item Unit
         rowTable.Columns.Add(colData);

         colData = new DataColumn("S_INFO1", typeof(string));
         rowTable.Columns.Add(colData);

         colData = new DataColumn("N_PRICE1", typeof(decimal));  // Giá bán lẻ Local
         rowTable.Columns.Add(colData);

         colData = new DataColumn("N_PRICE2", typeof(decimal));  // Giá bán buôn Local
         rowTable.Columns.Add(colData);

         colData = new DataColumn("N_IN_PRICE", typeof(decimal)); // Giá vốn
         rowTable.Columns.Add(colData);

         colData = new DataColumn("N_COUNT", typeof(int));       // Số tem cần in
         rowTable.Columns.Add(colData);

         return rowTable;
      }

      /// <summary>
      /// Linear search by code; object.Equals is used, so a match needs the same type and value,
      /// and the first match is returned.
      /// </summary>
      private DataRow IsExistRow(object p_Value)
      {
         foreach (DataRow tableRow in this.LocalTable.Rows)
         {
            if (tableRow["S_CODE"].Equals(p_Value))
            {
               return tableRow;
            }
         }

         return null;
      }

      // lấy thông tin item theo tablename
      private bool ValidItemTable(object p_Value)
      {
         // Null or blank input adds nothing, and a set flag means this code was already handled
         // since the last Return.
         if (p_Value == null || string.IsNullOrEmpty(p_Value.ToString()) || this.checkRowsEntered())
         {
            return false;
         }

         // The flag is set before the lookup, so it stays set even when the code is not found and
         // the method returns false.
         this.checkRowsEntered(true);
         this.textMaHH.SelectAll();

         // Takes the master record so name, size, unit, info and prices come from ITEMS00 rather
         // than from the input.
         DataRow itemRow = NorvaVel.NorvaVel.SelectDataRow(false, "ITEMS00", "S_CODE", p_Value.ToString(), null);

         if (itemRow == null)
         {
            MessageBox.Show(EZInstance.GetTextString(43), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
         }

         // Commits any edit still open in the grid before LocalTable is changed underneath it.
         this.DataGridBrowser.EndEdit();

         DataRow tableRow = null;

         if (this.IsExistRow(p_Value) != null)
         {
            tableRow = this.IsExistRow(p_Value);
            // Entering a code already in the list raises its count by one, so entering the same
            // code three times gives one row with N_COUNT 3.
            tableRow["N_COUNT"] = (int)tableRow["N_COUNT"] + 1;
         }
         else
         {
            tableRow = this.LocalTable.NewRow();
            tableRow["S_CODE"] = p_Value;
            tableRow["S_NAME"] = itemRow["S_NAME"];
            tableRow["S_SIZE"] = itemRow["S_SIZE"];
            tableRow["S_UNIT"] = itemRow["S_UNIT"];
            tableRow["S_INFO1"] = itemRow["S_INFO1"];
            tableRow["N_PRICE1"] = itemRow["N_PRICE1"];
            tableRow["N_PRICE2"] = itemRow["N_PRICE2"];
            tableRow["N_IN_PRICE"] = itemRow["N_IN_PRICE"];
            tableRow["N_COUNT"] = 1;
            this.LocalTable.Rows.Add(tableRow);
         }

         BindingSource fmBindingSource = this.DataGridBrowser.DataSource as BindingSource;
         // Moves the grid's current row to the added or updated item so the user sees which line
         // changed.
         fmBindingSource.Position = fmBindingSource.Find("S_CODE", p_Value);

         return true;
      }

      // nhập số tem
      private bool ValidNumberPrints(int p_Value)
      {
         // With an empty list there is no current row to update; the flag check blocks the count
         // while a code entry is still pending.
         if (this.LocalTable.Rows.Count == 0 || this.checkRowsEntered())
         {
            return false;
         }

         DataRow tableRow = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
         // The new count replaces the old one rather than being added to it.
         tableRow["N_COUNT"] = p_Value;

         if ((int)tableRow["N_COUNT"] == 0)
         {
            // A count of zero takes the item off the list, so it prints no labels.
            this.LocalTable.Rows.Remove(tableRow);
         }

         return true;
      }

      /// <summary>
      /// Column specs for the grid: field name, header built from two text strings joined by "..",
      /// alignment, number format, a flag and width in pixels.
      /// </summary>
      protected override void OnGenerateColumns()
      {
         if (EZInstance.UsedTwoSalePrice == false)
         {
            this.LocalColNames = new object[][] { new object[] { "S_CODE", EZInstance.GetTextString(340, false) + ".." + EZInstance.GetTextString(644, true), "MiddleLeft", null, false, 80 },
                                               new object[] { "S_NAME", EZInstance.GetTextString(340, false) + ".." + EZInstance.GetTextString(1184, true), "MiddleLeft", null, false, 250 },
                                               new object[] { "S_UNIT", EZInstance.GetTextString(340, false) + ".." + EZInstance.GetTextString(334, true), "MiddleLeft", null, false, 60 },
                                               new object[] { "N_PRICE1", EZInstance.GetTextString(1943, false) + ".." + EZInstance.GetTextString(1914, true), "MiddleRight", EZInstance.TextNumericFormat.LocalPrice, false, 90 },
                                               new object[] { "N_PRICE2", EZInstance.GetTextString(1943, false) + ".." + EZInstance.GetTextString(1915, true), "MiddleRight", EZInstance.TextNumericFormat.LocalPrice, false, 90 },
                                               new object[] { "N_COUNT", EZInstance.GetTextString(1307, true), "MiddleRight", EZInstance.TextNumericFormat.IntNumber, false, 90 }

            };
         }
         else
         {
            // Same layout with the cost price column N_IN_PRICE added before N_COUNT.
            this.LocalColNames = new object[][] { new object[] { "S_CODE", EZInstance.GetTextString(340, false) + ".." + EZInstance.GetTextString(644, true), "MiddleLeft", null, false, 80 },
                                               new object[] { "S_NAME", EZInstance.GetTextString(340, false) + ".." + EZInstance.GetTextString(1184, true), "MiddleLeft", null, false, 250 },
                                               new object[] { "S_UNIT", EZInstance.GetTextString(340, false) + ".." + EZInstance.GetTextString(334, true), "MiddleLeft", null, false, 60 },
                                               new object[] { "N_PRICE1", EZInstance.GetTextString(1943, false) + ".." + EZInstance.GetTextString(1914, true), "MiddleRight", EZInstance.TextNumericFormat.LocalPrice, false, 90 },
                                               new object[] { "N_PRICE2", EZInstance.GetTextString(1943, false) + ".." + EZInstance.GetTextString(1915, true), "MiddleRight", EZInstance.TextNumericFormat.LocalPrice, false, 90 },
                                               new object[] { "N_IN_PRICE", EZInstance.GetTextString(1943, false) + ".." + EZInstance.GetTextString(1591, true), "MiddleRight", EZInstance.TextNumericFormat.LocalPrice, false, 90 },
                                               new object[] { "N_COUNT", EZInstance.GetTextString(1307, true), "MiddleRight", EZInstance.TextNumericFormat.IntNumber, false, 90 }
            };

         }


         // Called after LocalColNames is set, because the base method builds the grid from it.
         base.OnGenerateColumns();
      }

      protected override void OnPrint(bool p_Printed)
      {
         // Does nothing when no report is loaded or the count field is below 1.
         if (this.StimulReport == null || this.textInSoTem.NumericValue < 1)
         {
            return;
         }

         if (this.LocalTable != null)
         {
            // Clears earlier data so each print or preview holds only the current list.
            this.StimulReport.DataStore.Clear();

            // Registers the expanded table, one row per label, under the report file's name.
            this.StimulReport.RegData(this.ReportFile, this.LocalDataSource());

            this.UpdateParameters();
            this.OnSendParameters();
         }

         // True sends the report to the printer; false opens the on-screen preview.
         if (p_Printed)
         {
            this.StimulReport.Print();
         }
         else
         {
            this.StimulReport.Show();
         }
      }

      /// <summary>
      /// Expands LocalTable into one row per label copy: a row with N_COUNT 3 becomes three
      /// identical rows, and a row with N_COUNT 0 adds none. N_PRICE1 and N_COUNT are not copied
      /// into the result.
      /// </summary>
      private DataTable LocalDataSource()
      {
         DataTable fmTable = new DataTable();
         DataColumn colData = new DataColumn("S_CODE", typeof(string));
         fmTable.Columns.Add(colData);

         colData = new DataColumn("S_NAME", typeof(string));
         fmTable.Columns.Add(colData);

         colData = new DataColumn("S_SIZE", typeof(string));
         fmTable.Columns.Add(colData);

         colData = new DataColumn("S_UNIT", typeof(string));
         fmTable.Columns.Add(colData);

         colData = new DataColumn("S_INFO1", typeof(string));
         fmTable.Columns.Add(colData);

         colData = new DataColumn("N_PRICE2", typeof(decimal));
         fmTable.Columns.Add(colData);

         colData = new DataColumn("N_IN_PRICE", typeof(decimal));
         fmTable.Columns.Add(colData);

         // An empty list still returns the full column set, so the report gets a table with no
         // rows.
         if (this.LocalTable.Rows.Count == 0)
         {
            return fmTable;
         }

         foreach (DataRow tableRow in this.LocalTable.Rows)
         {
            for (int i = 0; i < (int)tableRow["N_COUNT"]; i++)
            {
               DataRow printRow = fmTable.NewRow();
               printRow["S_CODE"] = tableRow["S_CODE"];
               printRow["S_NAME"] = tableRow["S_NAME"];
               printRow["S_SIZE"] = tableRow["S_SIZE"];
               printRow["S_UNIT"] = tableRow["S_UNIT"];
               printRow["S_INFO1"] = tableRow["S_INFO1"];
               printRow["N_PRICE2"] = tableRow["N_PRICE2"];
               printRow["N_IN_PRICE"] = tableRow["N_IN_PRICE"];
               fmTable.Rows.Add(printRow);
            }
         }

         return fmTable;
      }

      protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
      {
         Keys keys = keyData;
         // Return in the code or count field clears the flag before base processing, so the next
         // validation of either field is processed.
         if (keys == Keys.Return)
         {
            if (((SplitContainer)this.ActiveControl).ActiveControl == this.textMaHH)
            {
               this.checkRowsEntered(false);
            }
            else if (((SplitContainer)this.ActiveControl).ActiveControl == this.textInSoTem)
            {
               this.checkRowsEntered(false);
            }
         }
         return base.ProcessCmdKey(ref msg, keyData);
      }

      private void textMaHH_Validated(object sender, EventArgs e)
      {
         // Only an edited value is processed, so leaving the field unchanged does not add one to
         // the count again.
         if (this.textMaHH.ValueChanged)
         {
            this.ValidItemTable(((TextControl)sender).Value);
         }
      }

      private void textInSoTem_Validated(object sender, EventArgs e)
      {
         if (this.textInSoTem.ValueChanged)
         {
            // Writes the typed count to the current grid row, then sets the field back to 1 for
            // the next entry.
            this.ValidNumberPrints((int)this.textInSoTem.NumericValue);
            this.textInSoTem.Value = 1;
         }

         // Focus goes back to the code field so codes can be entered one after another.
         this.textMaHH.Focus();
      }

      private void btnIn_Click(object sender, EventArgs e)
      {
         // The shared count from textTemMoi must be positive, since every loaded row gets that
         // value.
         if (this.textTemMoi.NumericValue <= 0)
         {
            MessageBox.Show(EZInstance.GetTextString(171), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
         }

         if (this.LocalTable.Rows.Count > 0)
         {
            // Any existing list is replaced, so the user confirms first; answering No keeps the
            // list.
            if (MessageBox.Show(EZInstance.GetTextString(172), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
               return;
            }
         }

         NorvaVel.ReportDataAccess reportDAO = new NorvaVel.ReportDataAccess();
         // DBNull.Value is passed as the query argument; every row returned is loaded.
         DataTable temMoiTable = reportDAO.DMVT02_Get(DBNull.Value);

         DataRow printRow = null;
         this.LocalTable.Rows.Clear();

         foreach (DataRow temMoiRow in temMoiTable.Rows)
         {
            printRow = this.LocalTable.NewRow();
            printRow["S_CODE"] = temMoiRow["S_CODE"];
            printRow["S_NAME"] = temMoiRow["S_NAME"];
            printRow["S_SIZE"] = temMoiRow["S_SIZE"];
            printRow["S_UNIT"] = temMoiRow["S_UNIT"];
            printRow["S_INFO1"] = temMoiRow["S_INFO1"];
            printRow["N_PRICE1"] = temMoiRow["N_PRICE1"];
            printRow["N_PRICE2"] = temMoiRow["N_PRICE2"];
            printRow["N_IN_PRICE"] = temMoiRow["N_IN_PRICE"];
            // Each row gets the same count from textTemMoi instead of a count from the query
            // result.
            printRow["N_COUNT"] = this.textTemMoi.Value;
            this.LocalTable.Rows.Add(printRow);
         }
      }

      private void btnTemMoi_Click(object sender, EventArgs e)
      {

         // Confirms before the list is replaced; answering No skips the dialog.
         if (this.LocalTable.Rows.Count > 0)
         {
            if (MessageBox.Show(EZInstance.GetTextString(172), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
               return;
            }
         }

         FormDMVT02PNFilter pnRequest = new FormDMVT02PNFilter();
         pnRequest.ShowDialog();

         // The list is only cleared when the dialog is accepted, so cancelling keeps the current
         // rows.
         if (pnRequest.CheckAccepted)
         {
            DataTable localTable = pnRequest.LocalTable;

            DataRow adjRow = null;
            this.LocalTable.Rows.Clear();

            foreach (DataRow pnRow in localTable.Rows)
            {
               adjRow = this.LocalTable.NewRow();
               adjRow["S_CODE"] = pnRow["S_CODE"];
               adjRow["S_NAME"] = pnRow["S_NAME"];
               adjRow["S_SIZE"] = pnRow["S_SIZE"];
               adjRow["S_UNIT"] = pnRow["S_UNIT"];
               adjRow["S_INFO1"] = pnRow["S_INFO1"];
               adjRow["N_PRICE1"] = pnRow["N_PRICE1"];
               adjRow["N_PRICE2"] = pnRow["N_PRICE2"];
               adjRow["N_IN_PRICE"] = pnRow["N_IN_PRICE"];
               // Counts come from the dialog's table row by row, unlike btnIn_Click, which uses
               // one shared value.
               adjRow["N_COUNT"] = pnRow["N_COUNT"];
               this.LocalTable.Rows.Add(adjRow);
            }
         }
      }

      private void BtnControl1_Click(object sender, EventArgs e)
      {
         if (this.LocalTable.Rows.Count > 0)
         {
            if (MessageBox.Show(EZInstance.GetTextString(172), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
               return;
            }
         }

         FormDMVT02HDFilter hdRequest = new FormDMVT02HDFilter();
         hdRequest.ShowDialog();

         // Same flow as btnTemMoi_Click but with the FormDMVT02HDFilter dialog; cancelling leaves
         // LocalTable unchanged.
         if (hdRequest.CheckAccepted)
         {
            DataTable localTable = hdRequest.LocalTable;

            DataRow adjRow = null;
            this.LocalTable.Rows.Clear();

            foreach (DataRow sfRow in localTable.Rows)
            {
               adjRow = this.LocalTable.NewRow();
               adjRow["S_CODE"] = sfRow["S_CODE"];
               adjRow["S_NAME"] = sfRow["S_NAME"];
               adjRow["S_SIZE"] = sfRow["S_SIZE"];
               adjRow["S_UNIT"] = sfRow["S_UNIT"];
               adjRow["S_INFO1"] = sfRow["S_INFO1"];
               adjRow["N_PRICE1"] = sfRow["N_PRICE1"];
               adjRow["N_PRICE2"] = sfRow["N_PRICE2"];
               adjRow["N_IN_PRICE"] = sfRow["N_IN_PRICE"];
               adjRow["N_COUNT"] = sfRow["N_COUNT"];
               this.LocalTable.Rows.Add(adjRow);
            }
         }
      }
   }
}
