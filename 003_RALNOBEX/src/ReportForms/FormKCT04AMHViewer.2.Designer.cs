namespace RALNOBEX.ReportForms
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using static RALNOBEX.PublicClass;
    
    public class FormKCT04AMHViewer: RALNOBEX.Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        
        private RALNOBEX.Controls.TextControl tctl_Fsp_Nm;
        private RALNOBEX.Controls.TextSearch tsch_Acc;
        private RALNOBEX.Controls.LabelControl lctl_Acc;
        private RALNOBEX.Controls.TextControl tctl_Dtp_Nm;
        private RALNOBEX.Controls.TextControl tctl_Itm_Nm;
        private RALNOBEX.Controls.TextSearch tsch_Itm_Cd;
        private RALNOBEX.Controls.LabelControl lctl_Itm_Cd;
        private RALNOBEX.Controls.TextSearch tsch_Dtp_Cd;
        private RALNOBEX.Controls.LabelControl lctl_Dtp_Cd;
        private RALNOBEX.Controls.TextDate tdtm_Paper_Dt2;
        private RALNOBEX.Controls.LabelControl lctl_Paper_Dt2;
        private RALNOBEX.Controls.TextDate tdtm_Paper_Dt1;
        private RALNOBEX.Controls.LabelControl lctl_Paper_Dt1;
        private RALNOBEX.Controls.TextControl tctl_Dpt_Nm;
        private RALNOBEX.Controls.TextControl tctl_Fsp_Nm2;
        private RALNOBEX.Controls.TextSearch tsch_Dpt_Cd;
        private RALNOBEX.Controls.LabelControl lctl_Dpt_Cd;
        private RALNOBEX.Controls.TextSearch tsch_Fsp_Cd;
        private RALNOBEX.Controls.LabelControl lctl_Fsp_Cd;
        private RALNOBEX.Controls.LabelControl lctl_Dr_Cr;
        private RALNOBEX.Controls.TextOption topt_Crr;
        private RALNOBEX.Controls.LabelControl lctl_Nm_Cur;

        public FormKCT04AMHViewer()
        {
            InitializeComponent();
            tsch_Dpt_Cd.Value = string.Empty;
            tctl_Dpt_Nm.Value = tsch_Dpt_Cd.GetFieldData("Pdp_Cd");
            tdtm_Paper_Dt1.Value = EZInstance.StartWorkingDate;
            tdtm_Paper_Dt2.Value = EZInstance.EndWorkingDate;
        }

        public FormKCT04AMHViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            InitializeComponent();
            CurrencyIndex = pi_Loai_Tte;
            tdtm_Paper_Dt1.Value = pd_Ngay_Ct1;
            tdtm_Paper_Dt2.Value = pd_Ngay_Ct2;
            tsch_Dpt_Cd.Value = ps_Tk;
            tsch_Fsp_Cd.Value = ps_Ma_Bp;
            tsch_Acc.Value = ps_Ma_Hd;
            tsch_Dtp_Cd.Value = ps_Ma_Nh_Dt;
            tsch_Itm_Cd.Value = ps_Ma_Dt;
            tctl_Dpt_Nm.Value = tsch_Dpt_Cd.GetFieldData("Pdp_Cd");
            tctl_Fsp_Nm.Value = tsch_Fsp_Cd.GetFieldData("Fsp_Cd");
            tctl_Fsp_Nm2.Value = tsch_Acc.GetFieldData("Fsp_Cd2");
            tctl_Dtp_Nm.Value = tsch_Dtp_Cd.GetFieldData("Dtp_Cd");
            tctl_Itm_Nm.Value = tsch_Itm_Cd.GetFieldData("Itm_Cd");
            OnMakeReport();
        }

        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Column4"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Column5"));

            LocalColNames = new object[][]
            {
                new object[] { "Column1", EZInstance.GetTextString(496, true), "TypeA", null },
                new object[] { "Column2", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true), "TypeA", null },
                new object[] { "Column3", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true), "TypeB", null },
                new object[] { "Column4", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true), "TypeB", null },
                new object[] { "Column5", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true), "TypeB", null },
                new object[] { "Column6", EZInstance.GetTextString(1325, true), "TypeB", null },
                new object[] { "Column7", EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(638, true), "TypeC", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Column8", EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(639, true), "TypeC", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Column11", EZInstance.GetTextString(325, true), "TypeB", null }
            };

            ForeignColNames = new object[][]
            {
                new object[] { "Column1", EZInstance.GetTextString(496, true), "TypeA", null },
                new object[] { "Column2", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true), "TypeA", null },
                new object[] { "Column3", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true), "TypeB", null },
                new object[] { "Column4", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true), "TypeB", null },
                new object[] { "Column5", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true), "TypeB", null },
                new object[] { "Column6", EZInstance.GetTextString(1325, true), "TypeB", null },
                new object[] { "Column9", EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(638, true), "TypeC", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "Column10", EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(639, true), "TypeC", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "Column11", EZInstance.GetTextString(325, true), "TypeB", null }
            };

            BothCurrColNames = new object[][]
            {
                new object[] { "Column1", EZInstance.GetTextString(496, true), "TypeA", null },
                new object[] { "Column2", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true), "TypeA", null },
                new object[] { "Column3", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true), "TypeB", null },
                new object[] { "Column4", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true), "TypeB", null },
                new object[] { "Column5", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true), "TypeB", null },
                new object[] { "Column6", EZInstance.GetTextString(1325, true), "TypeB", null },
                new object[] { "Column7", string.Concat(EZInstance.GetTextString(464, false), " ", EZInstance.DefaultCurrency, " ", EZInstance.GetTextString(638, true)), "TypeC", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Column8", string.Concat(EZInstance.GetTextString(464, false), " ", EZInstance.DefaultCurrency, " ", EZInstance.GetTextString(639, true)), "TypeC", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Column9", string.Concat(EZInstance.GetTextString(464, false), " ", EZInstance.GetTextString(320, false), " ", EZInstance.GetTextString(638, true)), "TypeC", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "Column10", string.Concat(EZInstance.GetTextString(464, false), " ", EZInstance.GetTextString(320, false), " ", EZInstance.GetTextString(639, true)), "TypeC", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "Column11", EZInstance.GetTextString(325, true), "TypeB", null }
            };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            if (!(tdtm_Paper_Dt1.Value is DateTime) || !(tdtm_Paper_Dt2.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)tdtm_Paper_Dt1.Value;
            EZInstance.EndWorkingDate = (DateTime)tdtm_Paper_Dt2.Value;
            DateTimeString = string.Concat(
                EZInstance.GetReportString(273), " ",
                string.Format("{0:dd/MM/yyyy}", tdtm_Paper_Dt1.Value), " ",
                EZInstance.GetReportString(1322), " ",
                string.Format("{0:dd/MM/yyyy}", tdtm_Paper_Dt2.Value));
            NorvaVel.ReportDataAccess reportDataAccess = new NorvaVel.ReportDataAccess();
            LocalTable = reportDataAccess.KCT04A_Get(EZInstance.Subsidiaries, tdtm_Paper_Dt1.Value, tdtm_Paper_Dt2.Value, tsch_Dpt_Cd.Value, tsch_Fsp_Cd.Value, tsch_Acc.Value, tsch_Dtp_Cd.Value, tsch_Itm_Cd.Value, topt_Crr.Value, EZInstance.DefLanguage, CurrencyIndex);
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["Par_DateTime"] = DateTimeString;

            if (string.IsNullOrEmpty(tsch_Dpt_Cd.Value.ToString()))
                StimulReport["Par_Filter1"] = string.Empty;
            else
                StimulReport["Par_Filter1"] = string.Concat(EZInstance.GetReportString(416), ": ", EZInstance.MergeReportString(tctl_Dpt_Nm.Value, tsch_Dpt_Cd.GetFieldData("Name_Foreign1")), " (", tsch_Dpt_Cd.Value, ")");

            if (string.IsNullOrEmpty(tsch_Fsp_Cd.Value.ToString()))
                StimulReport["Par_Filter2"] = string.Empty;
            else
                StimulReport["Par_Filter2"] = string.Concat(EZInstance.GetReportString(323), ": ", EZInstance.MergeReportString(tctl_Fsp_Nm.Value, tsch_Fsp_Cd.GetFieldData("Name_Foreign2")), " (", tsch_Fsp_Cd.Value, ")");

            if (string.IsNullOrEmpty(tsch_Acc.Value.ToString()))
                StimulReport["Par_Filter3"] = string.Empty;
            else
                StimulReport["Par_Filter3"] = string.Concat(EZInstance.GetReportString(324), ": ", EZInstance.MergeReportString(tctl_Fsp_Nm2.Value, tsch_Acc.GetFieldData("Name_Foreign3")), " (", tsch_Acc.Value, ")");

            if (string.IsNullOrEmpty(tsch_Dtp_Cd.Value.ToString()))
                StimulReport["Par_Filter4"] = string.Empty;
            else
                StimulReport["Par_Filter4"] = string.Concat(EZInstance.GetReportString(1040), ": ", EZInstance.MergeReportString(tctl_Dtp_Nm.Value, tsch_Dtp_Cd.GetFieldData("Name_Foreign4")), " (", tsch_Dtp_Cd.Value, ")");

            if (string.IsNullOrEmpty(tsch_Itm_Cd.Value.ToString()))
                StimulReport["Par_Filter5"] = string.Empty;
            else
                StimulReport["Par_Filter5"] = string.Concat(EZInstance.GetReportString(325), ": ", EZInstance.MergeReportString(tctl_Itm_Nm.Value, tsch_Itm_Cd.GetFieldData("Name_Foreign5")), " (", tsch_Itm_Cd.Value, ")");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

         private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT04AMHViewer));
			DynamicFontColorClass DynamicColor0 = new DynamicFontColorClass();
            this.tctl_Fsp_Nm = new RALNOBEX.Controls.TextControl();
            this.tsch_Acc = new RALNOBEX.Controls.TextSearch();
            this.lctl_Acc = new RALNOBEX.Controls.LabelControl();
            this.tctl_Dtp_Nm = new RALNOBEX.Controls.TextControl();
            this.tsch_Itm_Cd = new RALNOBEX.Controls.TextSearch();
            this.lctl_Itm_Cd = new RALNOBEX.Controls.LabelControl();
            this.lctl_Dtp_Cd = new RALNOBEX.Controls.LabelControl();
            this.tsch_Dtp_Cd = new RALNOBEX.Controls.TextSearch();
            this.tctl_Itm_Nm = new RALNOBEX.Controls.TextControl();
            this.tdtm_Paper_Dt2 = new RALNOBEX.Controls.TextDate();
            this.lctl_Paper_Dt2 = new RALNOBEX.Controls.LabelControl();
            this.tdtm_Paper_Dt1 = new RALNOBEX.Controls.TextDate();
            this.lctl_Paper_Dt1 = new RALNOBEX.Controls.LabelControl();
            this.tctl_Dpt_Nm = new RALNOBEX.Controls.TextControl();
            this.tctl_Fsp_Nm2 = new RALNOBEX.Controls.TextControl();
            this.tsch_Dpt_Cd = new RALNOBEX.Controls.TextSearch();
            this.lctl_Dpt_Cd = new RALNOBEX.Controls.LabelControl();
            this.tsch_Fsp_Cd = new RALNOBEX.Controls.TextSearch();
            this.lctl_Fsp_Cd = new RALNOBEX.Controls.LabelControl();
            this.lctl_Dr_Cr = new RALNOBEX.Controls.LabelControl();
            this.topt_Crr = new RALNOBEX.Controls.TextOption();
            this.lctl_Nm_Cur = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lctl_Dr_Cr);
            this.ReportContainer.Panel1.Controls.Add(this.tctl_Fsp_Nm);
            this.ReportContainer.Panel1.Controls.Add(this.topt_Crr);
            this.ReportContainer.Panel1.Controls.Add(this.lctl_Nm_Cur);
            this.ReportContainer.Panel1.Controls.Add(this.tctl_Fsp_Nm2);
            this.ReportContainer.Panel1.Controls.Add(this.tsch_Fsp_Cd);
            this.ReportContainer.Panel1.Controls.Add(this.lctl_Fsp_Cd);
            this.ReportContainer.Panel1.Controls.Add(this.tsch_Acc);
            this.ReportContainer.Panel1.Controls.Add(this.lctl_Acc);
            this.ReportContainer.Panel1.Controls.Add(this.tdtm_Paper_Dt2);
            this.ReportContainer.Panel1.Controls.Add(this.lctl_Paper_Dt2);
            this.ReportContainer.Panel1.Controls.Add(this.tdtm_Paper_Dt1);
            this.ReportContainer.Panel1.Controls.Add(this.lctl_Paper_Dt1);
            this.ReportContainer.Panel1.Controls.Add(this.tctl_Dtp_Nm);
            this.ReportContainer.Panel1.Controls.Add(this.tctl_Itm_Nm);
            this.ReportContainer.Panel1.Controls.Add(this.tsch_Dtp_Cd);
            this.ReportContainer.Panel1.Controls.Add(this.lctl_Dtp_Cd);
            this.ReportContainer.Panel1.Controls.Add(this.tsch_Itm_Cd);
            this.ReportContainer.Panel1.Controls.Add(this.lctl_Itm_Cd);
            this.ReportContainer.Panel1.Controls.Add(this.tctl_Dpt_Nm);
            this.ReportContainer.Panel1.Controls.Add(this.tsch_Dpt_Cd);
            this.ReportContainer.Panel1.Controls.Add(this.lctl_Dpt_Cd);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // tctl_Itm_Nm
            // 
            this.tctl_Itm_Nm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tctl_Itm_Nm.BackColor = System.Drawing.SystemColors.Control;
            this.tctl_Itm_Nm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tctl_Itm_Nm.CheckTextSearched = false;
            this.tctl_Itm_Nm.Enabled = false;
            this.tctl_Itm_Nm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tctl_Itm_Nm.ForeColor = System.Drawing.Color.Blue;
            this.tctl_Itm_Nm.Location = new System.Drawing.Point(229, 174);
            this.tctl_Itm_Nm.Name = "tctl_Itm_Nm";
            this.tctl_Itm_Nm.OldValue = null;
            this.tctl_Itm_Nm.Size = new System.Drawing.Size(458, 13);
            this.tctl_Itm_Nm.TabIndex = 3;
            this.tctl_Itm_Nm.Value = resources.GetObject("tctl_Itm_Nm.Value");
            // 
            // tsch_Itm_Cd
            // 
            this.tsch_Itm_Cd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsch_Itm_Cd.CheckTextSearched = false;
            this.tsch_Itm_Cd.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsch_Itm_Cd.EmptyIsValid = true;
            this.tsch_Itm_Cd.FieldDisplay = "Itm_Cd";
            this.tsch_Itm_Cd.FieldName = string.Empty;
            this.tsch_Itm_Cd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tsch_Itm_Cd.FoundIsValid = true;
            this.tsch_Itm_Cd.Location = new System.Drawing.Point(123, 170);
            this.tsch_Itm_Cd.MaxLength = 32;
            this.tsch_Itm_Cd.Name = "tsch_Itm_Cd";
            this.tsch_Itm_Cd.OldValue = null;
            this.tsch_Itm_Cd.Size = new System.Drawing.Size(100, 20);
            this.tsch_Itm_Cd.TabIndex = 7;
            this.tsch_Itm_Cd.TableName = "Ccount";
            this.tsch_Itm_Cd.TextDisplay = this.tctl_Itm_Nm;
            this.tsch_Itm_Cd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsch_Itm_Cd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsch_Itm_Cd.Value = resources.GetObject("tsch_Itm_Cd.Value");
            // 
            // lctl_Itm_Cd
            // 
            this.lctl_Itm_Cd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lctl_Itm_Cd.Location = new System.Drawing.Point(13, 166);
            this.lctl_Itm_Cd.Name = "lctl_Itm_Cd";
            this.lctl_Itm_Cd.Size = new System.Drawing.Size(100, 28);
            this.lctl_Itm_Cd.TabIndex = 94;
            this.lctl_Itm_Cd.Text = "Yếu Tố Lọc MhoTk";
            this.lctl_Itm_Cd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lctl_Itm_Cd.TextStringID = 325;
            // 
            // lctl_Dtp_Cd
            // 
            this.lctl_Dtp_Cd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lctl_Dtp_Cd.Location = new System.Drawing.Point(13, 134);
            this.lctl_Dtp_Cd.Name = "lctl_Dtp_Cd";
            this.lctl_Dtp_Cd.Size = new System.Drawing.Size(100, 28);
            this.lctl_Dtp_Cd.TabIndex = 94;
            this.lctl_Dtp_Cd.Text = "MhoNh Đối Tượng";
            this.lctl_Dtp_Cd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lctl_Dtp_Cd.TextStringID = 1040;
            // 
            // tsch_Dtp_Cd
            // 
            this.tsch_Dtp_Cd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsch_Dtp_Cd.CheckTextSearched = false;
            this.tsch_Dtp_Cd.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsch_Dtp_Cd.EmptyIsValid = true;
            this.tsch_Dtp_Cd.FieldDisplay = "Dtp_Cd";
            this.tsch_Dtp_Cd.FieldName = string.Empty;
            this.tsch_Dtp_Cd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tsch_Dtp_Cd.FoundIsValid = true;
            this.tsch_Dtp_Cd.Location = new System.Drawing.Point(123, 138);
            this.tsch_Dtp_Cd.MaxLength = 32;
            this.tsch_Dtp_Cd.Name = "tsch_Dtp_Cd";
            this.tsch_Dtp_Cd.OldValue = null;
            this.tsch_Dtp_Cd.Size = new System.Drawing.Size(100, 20);
            this.tsch_Dtp_Cd.TabIndex = 6;
            this.tsch_Dtp_Cd.TableName = "Dtor";
            this.tsch_Dtp_Cd.TextDisplay = this.tctl_Dtp_Nm;
            this.tsch_Dtp_Cd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsch_Dtp_Cd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsch_Dtp_Cd.Value = resources.GetObject("tsch_Dtp_Cd.Value");
            // 
            // tctl_Dtp_Nm
            // 
            this.tctl_Dtp_Nm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tctl_Dtp_Nm.BackColor = System.Drawing.SystemColors.Control;
            this.tctl_Dtp_Nm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tctl_Dtp_Nm.CheckTextSearched = false;
            this.tctl_Dtp_Nm.Enabled = false;
            this.tctl_Dtp_Nm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tctl_Dtp_Nm.ForeColor = System.Drawing.Color.Blue;
            this.tctl_Dtp_Nm.Location = new System.Drawing.Point(229, 142);
            this.tctl_Dtp_Nm.Name = "tctl_Dtp_Nm";
            this.tctl_Dtp_Nm.OldValue = null;
            this.tctl_Dtp_Nm.Size = new System.Drawing.Size(458, 13);
            this.tctl_Dtp_Nm.TabIndex = 5;
            this.tctl_Dtp_Nm.Value = resources.GetObject("tctl_Dtp_Nm.Value");
            // 
            // tdtm_Paper_Dt2
            // 
            this.tdtm_Paper_Dt2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tdtm_Paper_Dt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tdtm_Paper_Dt2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tdtm_Paper_Dt2.Location = new System.Drawing.Point(351, 10);
            this.tdtm_Paper_Dt2.Mask = "00/00/0000";
            this.tdtm_Paper_Dt2.Name = "tdtm_Paper_Dt2";
            this.tdtm_Paper_Dt2.OldValue = null;
            this.tdtm_Paper_Dt2.Size = new System.Drawing.Size(100, 20);
            this.tdtm_Paper_Dt2.TabIndex = 1;
            this.tdtm_Paper_Dt2.Value = resources.GetObject("tdtm_Paper_Dt2.Value");
            // 
            // lctl_Paper_Dt2
            // 
            this.lctl_Paper_Dt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lctl_Paper_Dt2.Location = new System.Drawing.Point(245, 6);
            this.lctl_Paper_Dt2.Name = "lctl_Paper_Dt2";
            this.lctl_Paper_Dt2.Size = new System.Drawing.Size(100, 28);
            this.lctl_Paper_Dt2.TabIndex = 97;
            this.lctl_Paper_Dt2.Text = "Đến Ngày";
            this.lctl_Paper_Dt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lctl_Paper_Dt2.TextStringID = 272;
            // 
            // tdtm_Paper_Dt1
            // 
            this.tdtm_Paper_Dt1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tdtm_Paper_Dt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tdtm_Paper_Dt1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tdtm_Paper_Dt1.Location = new System.Drawing.Point(123, 10);
            this.tdtm_Paper_Dt1.Mask = "00/00/0000";
            this.tdtm_Paper_Dt1.Name = "tdtm_Paper_Dt1";
            this.tdtm_Paper_Dt1.OldValue = null;
            this.tdtm_Paper_Dt1.Size = new System.Drawing.Size(100, 20);
            this.tdtm_Paper_Dt1.TabIndex = 0;
            this.tdtm_Paper_Dt1.Value = resources.GetObject("tdtm_Paper_Dt1.Value");
            // 
            // lctl_Paper_Dt1
            // 
            this.lctl_Paper_Dt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lctl_Paper_Dt1.Location = new System.Drawing.Point(13, 6);
            this.lctl_Paper_Dt1.Name = "lctl_Paper_Dt1";
            this.lctl_Paper_Dt1.Size = new System.Drawing.Size(100, 28);
            this.lctl_Paper_Dt1.TabIndex = 98;
            this.lctl_Paper_Dt1.Text = "Từ Ngày";
            this.lctl_Paper_Dt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lctl_Paper_Dt1.TextStringID = 273;
            // 
            // tctl_Fsp_Nm
            // 
            this.tctl_Fsp_Nm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tctl_Fsp_Nm.BackColor = System.Drawing.SystemColors.Control;
            this.tctl_Fsp_Nm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tctl_Fsp_Nm.CheckTextSearched = false;
            this.tctl_Fsp_Nm.Enabled = false;
            this.tctl_Fsp_Nm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tctl_Fsp_Nm.ForeColor = System.Drawing.Color.Blue;
            this.tctl_Fsp_Nm.Location = new System.Drawing.Point(229, 78);
            this.tctl_Fsp_Nm.Name = "tctl_Fsp_Nm";
            this.tctl_Fsp_Nm.OldValue = null;
            this.tctl_Fsp_Nm.Size = new System.Drawing.Size(458, 13);
            this.tctl_Fsp_Nm.TabIndex = 102;
            this.tctl_Fsp_Nm.Value = resources.GetObject("tctl_Fsp_Nm.Value");
            // 
            // tctl_Fsp_Nm2
            // 
            this.tctl_Fsp_Nm2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tctl_Fsp_Nm2.BackColor = System.Drawing.SystemColors.Control;
            this.tctl_Fsp_Nm2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tctl_Fsp_Nm2.CheckTextSearched = false;
            this.tctl_Fsp_Nm2.Enabled = false;
            this.tctl_Fsp_Nm2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tctl_Fsp_Nm2.ForeColor = System.Drawing.Color.Blue;
            this.tctl_Fsp_Nm2.Location = new System.Drawing.Point(229, 110);
            this.tctl_Fsp_Nm2.Name = "tctl_Fsp_Nm2";
            this.tctl_Fsp_Nm2.OldValue = null;
            this.tctl_Fsp_Nm2.Size = new System.Drawing.Size(458, 13);
            this.tctl_Fsp_Nm2.TabIndex = 101;
            this.tctl_Fsp_Nm2.Value = resources.GetObject("tctl_Fsp_Nm2.Value");
            // 
            // tctl_Dpt_Nm
            // 
            this.tctl_Dpt_Nm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tctl_Dpt_Nm.BackColor = System.Drawing.SystemColors.Control;
            this.tctl_Dpt_Nm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tctl_Dpt_Nm.CheckTextSearched = false;
            this.tctl_Dpt_Nm.Enabled = false;
            this.tctl_Dpt_Nm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tctl_Dpt_Nm.ForeColor = System.Drawing.Color.Blue;
            this.tctl_Dpt_Nm.Location = new System.Drawing.Point(229, 46);
            this.tctl_Dpt_Nm.Name = "tctl_Dpt_Nm";
            this.tctl_Dpt_Nm.OldValue = null;
            this.tctl_Dpt_Nm.Size = new System.Drawing.Size(458, 13);
            this.tctl_Dpt_Nm.TabIndex = 1;
            this.tctl_Dpt_Nm.Value = resources.GetObject("tctl_Dpt_Nm.Value");
            // 
            // tsch_Dpt_Cd
            // 
            this.tsch_Dpt_Cd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsch_Dpt_Cd.CheckTextSearched = false;
            this.tsch_Dpt_Cd.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsch_Dpt_Cd.FieldDisplay = "Pdp_Cd";
            this.tsch_Dpt_Cd.FieldName = string.Empty;
            this.tsch_Dpt_Cd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tsch_Dpt_Cd.FoundIsValid = true;
            this.tsch_Dpt_Cd.Location = new System.Drawing.Point(123, 42);
            this.tsch_Dpt_Cd.MaxLength = 32;
            this.tsch_Dpt_Cd.Name = "tsch_Dpt_Cd";
            this.tsch_Dpt_Cd.OldValue = null;
            this.tsch_Dpt_Cd.Size = new System.Drawing.Size(100, 20);
            this.tsch_Dpt_Cd.TabIndex = 3;
            this.tsch_Dpt_Cd.TableName = "Pdept";
            this.tsch_Dpt_Cd.TextDisplay = this.tctl_Dpt_Nm;
            this.tsch_Dpt_Cd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsch_Dpt_Cd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsch_Dpt_Cd.Value = resources.GetObject("tsch_Dpt_Cd.Value");
            // 
            // lctl_Dpt_Cd
            // 
            this.lctl_Dpt_Cd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lctl_Dpt_Cd.Location = new System.Drawing.Point(13, 38);
            this.lctl_Dpt_Cd.Name = "lctl_Dpt_Cd";
            this.lctl_Dpt_Cd.Size = new System.Drawing.Size(100, 28);
            this.lctl_Dpt_Cd.TabIndex = 87;
            this.lctl_Dpt_Cd.Text = "MhoVv Kế Hoạch";
            this.lctl_Dpt_Cd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lctl_Dpt_Cd.TextStringID = 416;
            // 
            // tsch_Fsp_Cd
            // 
            this.tsch_Fsp_Cd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsch_Fsp_Cd.CheckTextSearched = false;
            this.tsch_Fsp_Cd.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsch_Fsp_Cd.EmptyIsValid = true;
            this.tsch_Fsp_Cd.FieldDisplay = "Fsp_Cd";
            this.tsch_Fsp_Cd.FieldName = string.Empty;
            this.tsch_Fsp_Cd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tsch_Fsp_Cd.FoundIsValid = true;
            this.tsch_Fsp_Cd.Location = new System.Drawing.Point(123, 74);
            this.tsch_Fsp_Cd.MaxLength = 32;
            this.tsch_Fsp_Cd.Name = "tsch_Fsp_Cd";
            this.tsch_Fsp_Cd.OldValue = null;
            this.tsch_Fsp_Cd.Size = new System.Drawing.Size(100, 20);
            this.tsch_Fsp_Cd.TabIndex = 4;
            this.tsch_Fsp_Cd.TableName = "Ostag";
            this.tsch_Fsp_Cd.TextDisplay = this.tctl_Fsp_Nm;
            this.tsch_Fsp_Cd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsch_Fsp_Cd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsch_Fsp_Cd.Value = resources.GetObject("tsch_Fsp_Cd.Value");
            // 
            // lctl_Fsp_Cd
            // 
            this.lctl_Fsp_Cd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lctl_Fsp_Cd.Location = new System.Drawing.Point(13, 70);
            this.lctl_Fsp_Cd.Name = "lctl_Fsp_Cd";
            this.lctl_Fsp_Cd.Size = new System.Drawing.Size(100, 28);
            this.lctl_Fsp_Cd.TabIndex = 104;
            this.lctl_Fsp_Cd.Text = "Dự Án";
            this.lctl_Fsp_Cd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lctl_Fsp_Cd.TextStringID = 323;
            // 
            // tsch_Acc
            // 
            this.tsch_Acc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsch_Acc.CheckTextSearched = false;
            this.tsch_Acc.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsch_Acc.EmptyIsValid = true;
            this.tsch_Acc.FieldDisplay = "Fsp_Cd2";
            this.tsch_Acc.FieldName = string.Empty;
            this.tsch_Acc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tsch_Acc.FoundIsValid = true;
            this.tsch_Acc.Location = new System.Drawing.Point(123, 106);
            this.tsch_Acc.MaxLength = 32;
            this.tsch_Acc.Name = "tsch_Acc";
            this.tsch_Acc.OldValue = null;
            this.tsch_Acc.Size = new System.Drawing.Size(100, 20);
            this.tsch_Acc.TabIndex = 5;
            this.tsch_Acc.TableName = "Ostag";
            this.tsch_Acc.TextDisplay = this.tctl_Fsp_Nm2;
            this.tsch_Acc.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsch_Acc.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsch_Acc.Value = resources.GetObject("tsch_Acc.Value");
            // 
            // lctl_Acc
            // 
            this.lctl_Acc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lctl_Acc.Location = new System.Drawing.Point(13, 102);
            this.lctl_Acc.Name = "lctl_Acc";
            this.lctl_Acc.Size = new System.Drawing.Size(100, 28);
            this.lctl_Acc.TabIndex = 103;
            this.lctl_Acc.Text = "KMục Phí - Thu";
            this.lctl_Acc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lctl_Acc.TextStringID = 324;
            // 
            // lctl_Dr_Cr
            // 
            this.lctl_Dr_Cr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lctl_Dr_Cr.ForeColor = System.Drawing.Color.Blue;
            this.lctl_Dr_Cr.Location = new System.Drawing.Point(612, 6);
            this.lctl_Dr_Cr.Name = "lctl_Dr_Cr";
            this.lctl_Dr_Cr.Size = new System.Drawing.Size(241, 28);
            this.lctl_Dr_Cr.TabIndex = 113;
            this.lctl_Dr_Cr.Text = "* Dòng Không Có TK Đối Ứng";
            this.lctl_Dr_Cr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lctl_Dr_Cr.TextStringID = 1776;
            // 
			// topt_Crr
			// 
			this.topt_Crr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.topt_Crr.CheckTextSearched = false;
			this.topt_Crr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.topt_Crr.InputMask = ">";
			this.topt_Crr.Location = new System.Drawing.Point(584, 10);
			this.topt_Crr.Name = "topt_Crr";
            this.topt_Crr.OldValue = null;
			this.topt_Crr.Size = new System.Drawing.Size(22, 20);
			this.topt_Crr.TabIndex = 2;
			this.topt_Crr.Text = "D";
			this.topt_Crr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.topt_Crr.Value = "D";
            // 
            // lctl_Nm_Cur
            // 
            this.lctl_Nm_Cur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lctl_Nm_Cur.Location = new System.Drawing.Point(478, 6);
            this.lctl_Nm_Cur.Name = "lctl_Nm_Cur";
            this.lctl_Nm_Cur.Size = new System.Drawing.Size(100, 28);
            this.lctl_Nm_Cur.TabIndex = 112;
            this.lctl_Nm_Cur.Text = "Loại Tiền";
            this.lctl_Nm_Cur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lctl_Nm_Cur.TextStringID = 1474;
            // 
            // FormKCT04AMHViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicColor0.DynamicBackColor = System.Drawing.Color.White;
            DynamicColor0.DynamicFontColor = System.Drawing.Color.Black;
            DynamicColor0.DynamicFontColorCondition = "[Pln_No]=2";
            DynamicColor0.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            DynamicFontColors.Add(DynamicColor0);
            this.Name = "FormKCT04AMHViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
