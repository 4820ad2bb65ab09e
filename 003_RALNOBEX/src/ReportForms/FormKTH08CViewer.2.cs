/*
 * Lets the user pick a date range, an item code and a rack, then fetches the report rows with
 * ReportDataAccess.KTH08_Get and passes them to the report viewer base class. Start and end dates
 * come from the shared EZInstance working dates when the form is built. The item code and rack are
 * restored from the NorvaVel buffer when the form is shown. OnMakeReport stores all four inputs
 * again and builds a title string that OnSendParameters later hands to the report as parameter1.
 */
using System;

namespace RALNOBEX.ReportForms
{
    public class FormKTH08CViewer : RALNOBEX.Controls.FormReportViewer
    {
        #region Form Members
        public FormKTH08CViewer()
        {
            // The controls exist only after InitializeComponent, and the working dates then
            // replace the date values loaded from resources.
            this.InitializeComponent();
            this.txtStartDate.Value = EZInstance.StartWorkingDate;
            this.txtEndDate.Value = EZInstance.EndWorkingDate;
        }
        #endregion
        #region Form Events
        protected override void OnShown(EventArgs e)
        {
            // An empty buffered item code becomes CS049_strDefaultKartuStockRackTitle and an empty
            // rack becomes CS016_striAll; both are set before base.OnShown.
            this.txtKodeBarang.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer(CS050_lastKTH08C_KodeBarang).ToString()) ? CS049_strDefaultKartuStockRackTitle : NorvaVel.NorvaVel.GetBuffer(CS050_lastKTH08C_KodeBarang);
            this.txtRack.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer(CS051_lastKTH08C_Rack).ToString()) ? CS016_striAll : NorvaVel.NorvaVel.GetBuffer(CS051_lastKTH08C_Rack);
            base.OnShown(e);
        }

        protected override void OnGenerateColumns()
        {
            // Cleared before adding so a second call does not leave duplicate language columns.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Description"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, CS045_Column_Header));
            // Four entries per row: key, localized header joined with CS005_SpaceEmpty, format
            // constant, numeric format; only the two last rows carry CS034_FM_COMMA and
            // LocalAmount, the rest CS006_GPCommaSpace and null.
            this.LocalColNames = new object[][]  {
            new object[4] {
                CS009_Group_Key
                , EZInstance.GetTextString(416,false ) + CS005_SpaceEmpty + EZInstance.GetTextString(313,true)
                , CS006_GPCommaSpace
                , null },
            new object[4] {
                "Description"
                , EZInstance.GetTextString(416,false ) + CS005_SpaceEmpty + EZInstance.GetTextString(1184,false ) + CS005_SpaceEmpty + EZInstance.GetTextString(622,true)
                , CS006_GPCommaSpace
                , null },
			new object[4] {
                CS045_Column_Header
				, EZInstance.GetTextString(416,false )+ CS005_SpaceEmpty + EZInstance.GetTextString(1184,false ) + CS005_SpaceEmpty + EZInstance.GetTextString(623,true)
				, CS006_GPCommaSpace
				, null },
			new object[4] { 
                CS046_Edit_Mask
				, EZInstance.GetTextString(1383,true)
				, CS034_FM_COMMA
				, EZInstance.TextNumericFormat.LocalAmount },
			new object[4] { 
                CS047_Col_Format
				, EZInstance.GetTextString(1964,true)
				, CS034_FM_COMMA
				, EZInstance.TextNumericFormat.LocalAmount }
		};

            // Runs after the lists are set because the base builds columns from them.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Each cast requires a DateTime in the control; writing the dates to EZInstance makes
            // the next viewer's constructor start from this range.
            EZInstance.StartWorkingDate = (DateTime)this.txtStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)this.txtEndDate.Value;
            // set buffering
            NorvaVel.NorvaVel.SetBuffer(CS050_lastKTH08C_KodeBarang, this.txtKodeBarang.Text);
            // The buffer keeps the typed Text, while KTH08_Get below receives Value.
            NorvaVel.NorvaVel.SetBuffer(CS051_lastKTH08C_Rack, this.txtRack.Text);
            //Default title
            this.DateTimeString = EZInstance.GetReportString(273) + CS008_FormatSeperator + string.Format(CS001_DateTimeFormat, this.txtStartDate.Value) + CS008_FormatSeperator + EZInstance.GetReportString(1322) + CS008_FormatSeperator + string.Format(CS001_DateTimeFormat, this.txtEndDate.Value);
            NorvaVel.ReportDataAccess da = new NorvaVel.ReportDataAccess();
            // The table is assigned before base.OnMakeReport runs.
            this.LocalTable = da.KTH08_Get(EZInstance.Subsidiaries, this.txtStartDate.Value, this.txtEndDate.Value, this.txtKodeBarang.Value, this.txtRack.Value, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        /// <summary>
        /// The header is only as current as the last OnMakeReport call that set DateTimeString.
        /// </summary>
        protected override void OnSendParameters()
        {
            //custom header
            this.StimulReport["parameter1"] = this.DateTimeString;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)) this.components.Dispose();
            base.Dispose(disposing);
        }

        #region Form-Indigo Designer

        /// <summary>
        /// Controls are created, added to ReportContainer.Panel1 and placed while layout is
        /// suspended. txtKodeBarang searches table stkItem and fills txtKodeBarangDesc with the
        /// Description field, and one DynamicFontColors rule renders rows matching
        /// STK_ITEM.IS_ACTIVE = 'F' bold black on white.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH08CViewer));
            RALNOBEX.PublicClass.DynamicFontColorClass oDynamicFontColorClass1 = new RALNOBEX.PublicClass.DynamicFontColorClass();
            this.txtEndDate = new RALNOBEX.Controls.TextDate();
            this.lblEndDate = new RALNOBEX.Controls.LabelControl();
            this.txtStartDate = new RALNOBEX.Controls.TextDate();
            this.lblStartDate = new RALNOBEX.Controls.LabelControl();
            this.txtKodeBarangDesc = new RALNOBEX.Controls.TextControl();
            this.txtKodeBarang = new RALNOBEX.Controls.TextSearch();
            this.lblKodeBarang = new RALNOBEX.Controls.LabelControl();
            this.txtRack = new RALNOBEX.Controls.TextControl();
            this.lblRack = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtRack);
            this.ReportContainer.Panel1.Controls.Add(this.lblRack);
            this.ReportContainer.Panel1.Controls.Add(this.txtEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtKodeBarangDesc);
            this.ReportContainer.Panel1.Controls.Add(this.txtKodeBarang);
            this.ReportContainer.Panel1.Controls.Add(this.lblKodeBarang);
            // 
            // txtEndDate
            // 
            this.txtEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEndDate.Location = new System.Drawing.Point(351, 74);
            this.txtEndDate.Mask = "99/99/9999 00:00:00";
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.OldValue = null;
            this.txtEndDate.Size = new System.Drawing.Size(100, 20);
            this.txtEndDate.TabIndex = 3;
            this.txtEndDate.Value = ((object)(resources.GetObject("txtEndDate.Value")));
            // 
            // lblEndDate
            // 
            this.lblEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblEndDate.Location = new System.Drawing.Point(245, 70);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(100, 28);
            this.lblEndDate.TabIndex = 116;
            this.lblEndDate.Text = "End Date";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEndDate.TextStringID = 272;
            // 
            // txtStartDate
            // 
            this.txtStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtStartDate.Location = new System.Drawing.Point(123, 74);
            this.txtStartDate.Mask = "99/99/9999 00:00:00";
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.OldValue = null;
            this.txtStartDate.Size = new System.Drawing.Size(100, 20);
            this.txtStartDate.TabIndex = 2;
            this.txtStartDate.Value = ((object)(resources.GetObject("txtStartDate.Value")));
            // 
            // lblStartDate
            // 
            this.lblStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblStartDate.Location = new System.Drawing.Point(12, 70);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(100, 28);
            this.lblStartDate.TabIndex = 117;
            this.lblStartDate.Text = "Start Date";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStartDate.TextStringID = 273;
            // 
            // txtKodeBarangDesc
            // 
            this.txtKodeBarangDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKodeBarangDesc.BackColor = System.Drawing.SystemColors.Control;
            this.txtKodeBarangDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKodeBarangDesc.CheckTextSearched = false;
            this.txtKodeBarangDesc.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtKodeBarangDesc.Enabled = false;
            this.txtKodeBarangDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtKodeBarangDesc.ForeColor = System.Drawing.Color.Blue;
            this.txtKodeBarangDesc.Location = new System.Drawing.Point(229, 14);
            this.txtKodeBarangDesc.Name = "txtKodeBarangDesc";
            this.txtKodeBarangDesc.OldValue = null;
            this.txtKodeBarangDesc.Size = new System.Drawing.Size(670, 13);
            this.txtKodeBarangDesc.TabIndex = 110;
            this.txtKodeBarangDesc.Value = ((object)(resources.GetObject("txtKodeBarangDesc.Value")));
            // 
            // txtKodeBarang
            // 
            this.txtKodeBarang.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKodeBarang.CheckTextSearched = false;
            this.txtKodeBarang.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtKodeBarang.FieldDisplay = "Description";
            this.txtKodeBarang.FieldName = "";
            this.txtKodeBarang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtKodeBarang.FoundIsValid = true;
            this.txtKodeBarang.Location = new System.Drawing.Point(123, 10);
            this.txtKodeBarang.MaxLength = 32;
            this.txtKodeBarang.Name = "txtKodeBarang";
            this.txtKodeBarang.OldValue = null;
            this.txtKodeBarang.Size = new System.Drawing.Size(100, 20);
            this.txtKodeBarang.TabIndex = 0;
            this.txtKodeBarang.TableName = "stkItem";
            this.txtKodeBarang.TextDisplay = this.txtKodeBarangDesc;
            this.txtKodeBarang.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtKodeBarang.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtKodeBarang.Value = ((object)(resources.GetObject("txtKodeBarang.Value")));
            // 
            // lblKodeBarang
            // 
            this.lblKodeBarang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblKodeBarang.Location = new System.Drawing.Point(12, 6);
            this.lblKodeBarang.Name = "lblKodeBarang";
            this.lblKodeBarang.Size = new System.Drawing.Size(100, 28);
            this.lblKodeBarang.TabIndex = 106;
            this.lblKodeBarang.Text = "Kode Barang";
            this.lblKodeBarang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKodeBarang.TextStringID = 416;
            // 
            // txtRack
            // 
            this.txtRack.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRack.CheckTextSearched = false;
            this.txtRack.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtRack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtRack.Location = new System.Drawing.Point(123, 42);
            this.txtRack.MaxLength = 254;
            this.txtRack.Name = "txtRack";
            this.txtRack.OldValue = null;
            this.txtRack.Size = new System.Drawing.Size(328, 20);
            this.txtRack.TabIndex = 1;
            this.txtRack.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.txtRack.Value = ((object)(resources.GetObject("txtRack.Value")));
            // 
            // lblRack
            // 
            this.lblRack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblRack.Location = new System.Drawing.Point(12, 38);
            this.lblRack.Name = "lblRack";
            this.lblRack.Size = new System.Drawing.Size(100, 28);
            this.lblRack.TabIndex = 118;
            this.lblRack.Text = "Rack";
            this.lblRack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRack.TextStringID = 1439;
            // 
            // FormKTH08CViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            oDynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            oDynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            oDynamicFontColorClass1.DynamicFontColorCondition = "STK_ITEM.IS_ACTIVE = \'F\'";
            oDynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(oDynamicFontColorClass1);
            this.Name = "FormKTH08CViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextDate txtEndDate;
        private RALNOBEX.Controls.LabelControl lblEndDate;
        private RALNOBEX.Controls.TextDate txtStartDate;
        private RALNOBEX.Controls.LabelControl lblStartDate;
        private RALNOBEX.Controls.TextControl txtKodeBarangDesc;
        private RALNOBEX.Controls.TextSearch txtKodeBarang;
        private RALNOBEX.Controls.LabelControl lblKodeBarang;
        private RALNOBEX.Controls.TextControl txtRack;
        private RALNOBEX.Controls.LabelControl lblRack;
        #endregion
    }
}
