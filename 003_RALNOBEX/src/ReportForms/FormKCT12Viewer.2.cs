/*
 * Windows Forms report viewer that collects a date range, one account code, a three-character
 * option and six more account codes, then loads a table through ReportDataAccess.KCT12_Get and
 * shows it in the inherited grid and Stimulsoft report. OnMakeReport writes the chosen dates back
 * into the EZInstance working dates and passes the six codes to KCT12_Get by reference. Whatever
 * the call leaves in those codes is kept in the *_Data fields and used for the headers of grid
 * columns 6 to 11. OnSendParameters later copies the same stored values into report parameters, so
 * it reflects the most recent OnMakeReport call. The parameterised constructor fills every input
 * and builds the report at once; the default one only presets the dates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RALNOBEX;
using NorvaVel;

using Microsoft.Office.Interop.Excel;
using Stimulsoft.Report.Dictionary;

namespace RALNOBEX.ReportForms
{
    public class FormKCT12Viewer : Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.LabelControl lbe_Tu_Tai_Khoan;
        private RALNOBEX.Controls.TextOption ics_No_Co;
        private RALNOBEX.Controls.TextControl itc_Ten_Tai_Khoan1;
        private RALNOBEX.Controls.TextControl itc_Ten_Tai_Khoan;
        private RALNOBEX.Controls.TextSearch is_Den_Tai_Khoan1;
        private RALNOBEX.Controls.TextSearch is_Tu_Tai_Khoan;
        private RALNOBEX.Controls.LabelControl lbe_Den_Tai_Khoan;
        private RALNOBEX.Controls.LabelControl lbe_No_Co;
        private RALNOBEX.Controls.LabelControl lbe_Tu_Tai_Khoan1;
        private RALNOBEX.Controls.TextDate id_Ngay_Ct2;
        private RALNOBEX.Controls.LabelControl lbe_Ngay_Den;
        private RALNOBEX.Controls.TextDate id_Ngay_Ct1;
        private RALNOBEX.Controls.LabelControl lbe_Ngay_Tu;
        /// <summary>
        /// Each is_Den_Tai_KhoanN search box from 2 to 6 is linked in InitializeComponent, through
        /// TextDisplay, to the disabled is_Den_Tai_KhoanN_Data box, and has its own "Đến TK" label;
        /// is_Den_Tai_Khoan1 uses itc_Ten_Tai_Khoan1 and is_Tu_Tai_Khoan uses itc_Ten_Tai_Khoan for
        /// the same purpose.
        /// </summary>
        private RALNOBEX.Controls.TextControl is_Den_Tai_Khoan2_Data;
        private RALNOBEX.Controls.TextSearch is_Den_Tai_Khoan2;
        private RALNOBEX.Controls.LabelControl lbe_Den_Tai_Khoan2;
        private RALNOBEX.Controls.TextControl is_Den_Tai_Khoan3_Data;
        private RALNOBEX.Controls.TextSearch is_Den_Tai_Khoan3;
        private RALNOBEX.Controls.LabelControl lbe_Den_Tai_Khoan3;
        private RALNOBEX.Controls.TextControl is_Den_Tai_Khoan6_Data;
        private RALNOBEX.Controls.TextSearch is_Den_Tai_Khoan6;
        private RALNOBEX.Controls.LabelControl lbe_Den_Tai_Khoan6;
        private RALNOBEX.Controls.TextControl is_Den_Tai_Khoan5_Data;
        private RALNOBEX.Controls.TextSearch is_Den_Tai_Khoan5;
        private RALNOBEX.Controls.LabelControl lbe_Den_Tai_Khoan5;
        private RALNOBEX.Controls.TextControl is_Den_Tai_Khoan4_Data;
        private RALNOBEX.Controls.TextSearch is_Den_Tai_Khoan4;
        private RALNOBEX.Controls.LabelControl lbe_Den_Tai_Khoan4;

        /// <summary>
        /// Hold the six account values as they come back by reference from KCT12_Get. They start as
        /// DBNull.Value, which is what OnSendParameters sends if OnMakeReport has not run yet.
        /// IsTK_Data comes from is_Den_Tai_Khoan1, and IsTKDuN_Data from is_Den_Tai_Khoan(N+1).
        /// </summary>
        private object IsTK_Data = DBNull.Value;
        private object IsTKDu1_Data = DBNull.Value; 
        private object IsTKDu2_Data = DBNull.Value;
        private object IsTKDu3_Data = DBNull.Value;
        private object IsTKDu4_Data = DBNull.Value;
        private object IsTKDu5_Data = DBNull.Value; 


        /// <summary>
        /// Presets the range from the EZInstance working dates and does not call OnMakeReport.
        /// </summary>
        public FormKCT12Viewer()
        {
            InitializeComponent();
            this.id_Ngay_Ct1.Value = EZInstance.StartWorkingDate;
           this.id_Ngay_Ct2.Value = EZInstance.EndWorkingDate;
         
        }

        /// <summary>
        /// Fills every input from the caller, with ps_Tk_Du1 to ps_Tk_Du6 going to
        /// is_Den_Tai_Khoan1 to is_Den_Tai_Khoan6, then builds the report at once. pd_Ngay_Ct1 and
        /// pd_Ngay_Ct2 must be boxed DateTime values, because OnMakeReport casts them.
        /// </summary>
        public FormKCT12Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_No_Co, object ps_Tk_Du1, object ps_Tk_Du2, object ps_Tk_Du3, object ps_Tk_Du4, object ps_Tk_Du5, object ps_Tk_Du6, int pi_Loai_Tte)
        {
            InitializeComponent();
            // CurrencyIndex is set first, so it is already in place when OnMakeReport runs at the
            // end of this constructor.
            this.CurrencyIndex = pi_Loai_Tte;
            this.id_Ngay_Ct1.Value = pd_Ngay_Ct1;
            this.id_Ngay_Ct2.Value = pd_Ngay_Ct2;
            this.is_Tu_Tai_Khoan.Value = ps_Tk;
            this.ics_No_Co.Value = ps_No_Co;
            this.is_Den_Tai_Khoan1.Value = ps_Tk_Du1;
            this.is_Den_Tai_Khoan2.Value = ps_Tk_Du2;
            this.is_Den_Tai_Khoan3.Value = ps_Tk_Du3;
            this.is_Den_Tai_Khoan4.Value = ps_Tk_Du4;
            this.is_Den_Tai_Khoan5.Value = ps_Tk_Du5;
            this.is_Den_Tai_Khoan6.Value = ps_Tk_Du6;
             
           // The name boxes are filled from each search box's display field, read only after that
           // box's Value was set above.
           this.itc_Ten_Tai_Khoan.Value = this.is_Tu_Tai_Khoan.GetFieldData(PublicConstant.TextDisplayField);
            this.itc_Ten_Tai_Khoan1.Value = this.is_Den_Tai_Khoan1.GetFieldData(PublicConstant.TextDisplayField);
            this.is_Den_Tai_Khoan2_Data.Value = this.is_Den_Tai_Khoan2.GetFieldData(PublicConstant.TextDisplayField);
            this.is_Den_Tai_Khoan3_Data.Value = this.is_Den_Tai_Khoan3.GetFieldData(PublicConstant.TextDisplayField);
            this.is_Den_Tai_Khoan6_Data.Value = this.is_Den_Tai_Khoan6.GetFieldData(PublicConstant.TextDisplayField);
            this.is_Den_Tai_Khoan5_Data.Value = this.is_Den_Tai_Khoan5.GetFieldData(PublicConstant.TextDisplayField);
            this.is_Den_Tai_Khoan4_Data.Value = this.is_Den_Tai_Khoan4.GetFieldData(PublicConstant.TextDisplayField);
         
            
            // Building here also overwrites EZInstance.StartWorkingDate and EndWorkingDate with
            // the passed dates.
            OnMakeReport();	            
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The six Den search boxes set EmptyIsValid, but is_Tu_Tai_Khoan does
        /// not. ics_No_Co is upper-case with mask "ccc" and defaults to "000". The single
        /// DynamicFontColors entry makes text bold when its condition string, on the GRTZ credit
        /// balance and the TCD debit balance being non-zero, holds.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT12Viewer));
            PublicClass.DynamicFontColorClass field1 = new PublicClass.DynamicFontColorClass();
            this.lbe_Tu_Tai_Khoan = new RALNOBEX.Controls.LabelControl();
            this.ics_No_Co = new RALNOBEX.Controls.TextOption();
            this.itc_Ten_Tai_Khoan = new RALNOBEX.Controls.TextControl();
            this.itc_Ten_Tai_Khoan1 = new RALNOBEX.Controls.TextControl();
            this.is_Den_Tai_Khoan1 = new RALNOBEX.Controls.TextSearch();
            this.is_Tu_Tai_Khoan = new RALNOBEX.Controls.TextSearch();
            this.lbe_Den_Tai_Khoan = new RALNOBEX.Controls.LabelControl();
            this.lbe_Tu_Tai_Khoan1 = new RALNOBEX.Controls.LabelControl();
            this.lbe_No_Co = new RALNOBEX.Controls.LabelControl();
            this.id_Ngay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.lbe_Ngay_Den = new RALNOBEX.Controls.LabelControl();
            this.id_Ngay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lbe_Ngay_Tu = new RALNOBEX.Controls.LabelControl();
            this.is_Den_Tai_Khoan2_Data = new RALNOBEX.Controls.TextControl();
            this.is_Den_Tai_Khoan2 = new RALNOBEX.Controls.TextSearch();
            this.lbe_Den_Tai_Khoan2 = new RALNOBEX.Controls.LabelControl();
            this.is_Den_Tai_Khoan3_Data = new RALNOBEX.Controls.TextControl();
            this.is_Den_Tai_Khoan3 = new RALNOBEX.Controls.TextSearch();
            this.lbe_Den_Tai_Khoan3 = new RALNOBEX.Controls.LabelControl();
            this.is_Den_Tai_Khoan6_Data = new RALNOBEX.Controls.TextControl();
            this.is_Den_Tai_Khoan6 = new RALNOBEX.Controls.TextSearch();
            this.lbe_Den_Tai_Khoan6 = new RALNOBEX.Controls.LabelControl();
            this.is_Den_Tai_Khoan5_Data = new RALNOBEX.Controls.TextControl();
            this.is_Den_Tai_Khoan5 = new RALNOBEX.Controls.TextSearch();
            this.lbe_Den_Tai_Khoan5 = new RALNOBEX.Controls.LabelControl();
            this.is_Den_Tai_Khoan4_Data = new RALNOBEX.Controls.TextControl();
            this.is_Den_Tai_Khoan4 = new RALNOBEX.Controls.TextSearch();
            this.lbe_Den_Tai_Khoan4 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.is_Den_Tai_Khoan6_Data);
            this.ReportContainer.Panel1.Controls.Add(this.is_Den_Tai_Khoan6);
            this.ReportContainer.Panel1.Controls.Add(this.lbe_Den_Tai_Khoan6);
            this.ReportContainer.Panel1.Controls.Add(this.is_Den_Tai_Khoan5_Data);
            this.ReportContainer.Panel1.Controls.Add(this.is_Den_Tai_Khoan5);
            this.ReportContainer.Panel1.Controls.Add(this.lbe_Den_Tai_Khoan5);
            this.ReportContainer.Panel1.Controls.Add(this.is_Den_Tai_Khoan4_Data);
            this.ReportContainer.Panel1.Controls.Add(this.is_Den_Tai_Khoan4);
            this.ReportContainer.Panel1.Controls.Add(this.lbe_Den_Tai_Khoan4);
            this.ReportContainer.Panel1.Controls.Add(this.is_Den_Tai_Khoan3_Data);
            this.ReportContainer.Panel1.Controls.Add(this.is_Den_Tai_Khoan3);
            this.ReportContainer.Panel1.Controls.Add(this.lbe_Den_Tai_Khoan3);
            this.ReportContainer.Panel1.Controls.Add(this.is_Den_Tai_Khoan2_Data);
            this.ReportContainer.Panel1.Controls.Add(this.is_Den_Tai_Khoan2);
            this.ReportContainer.Panel1.Controls.Add(this.lbe_Den_Tai_Khoan2);
            this.ReportContainer.Panel1.Controls.Add(this.id_Ngay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lbe_Ngay_Den);
            this.ReportContainer.Panel1.Controls.Add(this.id_Ngay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lbe_Ngay_Tu);
            this.ReportContainer.Panel1.Controls.Add(this.lbe_Tu_Tai_Khoan);
            this.ReportContainer.Panel1.Controls.Add(this.ics_No_Co);
            this.ReportContainer.Panel1.Controls.Add(this.itc_Ten_Tai_Khoan1);
            this.ReportContainer.Panel1.Controls.Add(this.itc_Ten_Tai_Khoan);
            this.ReportContainer.Panel1.Controls.Add(this.is_Den_Tai_Khoan1);
            this.ReportContainer.Panel1.Controls.Add(this.is_Tu_Tai_Khoan);
            this.ReportContainer.Panel1.Controls.Add(this.lbe_Den_Tai_Khoan);
            this.ReportContainer.Panel1.Controls.Add(this.lbe_No_Co);
            this.ReportContainer.Panel1.Controls.Add(this.lbe_Tu_Tai_Khoan1);
            this.ReportContainer.SplitterDistance = 200;
            this.ReportContainer.TabIndex = 0;
            // 
            // lbe_Tu_Tai_Khoan
            // 
            this.lbe_Tu_Tai_Khoan.Font = new System.Drawing.Font("", 8.25F);
            this.lbe_Tu_Tai_Khoan.ForeColor = System.Drawing.Color.Blue;
            this.lbe_Tu_Tai_Khoan.Location = new System.Drawing.Point(151, 70);
            this.lbe_Tu_Tai_Khoan.Name = "lbe_Tu_Tai_Khoan";
            this.lbe_Tu_Tai_Khoan.Size = new System.Drawing.Size(295, 28);
            this.lbe_Tu_Tai_Khoan.TabIndex = 5;
            this.lbe_Tu_Tai_Khoan.Text = "";
            this.lbe_Tu_Tai_Khoan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbe_Tu_Tai_Khoan.TextStringID = 1440;
            // 
            // ics_No_Co
            // 
            this.ics_No_Co.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ics_No_Co.CheckTextSearched = false;
            this.ics_No_Co.Font = new System.Drawing.Font("", 8.25F);
            this.ics_No_Co.InputMask = "ccc";
            this.ics_No_Co.Location = new System.Drawing.Point(123, 74);
            this.ics_No_Co.Name = "ics_No_Co";
            this.ics_No_Co.OldValue = null;
            this.ics_No_Co.Size = new System.Drawing.Size(22, 20);
            this.ics_No_Co.TabIndex = 4;
            this.ics_No_Co.Text = "000";
            this.ics_No_Co.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ics_No_Co.Value = "000";
            // 
            // itc_Ten_Tai_Khoan
            // 
            this.itc_Ten_Tai_Khoan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itc_Ten_Tai_Khoan.BackColor = System.Drawing.SystemColors.Control;
            this.itc_Ten_Tai_Khoan.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.itc_Ten_Tai_Khoan.CheckTextSearched = false;
            this.itc_Ten_Tai_Khoan.Enabled = false;
            this.itc_Ten_Tai_Khoan.Font = new System.Drawing.Font("", 8.25F);
            this.itc_Ten_Tai_Khoan.ForeColor = System.Drawing.Color.Blue;
            this.itc_Ten_Tai_Khoan.Location = new System.Drawing.Point(221, 46);
            this.itc_Ten_Tai_Khoan.Name = "itc_Ten_Tai_Khoan";
            this.itc_Ten_Tai_Khoan.OldValue = null;
            this.itc_Ten_Tai_Khoan.Size = new System.Drawing.Size(424, 13);
            this.itc_Ten_Tai_Khoan.TabIndex = 3;
            this.itc_Ten_Tai_Khoan.Value = resources.GetObject("itc_Ten_Tai_Khoan.Value");
            // 
            // itc_Ten_Tai_Khoan1
            // 
            this.itc_Ten_Tai_Khoan1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itc_Ten_Tai_Khoan1.BackColor = System.Drawing.SystemColors.Control;
            this.itc_Ten_Tai_Khoan1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.itc_Ten_Tai_Khoan1.CheckTextSearched = false;
            this.itc_Ten_Tai_Khoan1.Enabled = false;
            this.itc_Ten_Tai_Khoan1.Font = new System.Drawing.Font("", 8.25F);
            this.itc_Ten_Tai_Khoan1.ForeColor = System.Drawing.Color.Blue;
            this.itc_Ten_Tai_Khoan1.Location = new System.Drawing.Point(221, 110);
            this.itc_Ten_Tai_Khoan1.Name = "itc_Ten_Tai_Khoan1";
            this.itc_Ten_Tai_Khoan1.OldValue = null;
            this.itc_Ten_Tai_Khoan1.Size = new System.Drawing.Size(295, 13);
            this.itc_Ten_Tai_Khoan1.TabIndex = 7;
            this.itc_Ten_Tai_Khoan1.Value = resources.GetObject("itc_Ten_Tai_Khoan1.Value");
            // 
            // is_Den_Tai_Khoan1
            // 
            this.is_Den_Tai_Khoan1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.is_Den_Tai_Khoan1.CheckTextSearched = false;
            this.is_Den_Tai_Khoan1.DisabledForeColor = System.Drawing.Color.Empty;
            this.is_Den_Tai_Khoan1.EmptyIsValid = true;
            this.is_Den_Tai_Khoan1.FieldDisplay = "fs_Account_Code";
            this.is_Den_Tai_Khoan1.FieldName = "";
            this.is_Den_Tai_Khoan1.Font = new System.Drawing.Font("", 8.25F);
            this.is_Den_Tai_Khoan1.FoundIsValid = true;
            this.is_Den_Tai_Khoan1.Location = new System.Drawing.Point(123, 106);
            this.is_Den_Tai_Khoan1.MaxLength = 32;
            this.is_Den_Tai_Khoan1.Name = "is_Den_Tai_Khoan1";
            this.is_Den_Tai_Khoan1.OldValue = null;
            this.is_Den_Tai_Khoan1.Size = new System.Drawing.Size(90, 20);
            this.is_Den_Tai_Khoan1.TabIndex = 6;
            this.is_Den_Tai_Khoan1.TableName = "EZ_ACCCHART";
            this.is_Den_Tai_Khoan1.TextDisplay = this.itc_Ten_Tai_Khoan1;
            this.is_Den_Tai_Khoan1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.is_Den_Tai_Khoan1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.is_Den_Tai_Khoan1.Value = resources.GetObject("is_Den_Tai_Khoan1.Value");
            // 
            // is_Tu_Tai_Khoan
            // 
            this.is_Tu_Tai_Khoan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.is_Tu_Tai_Khoan.CheckTextSearched = false;
            this.is_Tu_Tai_Khoan.DisabledForeColor = System.Drawing.Color.Empty;
            this.is_Tu_Tai_Khoan.FieldDisplay = "fs_Account_Code";
            this.is_Tu_Tai_Khoan.FieldName = "";
            this.is_Tu_Tai_Khoan.Font = new System.Drawing.Font("", 8.25F);
            this.is_Tu_Tai_Khoan.FoundIsValid = true;
            this.is_Tu_Tai_Khoan.Location = new System.Drawing.Point(123, 42);
            this.is_Tu_Tai_Khoan.MaxLength = 32;
            this.is_Tu_Tai_Khoan.Name = "is_Tu_Tai_Khoan";
            this.is_Tu_Tai_Khoan.OldValue = null;
            this.is_Tu_Tai_Khoan.Size = new System.Drawing.Size(90, 20);
            this.is_Tu_Tai_Khoan.TabIndex = 2;
            this.is_Tu_Tai_Khoan.TableName = "EZ_ACCCHART";
            this.is_Tu_Tai_Khoan.TextDisplay = this.itc_Ten_Tai_Khoan;
            this.is_Tu_Tai_Khoan.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.is_Tu_Tai_Khoan.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.is_Tu_Tai_Khoan.Value = resources.GetObject("is_Tu_Tai_Khoan.Value");
            // 
            // lbe_Den_Tai_Khoan
            // 
            this.lbe_Den_Tai_Khoan.Font = new System.Drawing.Font("", 8.25F);
            this.lbe_Den_Tai_Khoan.Location = new System.Drawing.Point(12, 102);
            this.lbe_Den_Tai_Khoan.Name = "lbe_Den_Tai_Khoan";
            this.lbe_Den_Tai_Khoan.Size = new System.Drawing.Size(100, 28);
            this.lbe_Den_Tai_Khoan.TabIndex = 89;
            this.lbe_Den_Tai_Khoan.Text = "Đến TK";
            this.lbe_Den_Tai_Khoan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbe_Den_Tai_Khoan.TextStringID = 957;
            // 
            // lbe_Tu_Tai_Khoan1
            // 
            this.lbe_Tu_Tai_Khoan1.Font = new System.Drawing.Font("", 8.25F);
            this.lbe_Tu_Tai_Khoan1.Location = new System.Drawing.Point(12, 38);
            this.lbe_Tu_Tai_Khoan1.Name = "lbe_Tu_Tai_Khoan1";
            this.lbe_Tu_Tai_Khoan1.Size = new System.Drawing.Size(100, 28);
            this.lbe_Tu_Tai_Khoan1.TabIndex = 87;
            this.lbe_Tu_Tai_Khoan1.Text = "Từ TK";
            this.lbe_Tu_Tai_Khoan1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbe_Tu_Tai_Khoan1.TextStringID = 416;
            // 
            // lbe_No_Co
            // 
            this.lbe_No_Co.Font = new System.Drawing.Font("", 8.25F);
            this.lbe_No_Co.Location = new System.Drawing.Point(12, 70);
            this.lbe_No_Co.Name = "lbe_No_Co";
            this.lbe_No_Co.Size = new System.Drawing.Size(100, 28);
            this.lbe_No_Co.TabIndex = 88;
            this.lbe_No_Co.Text = "No/Có";
            this.lbe_No_Co.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbe_No_Co.TextStringID = 464;
            // 
            // id_Ngay_Ct2
            // 
            this.id_Ngay_Ct2.Font = new System.Drawing.Font("", 8.25F);
            this.id_Ngay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.id_Ngay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.id_Ngay_Ct2.Mask = "00/00/0000";
            this.id_Ngay_Ct2.Name = "id_Ngay_Ct2";
            this.id_Ngay_Ct2.OldValue = null;
            this.id_Ngay_Ct2.Size = new System.Drawing.Size(90, 20);
            this.id_Ngay_Ct2.TabIndex = 1;
            this.id_Ngay_Ct2.Value = resources.GetObject("id_Ngay_Ct2.Value");
            // 
            // lbe_Ngay_Den
            // 
            this.lbe_Ngay_Den.Font = new System.Drawing.Font("", 8.25F);
            this.lbe_Ngay_Den.Location = new System.Drawing.Point(245, 6);
            this.lbe_Ngay_Den.Name = "lbe_Ngay_Den";
            this.lbe_Ngay_Den.Size = new System.Drawing.Size(100, 28);
            this.lbe_Ngay_Den.TabIndex = 97;
            this.lbe_Ngay_Den.Text = "Ngày đến";
            this.lbe_Ngay_Den.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbe_Ngay_Den.TextStringID = 272;
            // 
            // id_Ngay_Ct1
            // 
            this.id_Ngay_Ct1.Font = new System.Drawing.Font("", 8.25F);
            this.id_Ngay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.id_Ngay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.id_Ngay_Ct1.Mask = "00/00/0000";
            this.id_Ngay_Ct1.Name = "id_Ngay_Ct1";
            this.id_Ngay_Ct1.OldValue = null;
            this.id_Ngay_Ct1.Size = new System.Drawing.Size(90, 20);
            this.id_Ngay_Ct1.TabIndex = 0;
            this.id_Ngay_Ct1.Value = resources.GetObject("id_Ngay_Ct1.Value");
            // 
            // lbe_Ngay_Tu
            // 
            this.lbe_Ngay_Tu.Font = new System.Drawing.Font("", 8.25F);
            this.lbe_Ngay_Tu.Location = new System.Drawing.Point(12, 6);
            this.lbe_Ngay_Tu.Name = "lbe_Ngay_Tu";
            this.lbe_Ngay_Tu.Size = new System.Drawing.Size(100, 28);
            this.lbe_Ngay_Tu.TabIndex = 98;
            this.lbe_Ngay_Tu.Text = "Ngày từ";
            this.lbe_Ngay_Tu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbe_Ngay_Tu.TextStringID = 273;
            // 
            // is_Den_Tai_Khoan2_Data
            // 
            this.is_Den_Tai_Khoan2_Data.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.is_Den_Tai_Khoan2_Data.BackColor = System.Drawing.SystemColors.Control;
            this.is_Den_Tai_Khoan2_Data.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.is_Den_Tai_Khoan2_Data.CheckTextSearched = false;
            this.is_Den_Tai_Khoan2_Data.Enabled = false;
            this.is_Den_Tai_Khoan2_Data.Font = new System.Drawing.Font("", 8.25F);
            this.is_Den_Tai_Khoan2_Data.ForeColor = System.Drawing.Color.Blue;
            this.is_Den_Tai_Khoan2_Data.Location = new System.Drawing.Point(221, 142);
            this.is_Den_Tai_Khoan2_Data.Name = "is_Den_Tai_Khoan2_Data";
            this.is_Den_Tai_Khoan2_Data.OldValue = null;
            this.is_Den_Tai_Khoan2_Data.Size = new System.Drawing.Size(295, 13);
            this.is_Den_Tai_Khoan2_Data.TabIndex = 9;
            this.is_Den_Tai_Khoan2_Data.Value = resources.GetObject("is_Den_Tai_Khoan2_Data.Value");
            // 
            // is_Den_Tai_Khoan2
            // 
            this.is_Den_Tai_Khoan2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.is_Den_Tai_Khoan2.CheckTextSearched = false;
            this.is_Den_Tai_Khoan2.DisabledForeColor = System.Drawing.Color.Empty;
            this.is_Den_Tai_Khoan2.EmptyIsValid = true;
            this.is_Den_Tai_Khoan2.FieldDisplay = "fs_Account_Code";
            this.is_Den_Tai_Khoan2.FieldName = "";
            this.is_Den_Tai_Khoan2.Font = new System.Drawing.Font("", 8.25F);
            this.is_Den_Tai_Khoan2.FoundIsValid = true;
            this.is_Den_Tai_Khoan2.Location = new System.Drawing.Point(123, 138);
            this.is_Den_Tai_Khoan2.MaxLength = 32;
            this.is_Den_Tai_Khoan2.Name = "is_Den_Tai_Khoan2";
            this.is_Den_Tai_Khoan2.OldValue = null;
            this.is_Den_Tai_Khoan2.Size = new System.Drawing.Size(90, 20);
            this.is_Den_Tai_Khoan2.TabIndex = 8;
            this.is_Den_Tai_Khoan2.TableName = "EZ_ACCCHART";
            this.is_Den_Tai_Khoan2.TextDisplay = this.is_Den_Tai_Khoan2_Data;
            this.is_Den_Tai_Khoan2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.is_Den_Tai_Khoan2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.is_Den_Tai_Khoan2.Value = resources.GetObject("is_Den_Tai_Khoan2.Value");
            // 
            // lbe_Den_Tai_Khoan2
            // 
            this.lbe_Den_Tai_Khoan2.Font = new System.Drawing.Font("", 8.25F);
            this.lbe_Den_Tai_Khoan2.Location = new System.Drawing.Point(12, 134);
            this.lbe_Den_Tai_Khoan2.Name = "lbe_Den_Tai_Khoan2";
            this.lbe_Den_Tai_Khoan2.Size = new System.Drawing.Size(100, 28);
            this.lbe_Den_Tai_Khoan2.TabIndex = 100;
            this.lbe_Den_Tai_Khoan2.Text = "Đến TK";
            this.lbe_Den_Tai_Khoan2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbe_Den_Tai_Khoan2.TextStringID = 957;
            // 
            // is_Den_Tai_Khoan3_Data
            // 
            this.is_Den_Tai_Khoan3_Data.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.is_Den_Tai_Khoan3_Data.BackColor = System.Drawing.SystemColors.Control;
            this.is_Den_Tai_Khoan3_Data.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.is_Den_Tai_Khoan3_Data.CheckTextSearched = false;
            this.is_Den_Tai_Khoan3_Data.Enabled = false;
            this.is_Den_Tai_Khoan3_Data.Font = new System.Drawing.Font("", 8.25F);
            this.is_Den_Tai_Khoan3_Data.ForeColor = System.Drawing.Color.Blue;
            this.is_Den_Tai_Khoan3_Data.Location = new System.Drawing.Point(221, 174);
            this.is_Den_Tai_Khoan3_Data.Name = "is_Den_Tai_Khoan3_Data";
            this.is_Den_Tai_Khoan3_Data.OldValue = null;
            this.is_Den_Tai_Khoan3_Data.Size = new System.Drawing.Size(295, 13);
            this.is_Den_Tai_Khoan3_Data.TabIndex = 11;
            this.is_Den_Tai_Khoan3_Data.Value = resources.GetObject("is_Den_Tai_Khoan3_Data.Value");
            // 
            // is_Den_Tai_Khoan3
            // 
            this.is_Den_Tai_Khoan3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.is_Den_Tai_Khoan3.CheckTextSearched = false;
            this.is_Den_Tai_Khoan3.DisabledForeColor = System.Drawing.Color.Empty;
            this.is_Den_Tai_Khoan3.EmptyIsValid = true;
            this.is_Den_Tai_Khoan3.FieldDisplay = "fs_Account_Code";
            this.is_Den_Tai_Khoan3.FieldName = "";
            this.is_Den_Tai_Khoan3.Font = new System.Drawing.Font("", 8.25F);
            this.is_Den_Tai_Khoan3.FoundIsValid = true;
            this.is_Den_Tai_Khoan3.Location = new System.Drawing.Point(123, 170);
            this.is_Den_Tai_Khoan3.MaxLength = 32;
            this.is_Den_Tai_Khoan3.Name = "is_Den_Tai_Khoan3";
            this.is_Den_Tai_Khoan3.OldValue = null;
            this.is_Den_Tai_Khoan3.Size = new System.Drawing.Size(90, 20);
            this.is_Den_Tai_Khoan3.TabIndex = 10;
            this.is_Den_Tai_Khoan3.TableName = "EZ_ACCCHART";
            this.is_Den_Tai_Khoan3.TextDisplay = this.is_Den_Tai_Khoan3_Data;
            this.is_Den_Tai_Khoan3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.is_Den_Tai_Khoan3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.is_Den_Tai_Khoan3.Value = resources.GetObject("is_Den_Tai_Khoan3.Value");
            // 
            // lbe_Den_Tai_Khoan3
            // 
            this.lbe_Den_Tai_Khoan3.Font = new System.Drawing.Font("", 8.25F);
            this.lbe_Den_Tai_Khoan3.Location = new System.Drawing.Point(12, 166);
            this.lbe_Den_Tai_Khoan3.Name = "lbe_Den_Tai_Khoan3";
            this.lbe_Den_Tai_Khoan3.Size = new System.Drawing.Size(100, 28);
            this.lbe_Den_Tai_Khoan3.TabIndex = 103;
            this.lbe_Den_Tai_Khoan3.Text = "Đến TK";
            this.lbe_Den_Tai_Khoan3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbe_Den_Tai_Khoan3.TextStringID = 957;
            // 
            // is_Den_Tai_Khoan6_Data
            // 
            this.is_Den_Tai_Khoan6_Data.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.is_Den_Tai_Khoan6_Data.BackColor = System.Drawing.SystemColors.Control;
            this.is_Den_Tai_Khoan6_Data.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.is_Den_Tai_Khoan6_Data.CheckTextSearched = false;
            this.is_Den_Tai_Khoan6_Data.Enabled = false;
            this.is_Den_Tai_Khoan6_Data.Font = new System.Drawing.Font("", 8.25F);
            this.is_Den_Tai_Khoan6_Data.ForeColor = System.Drawing.Color.Blue;
            this.is_Den_Tai_Khoan6_Data.Location = new System.Drawing.Point(710, 174);
            this.is_Den_Tai_Khoan6_Data.Name = "is_Den_Tai_Khoan6_Data";
            this.is_Den_Tai_Khoan6_Data.OldValue = null;
            this.is_Den_Tai_Khoan6_Data.Size = new System.Drawing.Size(286, 13);
            this.is_Den_Tai_Khoan6_Data.TabIndex = 17;
            this.is_Den_Tai_Khoan6_Data.Value = resources.GetObject("is_Den_Tai_Khoan6_Data.Value");
            // 
            // is_Den_Tai_Khoan6
            // 
            this.is_Den_Tai_Khoan6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.is_Den_Tai_Khoan6.CheckTextSearched = false;
            this.is_Den_Tai_Khoan6.DisabledForeColor = System.Drawing.Color.Empty;
            this.is_Den_Tai_Khoan6.EmptyIsValid = true;
            this.is_Den_Tai_Khoan6.FieldDisplay = "fs_Account_Code";
            this.is_Den_Tai_Khoan6.FieldName = "";
            this.is_Den_Tai_Khoan6.Font = new System.Drawing.Font("", 8.25F);
            this.is_Den_Tai_Khoan6.FoundIsValid = true;
            this.is_Den_Tai_Khoan6.Location = new System.Drawing.Point(614, 170);
            this.is_Den_Tai_Khoan6.MaxLength = 32;
            this.is_Den_Tai_Khoan6.Name = "is_Den_Tai_Khoan6";
            this.is_Den_Tai_Khoan6.OldValue = null;
            this.is_Den_Tai_Khoan6.Size = new System.Drawing.Size(90, 20);
            this.is_Den_Tai_Khoan6.TabIndex = 16;
            this.is_Den_Tai_Khoan6.TableName = "EZ_ACCCHART";
            this.is_Den_Tai_Khoan6.TextDisplay = this.is_Den_Tai_Khoan6_Data;
            this.is_Den_Tai_Khoan6.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.is_Den_Tai_Khoan6.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.is_Den_Tai_Khoan6.Value = resources.GetObject("is_Den_Tai_Khoan6.Value");
            // 
            // lbe_Den_Tai_Khoan6
            // 
            this.lbe_Den_Tai_Khoan6.Font = new System.Drawing.Font("", 8.25F);
            this.lbe_Den_Tai_Khoan6.Location = new System.Drawing.Point(508, 166);
            this.lbe_Den_Tai_Khoan6.Name = "lbe_Den_Tai_Khoan6";
            this.lbe_Den_Tai_Khoan6.Size = new System.Drawing.Size(100, 28);
            this.lbe_Den_Tai_Khoan6.TabIndex = 112;
            this.lbe_Den_Tai_Khoan6.Text = "Đến TK";
            this.lbe_Den_Tai_Khoan6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbe_Den_Tai_Khoan6.TextStringID = 957;
            // 
            // is_Den_Tai_Khoan5_Data
            // 
            this.is_Den_Tai_Khoan5_Data.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.is_Den_Tai_Khoan5_Data.BackColor = System.Drawing.SystemColors.Control;
            this.is_Den_Tai_Khoan5_Data.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.is_Den_Tai_Khoan5_Data.CheckTextSearched = false;
            this.is_Den_Tai_Khoan5_Data.Enabled = false;
            this.is_Den_Tai_Khoan5_Data.Font = new System.Drawing.Font("", 8.25F);
            this.is_Den_Tai_Khoan5_Data.ForeColor = System.Drawing.Color.Blue;
            this.is_Den_Tai_Khoan5_Data.Location = new System.Drawing.Point(710, 142);
            this.is_Den_Tai_Khoan5_Data.Name = "is_Den_Tai_Khoan5_Data";
            this.is_Den_Tai_Khoan5_Data.OldValue = null;
            this.is_Den_Tai_Khoan5_Data.Size = new System.Drawing.Size(286, 13);
            this.is_Den_Tai_Khoan5_Data.TabIndex = 15;
            this.is_Den_Tai_Khoan5_Data.Value = resources.GetObject("is_Den_Tai_Khoan5_Data.Value");
            // 
            // is_Den_Tai_Khoan5
            // 
            this.is_Den_Tai_Khoan5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.is_Den_Tai_Khoan5.CheckTextSearched = false;
            this.is_Den_Tai_Khoan5.DisabledForeColor = System.Drawing.Color.Empty;
            this.is_Den_Tai_Khoan5.EmptyIsValid = true;
            this.is_Den_Tai_Khoan5.FieldDisplay = "fs_Account_Code";
            this.is_Den_Tai_Khoan5.FieldName = "";
            this.is_Den_Tai_Khoan5.Font = new System.Drawing.Font("", 8.25F);
            this.is_Den_Tai_Khoan5.FoundIsValid = true;
            this.is_Den_Tai_Khoan5.Location = new System.Drawing.Point(614, 138);
            this.is_Den_Tai_Khoan5.MaxLength = 32;
            this.is_Den_Tai_Khoan5.Name = "is_Den_Tai_Khoan5";
            this.is_Den_Tai_Khoan5.OldValue = null;
            this.is_Den_Tai_Khoan5.Size = new System.Drawing.Size(90, 20);
            this.is_Den_Tai_Khoan5.TabIndex = 14;
            this.is_Den_Tai_Khoan5.TableName = "EZ_ACCCHART";
            this.is_Den_Tai_Khoan5.TextDisplay = this.is_Den_Tai_Khoan5_Data;
            this.is_Den_Tai_Khoan5.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.is_Den_Tai_Khoan5.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.is_Den_Tai_Khoan5.Value = resources.GetObject("is_Den_Tai_Khoan5.Value");
            // 
            // lbe_Den_Tai_Khoan5
            // 
            this.lbe_Den_Tai_Khoan5.Font = new System.Drawing.Font("", 8.25F);
            this.lbe_Den_Tai_Khoan5.Location = new System.Drawing.Point(508, 134);
            this.lbe_Den_Tai_Khoan5.Name = "lbe_Den_Tai_Khoan5";
            this.lbe_Den_Tai_Khoan5.Size = new System.Drawing.Size(100, 28);
            this.lbe_Den_Tai_Khoan5.TabIndex = 109;
            this.lbe_Den_Tai_Khoan5.Text = "Đến TK";
            this.lbe_Den_Tai_Khoan5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbe_Den_Tai_Khoan5.TextStringID = 957;
            // 
            // is_Den_Tai_Khoan4_Data
            // 
            this.is_Den_Tai_Khoan4_Data.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.is_Den_Tai_Khoan4_Data.BackColor = System.Drawing.SystemColors.Control;
            this.is_Den_Tai_Khoan4_Data.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.is_Den_Tai_Khoan4_Data.CheckTextSearched = false;
            this.is_Den_Tai_Khoan4_Data.Enabled = false;
            this.is_Den_Tai_Khoan4_Data.Font = new System.Drawing.Font("", 8.25F);
            this.is_Den_Tai_Khoan4_Data.ForeColor = System.Drawing.Color.Blue;
            this.is_Den_Tai_Khoan4_Data.Location = new System.Drawing.Point(710, 110);
            this.is_Den_Tai_Khoan4_Data.Name = "is_Den_Tai_Khoan4_Data";
            this.is_Den_Tai_Khoan4_Data.OldValue = null;
            this.is_Den_Tai_Khoan4_Data.Size = new System.Drawing.Size(286, 13);
            this.is_Den_Tai_Khoan4_Data.TabIndex = 13;
            this.is_Den_Tai_Khoan4_Data.Value = resources.GetObject("is_Den_Tai_Khoan4_Data.Value");
            // 
            // is_Den_Tai_Khoan4
            // 
            this.is_Den_Tai_Khoan4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.is_Den_Tai_Khoan4.CheckTextSearched = false;
            this.is_Den_Tai_Khoan4.DisabledForeColor = System.Drawing.Color.Empty;
            this.is_Den_Tai_Khoan4.EmptyIsValid = true;
            this.is_Den_Tai_Khoan4.FieldDisplay = "fs_Account_Code";
            this.is_Den_Tai_Khoan4.FieldName = "";
            this.is_Den_Tai_Khoan4.Font = new System.Drawing.Font("", 8.25F);
            this.is_Den_Tai_Khoan4.FoundIsValid = true;
            this.is_Den_Tai_Khoan4.Location = new System.Drawing.Point(614, 106);
            this.is_Den_Tai_Khoan4.MaxLength = 32;
            this.is_Den_Tai_Khoan4.Name = "is_Den_Tai_Khoan4";
            this.is_Den_Tai_Khoan4.OldValue = null;
            this.is_Den_Tai_Khoan4.Size = new System.Drawing.Size(90, 20);
            this.is_Den_Tai_Khoan4.TabIndex = 12;
            this.is_Den_Tai_Khoan4.TableName = "EZ_ACCCHART";
            this.is_Den_Tai_Khoan4.TextDisplay = this.is_Den_Tai_Khoan4_Data;
            this.is_Den_Tai_Khoan4.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.is_Den_Tai_Khoan4.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.is_Den_Tai_Khoan4.Value = resources.GetObject("is_Den_Tai_Khoan4.Value");
            // 
            // lbe_Den_Tai_Khoan4
            // 
            this.lbe_Den_Tai_Khoan4.Font = new System.Drawing.Font("", 8.25F);
            this.lbe_Den_Tai_Khoan4.Location = new System.Drawing.Point(508, 102);
            this.lbe_Den_Tai_Khoan4.Name = "lbe_Den_Tai_Khoan4";
            this.lbe_Den_Tai_Khoan4.Size = new System.Drawing.Size(100, 28);
            this.lbe_Den_Tai_Khoan4.TabIndex = 106;
            this.lbe_Den_Tai_Khoan4.Text = "Đến TK";
            this.lbe_Den_Tai_Khoan4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbe_Den_Tai_Khoan4.TextStringID = 957;
            // 
            // FormKCT12Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            field1.DynamicBackColor = System.Drawing.Color.White;
            field1.DynamicFontColor = System.Drawing.Color.Black;
            field1.DynamicFontColorCondition = "AccountCode_GRTZ_fs_Balance_LC_Of_Credit <> 0 or AccountCode_TCD_fs_Balance_LC_Of_Debit" +
    " <> 0";
            field1.DynamicFontStyle = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(field1);
            this.Name = "FormKCT12Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #region RALNOBEX Configuring Code

        /// <summary>
        /// Clears DynamicLanguageColumns before adding, so repeated calls do not pile up entries.
        /// The local language is paired with ColumnDebit and the foreign language with
        /// ColumnCredit.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, PublicConstant.ColumnDebit));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, PublicConstant.ColumnCredit));

            // Each row is {column key, header text, width or sort constant, numeric format or
            // null}. The rows at zero-based positions 6 to 11 have placeholder headers ending in
            // the accountCode_ constants. OnMakeReport overwrites headers by the same index
            // positions, 6 to 11, so reordering these rows changes which column gets which account
            // value.
            LocalColNames = new object[][]{
				// HEADER TEXT 1
				// ---------------------------------
				
					new object[]{PublicConstant.ColumnName, EZInstance.GetTextString(496, true), PublicConstant.ColumnWidthDate, null} //1
				,	new object[]{PublicConstant.ColumnCode,  EZInstance.GetTextString(495, false) + PublicConstant.ColumnHeadTwoSpace + EZInstance.GetTextString(284, true), PublicConstant.ColumnWidthDate, null} //2
				,	new object[]{PublicConstant.ColumnText, EZInstance.GetTextString(495, false) + PublicConstant.ColumnHeadTwoSpace + EZInstance.GetTextString(270, true), PublicConstant.ColumnWidthText, null} //3
				,	new object[]{PublicConstant.ColumnDebit, EZInstance.GetTextString(345, false) + PublicConstant.ColumnHeadTwoSpace + EZInstance.GetTextString(622, true), PublicConstant.ColumnWidthText, null} //4
				,	new object[]{PublicConstant.ColumnCredit, EZInstance.GetTextString(345, false) + PublicConstant.ColumnHeadTwoSpace + EZInstance.GetTextString(623, true), PublicConstant.ColumnWidthText, null} //5
				,	new object[]{PublicConstant.ColumnBalanceBeginOfDebit, EZInstance.GetTextString(536, false) + PublicConstant.ColumnHeadTwoSpace + EZInstance.GetTextString(447, true), PublicConstant.ColumnHeadSortAscending, EZInstance.TextNumericFormat.LocalAmount}
				,	new object[]{PublicConstant.ColumnBalanceBeginOfCredit, EZInstance.GetTextString(536, false) + PublicConstant.ColumnHeadTwoSpace + EZInstance.GetTextString(416, false) + PublicConstant.ColumnHeadSpace + PublicConstant.accountCode_TCD, PublicConstant.ColumnHeadSortAscending, EZInstance.TextNumericFormat.LocalAmount}
				,	new object[]{PublicConstant.ColumnOccurredDebit, EZInstance.GetTextString(536, false) + PublicConstant.ColumnHeadTwoSpace + EZInstance.GetTextString(416, false) + PublicConstant.ColumnHeadSpace + PublicConstant.accountCode_HCD, PublicConstant.ColumnHeadSortAscending, EZInstance.TextNumericFormat.LocalAmount}
				,	new object[]{PublicConstant.ColumnOccurredCredit, EZInstance.GetTextString(536, false) + PublicConstant.ColumnHeadTwoSpace + EZInstance.GetTextString(416, false) + PublicConstant.ColumnHeadSpace + PublicConstant.accountCode_HCC, PublicConstant.ColumnHeadSortAscending, EZInstance.TextNumericFormat.LocalAmount}
				,	new object[]{PublicConstant.ColumnBalanceEndOfDebit, EZInstance.GetTextString(536, false) + PublicConstant.ColumnHeadTwoSpace + EZInstance.GetTextString(416, false) + PublicConstant.ColumnHeadSpace + PublicConstant.accountCode_CKD, PublicConstant.ColumnHeadSortAscending, EZInstance.TextNumericFormat.LocalAmount}
				,	new object[]{PublicConstant.ColumnBalanceEndOfCredit, EZInstance.GetTextString(536, false) + PublicConstant.ColumnHeadTwoSpace + EZInstance.GetTextString(416, false) + PublicConstant.ColumnHeadSpace + PublicConstant.accountCode_CKC, PublicConstant.ColumnHeadSortAscending, EZInstance.TextNumericFormat.LocalAmount}
				,	new object[]{PublicConstant.ColumnBalance, EZInstance.GetTextString(536, false) + PublicConstant.ColumnHeadTwoSpace + EZInstance.GetTextString(416, false) + PublicConstant.ColumnHeadSpace + PublicConstant.accountCode_TCC, PublicConstant.ColumnHeadSortAscending, EZInstance.TextNumericFormat.LocalAmount}
				,	new object[]{PublicConstant.accountCode_GRTZ, EZInstance.GetTextString(424, false) + PublicConstant.ColumnHeadTwoSpace + EZInstance.GetTextString(416, true), PublicConstant.ColumnWidthText, null}
				,	new object[]{PublicConstant.accountCode_GRTZ_Balance_LC_Of_Credit, EZInstance.GetTextString(424, false) + PublicConstant.ColumnHeadTwoSpace + EZInstance.GetTextString(536, true), PublicConstant.ColumnHeadSortAscending, EZInstance.TextNumericFormat.LocalAmount}
			};

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Both casts need a boxed DateTime. A null or DBNull value throws here, before any
            // data is loaded. The values become the working dates that the default constructor
            // reads.
            EZInstance.StartWorkingDate = (DateTime)this.id_Ngay_Ct1.Value;
            EZInstance.EndWorkingDate = (DateTime)this.id_Ngay_Ct2.Value;

            // Built once per report and stored in DateTimeString for OnSendParameters. It reads:
            // text 273, start date, text 1322, end date, joined by VietNameseSpacer.
            DateTimeString = EZInstance.GetReportString(273) + PublicConstant.VietNameseSpacer + string.Format(PublicConstant.LocalDateShortString, this.id_Ngay_Ct1.Value) + PublicConstant.VietNameseSpacer + EZInstance.GetReportString(1322) + PublicConstant.VietNameseSpacer + string.Format(PublicConstant.LocalDateShortString, this.id_Ngay_Ct2.Value);

            // Locals are needed because ref arguments must be variables. Note the shift:
            // is_Den_Tai_Khoan1 feeds IsTK, and is_Den_Tai_Khoan2 to is_Den_Tai_Khoan6 feed
            // IsTKDu1 to IsTKDu5.
            object IsTK = this.is_Den_Tai_Khoan1.Value;
            object IsTKDu1 = this.is_Den_Tai_Khoan2.Value;
            object IsTKDu2 = this.is_Den_Tai_Khoan3.Value;
            object IsTKDu3 = this.is_Den_Tai_Khoan4.Value;
            object IsTKDu4 = this.is_Den_Tai_Khoan5.Value;
            object IsTKDu5 = this.is_Den_Tai_Khoan6.Value;
           


            // The returned table becomes LocalTable. The six ref locals hold whatever KCT12_Get
            // left in them, which may differ from what the user typed.
            NorvaVel.ReportDataAccess reportAccessProvider = new NorvaVel.ReportDataAccess();
            LocalTable = reportAccessProvider.KCT12_Get(EZInstance.Subsidiaries, id_Ngay_Ct1.Value,
                id_Ngay_Ct2.Value, is_Tu_Tai_Khoan.Value, ics_No_Co.Value, ref IsTK, ref IsTKDu1,
                ref IsTKDu2, ref IsTKDu3, ref IsTKDu4, ref IsTKDu5, EZInstance.DefLanguage);

            // Kept in fields because OnSendParameters runs separately and has no access to these
            // locals.
            IsTK_Data = IsTK;
            IsTKDu1_Data = IsTKDu1;
            IsTKDu2_Data = IsTKDu2;
            IsTKDu3_Data = IsTKDu3;
            IsTKDu4_Data = IsTKDu4;
            IsTKDu5_Data = IsTKDu5;
           
            
           
            // Each header is text 536, ColumnHeadTwoSpace, text 416, ColumnHeadTwoSpace, and then
            // the returned value. A DBNull or null value adds no text, so the header ends with the
            // separator.
            DataGridBrowser.Columns[6].HeaderText = EZInstance.GetTextString(536, false) + PublicConstant.ColumnHeadTwoSpace + EZInstance.GetTextString(416, false) + PublicConstant.ColumnHeadTwoSpace + this.IsTK_Data;
            DataGridBrowser.Columns[7].HeaderText = EZInstance.GetTextString(536, false) + PublicConstant.ColumnHeadTwoSpace + EZInstance.GetTextString(416, false) + PublicConstant.ColumnHeadTwoSpace + this.IsTKDu1_Data;
            DataGridBrowser.Columns[8].HeaderText = EZInstance.GetTextString(536, false) + PublicConstant.ColumnHeadTwoSpace + EZInstance.GetTextString(416, false) + PublicConstant.ColumnHeadTwoSpace + this.IsTKDu2_Data;
            DataGridBrowser.Columns[9].HeaderText = EZInstance.GetTextString(536, false) + PublicConstant.ColumnHeadTwoSpace + EZInstance.GetTextString(416, false) + PublicConstant.ColumnHeadTwoSpace + this.IsTKDu3_Data;
            DataGridBrowser.Columns[10].HeaderText = EZInstance.GetTextString(536, false) + PublicConstant.ColumnHeadTwoSpace + EZInstance.GetTextString(416, false) + PublicConstant.ColumnHeadTwoSpace + this.IsTKDu4_Data;
            DataGridBrowser.Columns[11].HeaderText = EZInstance.GetTextString(536, false) + PublicConstant.ColumnHeadTwoSpace + EZInstance.GetTextString(416, false) + PublicConstant.ColumnHeadTwoSpace + this.IsTKDu5_Data;
            
            // The base call comes last, after LocalTable and the six headers are set.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // All values sent here were fixed by the last OnMakeReport call, not read again from
            // the dates.
            StimulReport["txtDateTime"] = this.DateTimeString;

            // DBNull.ToString() is empty, so an empty account box sends string.Empty. Value must
            // not be null, or the ToString call throws.
            if (string.IsNullOrEmpty(this.is_Tu_Tai_Khoan.Value.ToString()))
            {
                StimulReport["txtAccountCode"] = string.Empty;
            }
            else
            {
                StimulReport["txtAccountCode"] = this.is_Tu_Tai_Khoan.Value;
            }

            StimulReport["txtDebitCredit"] = this.ics_No_Co.Value;
            // The six stored values map in order to the No/Co Local/Foreign parameter names, from
            // IsTK_Data to txtAccountDueNoLocal through IsTKDu5_Data to txtAccountDueCoForeign.
            StimulReport["txtAccountDueNoLocal"] = this.IsTK_Data;
            StimulReport["txtAccountDueNoForeign"] = this.IsTKDu1_Data;
            StimulReport["txtAccountDueNo3Local"] = this.IsTKDu2_Data;
            StimulReport["txtAccountDueNo3Foreign"] = this.IsTKDu3_Data;
            StimulReport["txtAccountDueCoLocal"] = this.IsTKDu4_Data;
            StimulReport["txtAccountDueCoForeign"] = this.IsTKDu5_Data;
        }
        #endregion
    }
}
