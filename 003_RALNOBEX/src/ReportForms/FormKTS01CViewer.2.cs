/*
 * Builds a report viewer for a date range, filtered by department, customer and sales employee
 * codes and a one-character option. The constructor seeds the two date boxes from the shared
 * working dates. OnGenerateColumns declares the grid columns and the language-dependent name
 * field. OnMakeReport checks the dates, saves them back to the shared values, runs the KTS01 query
 * into LocalTable and hands off to the base. OnSendParameters then passes the end date and the
 * non-empty filter captions to the report.
 */
using System;
using System.Windows.Forms;
using EZInstance = PublicClass.ReportInstanceClass;
using TableName = PublicClass.TableName;
using FieldName = PublicClass.FieldName;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// The base class supplies ReportContainer, LocalTable, StimulReport and the report hooks. This
    /// class fills in the search panel and overrides those hooks.
    /// </summary>
    public class FormKTS01CViewer : RALNOBEX.Controls.FormReportViewer
    {
        /// <summary>
        /// Holds designer components. Dispose releases them only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        //--Search Controls
        private RALNOBEX.Controls.TextDate PTextDateValueSearchE;
        private RALNOBEX.Controls.LabelControl PLabelControlDateE;
        private RALNOBEX.Controls.LabelControl PLabelControlCustomerCode;
        private RALNOBEX.Controls.LabelControl PLabelControlDepartment;
        private RALNOBEX.Controls.TextControl PTextControlCustomer;
        private RALNOBEX.Controls.TextControl PTextControlDepartment;
        private RALNOBEX.Controls.TextControl PTextControlSalesEmployee;
        /// <summary>
        /// Looks up codes in the CUSTOMER table. Its TextDisplay is PTextControlDepartment, so the
        /// customer name appears in the box named for department.
        /// </summary>
        private RALNOBEX.Controls.TextSearch PTextSearchCustomer;
        /// <summary>
        /// Looks up codes in the DEPARTMENT table. Its TextDisplay is PTextControlCustomer, so the
        /// department name appears in the box named for customer.
        /// </summary>
        private RALNOBEX.Controls.TextSearch PTextSearchDepartment;
        private RALNOBEX.Controls.TextSearch PTextSearchSalesEmployee;
        private RALNOBEX.Controls.LabelControl PLabelControlSalesEmployee;
        private RALNOBEX.Controls.TextDate PTextDateValueSearchS;
        private RALNOBEX.Controls.LabelControl PLabelControlDateS;
        private RALNOBEX.Controls.LabelControl PLabelControlCustomerType;
        /// <summary>
        /// Single-character option with input mask "1", starting at "0". Its Value goes to the
        /// query unchanged.
        /// </summary>
        private RALNOBEX.Controls.TextOption PTextOptionIsCompleted;
        private RALNOBEX.Controls.LabelControl labelControlIsCompleted;

        public FormKTS01CViewer()
        {
            InitializeComponent();

            // Replaces the resource values set in InitializeComponent, so the form reopens with
            // the range last saved by OnMakeReport.
            PTextDateValueSearchS.Value = EZInstance.StartWorkingDate;
            PTextDateValueSearchE.Value = EZInstance.EndWorkingDate;
        }
        /// <summary>
        /// 리소스를 사용하고 있는 모든 항목을 명시적으로 해제합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 구성요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
       System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTS01CViewer));
       PublicClass.DynamicFontColorClass PublicClassDynamicFontColorClass2 = new PublicClass.DynamicFontColorClass();
       this.PTextDateValueSearchE = new RALNOBEX.Controls.TextDate();
       this.PLabelControlDateE = new RALNOBEX.Controls.LabelControl();
       this.PLabelControlCustomerCode = new RALNOBEX.Controls.LabelControl();
       this.PLabelControlDepartment = new RALNOBEX.Controls.LabelControl();
       this.PTextControlCustomer = new RALNOBEX.Controls.TextControl();
       this.PTextSearchDepartment = new RALNOBEX.Controls.TextSearch();
       this.PTextSearchCustomer = new RALNOBEX.Controls.TextSearch();
       this.PTextControlDepartment = new RALNOBEX.Controls.TextControl();
       this.PLabelControlSalesEmployee = new RALNOBEX.Controls.LabelControl();
       this.PTextSearchSalesEmployee = new RALNOBEX.Controls.TextSearch();
       this.PTextControlSalesEmployee = new RALNOBEX.Controls.TextControl();
       this.PTextDateValueSearchS = new RALNOBEX.Controls.TextDate();
       this.PLabelControlDateS = new RALNOBEX.Controls.LabelControl();
       this.PLabelControlCustomerType = new RALNOBEX.Controls.LabelControl();
       this.PTextOptionIsCompleted = new RALNOBEX.Controls.TextOption();
       this.labelControlIsCompleted = new RALNOBEX.Controls.LabelControl();
       this.ReportContainer.Panel1.SuspendLayout();
       this.ReportContainer.SuspendLayout();
       this.SuspendLayout();
       // 
       // ReportContainer.Panel1
       // 
       this.ReportContainer.Panel1.Controls.Add(this.PLabelControlCustomerType);
       this.ReportContainer.Panel1.Controls.Add(this.PTextOptionIsCompleted);
       this.ReportContainer.Panel1.Controls.Add(this.labelControlIsCompleted);
       this.ReportContainer.Panel1.Controls.Add(this.PTextDateValueSearchS);
       this.ReportContainer.Panel1.Controls.Add(this.PLabelControlDateS);
       this.ReportContainer.Panel1.Controls.Add(this.PTextControlSalesEmployee);
       this.ReportContainer.Panel1.Controls.Add(this.PTextControlDepartment);
       this.ReportContainer.Panel1.Controls.Add(this.PTextControlCustomer);
       this.ReportContainer.Panel1.Controls.Add(this.PTextSearchSalesEmployee);
       this.ReportContainer.Panel1.Controls.Add(this.PTextSearchCustomer);
       this.ReportContainer.Panel1.Controls.Add(this.PTextSearchDepartment);
       this.ReportContainer.Panel1.Controls.Add(this.PLabelControlSalesEmployee);
       this.ReportContainer.Panel1.Controls.Add(this.PLabelControlDepartment);
       this.ReportContainer.Panel1.Controls.Add(this.PLabelControlCustomerCode);
       this.ReportContainer.Panel1.Controls.Add(this.PTextDateValueSearchE);
       this.ReportContainer.Panel1.Controls.Add(this.PLabelControlDateE);
       this.ReportContainer.SplitterDistance = 136;
       // 
       // TextValidateLastControl
       // 
       this.TextValidateLastControl.Font = new System.Drawing.Font("굴림", 8.25F);
       // 
       // PTextDateValueSearchE
       // 
       this.PTextDateValueSearchE.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
       this.PTextDateValueSearchE.Font = new System.Drawing.Font("굴림", 8.25F);
       this.PTextDateValueSearchE.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
       this.PTextDateValueSearchE.Location = new System.Drawing.Point(351, 106);
       this.PTextDateValueSearchE.Mask = "9999-99-99";
       this.PTextDateValueSearchE.Name = "PTextDateValueSearchE";
       this.PTextDateValueSearchE.OldValue = null;
       this.PTextDateValueSearchE.Size = new System.Drawing.Size(100, 20);
       this.PTextDateValueSearchE.TabIndex = 12;
       this.PTextDateValueSearchE.Value = ((object)(resources.GetObject("PTextDateValueSearchE.Value")));
       // 
       // PLabelControlDateE
       // 
       this.PLabelControlDateE.Font = new System.Drawing.Font("굴림", 8.25F);
       this.PLabelControlDateE.Location = new System.Drawing.Point(245, 102);
       this.PLabelControlDateE.Name = "PLabelControlDateE";
       this.PLabelControlDateE.Size = new System.Drawing.Size(100, 28);
       this.PLabelControlDateE.TabIndex = 11;
       this.PLabelControlDateE.Text = "~";
       this.PLabelControlDateE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
       this.PLabelControlDateE.TextStringID = 272;
       // 
       // PLabelControlCustomerCode
       // 
       this.PLabelControlCustomerCode.Font = new System.Drawing.Font("굴림", 8.25F);
       this.PLabelControlCustomerCode.Location = new System.Drawing.Point(12, 38);
       this.PLabelControlCustomerCode.Name = "PLabelControlCustomerCode";
       this.PLabelControlCustomerCode.Size = new System.Drawing.Size(100, 28);
       this.PLabelControlCustomerCode.TabIndex = 3;
       this.PLabelControlCustomerCode.Text = "거래처";
       this.PLabelControlCustomerCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
       this.PLabelControlCustomerCode.TextStringID = 1482;
       // 
       // PLabelControlDepartment
       // 
       this.PLabelControlDepartment.Font = new System.Drawing.Font("굴림", 8.25F);
       this.PLabelControlDepartment.Location = new System.Drawing.Point(12, 6);
       this.PLabelControlDepartment.Name = "PLabelControlDepartment";
       this.PLabelControlDepartment.Size = new System.Drawing.Size(100, 28);
       this.PLabelControlDepartment.TabIndex = 0;
       this.PLabelControlDepartment.Text = "내수/수출구분";
       this.PLabelControlDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
       this.PLabelControlDepartment.TextStringID = 1481;
       // 
       // PTextControlCustomer
       // 
       this.PTextControlCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
       this.PTextControlCustomer.BackColor = System.Drawing.SystemColors.Control;
       this.PTextControlCustomer.BorderStyle = System.Windows.Forms.BorderStyle.None;
       this.PTextControlCustomer.CheckTextSearched = false;
       this.PTextControlCustomer.Enabled = false;
       this.PTextControlCustomer.Font = new System.Drawing.Font("굴림", 8.25F);
       this.PTextControlCustomer.ForeColor = System.Drawing.Color.Blue;
       this.PTextControlCustomer.Location = new System.Drawing.Point(229, 14);
       this.PTextControlCustomer.Name = "PTextControlCustomer";
       this.PTextControlCustomer.OldValue = null;
       this.PTextControlCustomer.Size = new System.Drawing.Size(670, 13);
       this.PTextControlCustomer.TabIndex = 2;
       this.PTextControlCustomer.Value = ((object)(resources.GetObject("PTextControlCustomer.Value")));
       // 
       // PTextSearchDepartment
       // 
       this.PTextSearchDepartment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
       this.PTextSearchDepartment.CheckTextSearched = false;
       this.PTextSearchDepartment.DisabledForeColor = System.Drawing.Color.Empty;
       this.PTextSearchDepartment.EmptyIsValid = true;
       this.PTextSearchDepartment.FieldDisplay = "DEPT_NAME";
       this.PTextSearchDepartment.FieldName = "";
       this.PTextSearchDepartment.Font = new System.Drawing.Font("굴림", 8.25F);
       this.PTextSearchDepartment.FoundIsValid = true;
       this.PTextSearchDepartment.Location = new System.Drawing.Point(123, 10);
       this.PTextSearchDepartment.MaxLength = 32;
       this.PTextSearchDepartment.Name = "PTextSearchDepartment";
       this.PTextSearchDepartment.OldValue = null;
       this.PTextSearchDepartment.Size = new System.Drawing.Size(100, 20);
       this.PTextSearchDepartment.TabIndex = 1;
       this.PTextSearchDepartment.TableName = "DEPARTMENT";
       this.PTextSearchDepartment.TextDisplay = this.PTextControlCustomer;
       this.PTextSearchDepartment.UserTextLength = EZInstance.TextControlLength.ItemCode;
       this.PTextSearchDepartment.UserTrimMode = EZInstance.TextControlTrimMode.All;
       this.PTextSearchDepartment.Value = ((object)(resources.GetObject("PTextSearchDepartment.Value")));
       // 
       // PTextSearchCustomer
       // 
       this.PTextSearchCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
       this.PTextSearchCustomer.CheckTextSearched = false;
       this.PTextSearchCustomer.DisabledForeColor = System.Drawing.Color.Empty;
       this.PTextSearchCustomer.EmptyIsValid = true;
       this.PTextSearchCustomer.FieldDisplay = "CUST_NAME";
       this.PTextSearchCustomer.FieldName = "";
       this.PTextSearchCustomer.Font = new System.Drawing.Font("굴림", 8.25F);
       this.PTextSearchCustomer.FoundIsValid = true;
       this.PTextSearchCustomer.Location = new System.Drawing.Point(123, 42);
       this.PTextSearchCustomer.MaxLength = 32;
       this.PTextSearchCustomer.Name = "PTextSearchCustomer";
       this.PTextSearchCustomer.OldValue = null;
       this.PTextSearchCustomer.Size = new System.Drawing.Size(100, 20);
       this.PTextSearchCustomer.TabIndex = 4;
       this.PTextSearchCustomer.TableName = "CUSTOMER";
       this.PTextSearchCustomer.TextDisplay = this.PTextControlDepartment;
       this.PTextSearchCustomer.UserTextLength = EZInstance.TextControlLength.ItemCode;
       this.PTextSearchCustomer.UserTrimMode = EZInstance.TextControlTrimMode.All;
       this.PTextSearchCustomer.Value = ((object)(resources.GetObject("PTextSearchCustomer.Value")));
       // 
       // PTextControlDepartment
       // 
       this.PTextControlDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
       this.PTextControlDepartment.BackColor = System.Drawing.SystemColors.Control;
       this.PTextControlDepartment.BorderStyle = System.Windows.Forms.BorderStyle.None;
       this.PTextControlDepartment.CheckTextSearched = false;
       this.PTextControlDepartment.Enabled = false;
       this.PTextControlDepartment.Font = new System.Drawing.Font("굴림", 8.25F);
       this.PTextControlDepartment.ForeColor = System.Drawing.Color.Blue;
       this.PTextControlDepartment.Location = new System.Drawing.Point(229, 46);
       this.PTextControlDepartment.Name = "PTextControlDepartment";
       this.PTextControlDepartment.OldValue = null;
       this.PTextControlDepartment.Size = new System.Drawing.Size(670, 13);
       this.PTextControlDepartment.TabIndex = 5;
       this.PTextControlDepartment.Value = ((object)(resources.GetObject("PTextControlDepartment.Value")));
       // 
       // PLabelControlSalesEmployee
       // 
       this.PLabelControlSalesEmployee.Font = new System.Drawing.Font("굴림", 8.25F);
       this.PLabelControlSalesEmployee.Location = new System.Drawing.Point(12, 70);
       this.PLabelControlSalesEmployee.Name = "PLabelControlSalesEmployee";
       this.PLabelControlSalesEmployee.Size = new System.Drawing.Size(100, 28);
       this.PLabelControlSalesEmployee.TabIndex = 6;
       this.PLabelControlSalesEmployee.Text = "담당자";
       this.PLabelControlSalesEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
       this.PLabelControlSalesEmployee.TextStringID = 1241;
       // 
       // PTextSearchSalesEmployee
       // 
       this.PTextSearchSalesEmployee.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
       this.PTextSearchSalesEmployee.CheckTextSearched = false;
       this.PTextSearchSalesEmployee.DisabledForeColor = System.Drawing.Color.Empty;
       this.PTextSearchSalesEmployee.EmptyIsValid = true;
       this.PTextSearchSalesEmployee.FieldDisplay = "SALES_EMPLOYEE_CODE";
       this.PTextSearchSalesEmployee.FieldName = "";
       this.PTextSearchSalesEmployee.Font = new System.Drawing.Font("굴림", 8.25F);
       this.PTextSearchSalesEmployee.FoundIsValid = true;
       this.PTextSearchSalesEmployee.Location = new System.Drawing.Point(123, 74);
       this.PTextSearchSalesEmployee.MaxLength = 32;
       this.PTextSearchSalesEmployee.Name = "PTextSearchSalesEmployee";
       this.PTextSearchSalesEmployee.OldValue = null;
       this.PTextSearchSalesEmployee.Size = new System.Drawing.Size(100, 20);
       this.PTextSearchSalesEmployee.TabIndex = 7;
       this.PTextSearchSalesEmployee.TableName = "SALES_EMPLOYEE";
       this.PTextSearchSalesEmployee.TextDisplay = this.PTextControlSalesEmployee;
       this.PTextSearchSalesEmployee.UserTextLength = EZInstance.TextControlLength.ItemCode;
       this.PTextSearchSalesEmployee.UserTrimMode = EZInstance.TextControlTrimMode.All;
       this.PTextSearchSalesEmployee.Value = ((object)(resources.GetObject("PTextSearchSalesEmployee.Value")));
       // 
       // PTextControlSalesEmployee
       // 
       this.PTextControlSalesEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
       this.PTextControlSalesEmployee.BackColor = System.Drawing.SystemColors.Control;
       this.PTextControlSalesEmployee.BorderStyle = System.Windows.Forms.BorderStyle.None;
       this.PTextControlSalesEmployee.CheckTextSearched = false;
       this.PTextControlSalesEmployee.Enabled = false;
       this.PTextControlSalesEmployee.Font = new System.Drawing.Font("굴림", 8.25F);
       this.PTextControlSalesEmployee.ForeColor = System.Drawing.Color.Blue;
       this.PTextControlSalesEmployee.Location = new System.Drawing.Point(229, 78);
       this.PTextControlSalesEmployee.Name = "PTextControlSalesEmployee";
       this.PTextControlSalesEmployee.OldValue = null;
       this.PTextControlSalesEmployee.Size = new System.Drawing.Size(670, 13);
       this.PTextControlSalesEmployee.TabIndex = 8;
       this.PTextControlSalesEmployee.Value = ((object)(resources.GetObject("PTextControlSalesEmployee.Value")));
       // 
       // PTextDateValueSearchS
       // 
       this.PTextDateValueSearchS.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
       this.PTextDateValueSearchS.Font = new System.Drawing.Font("굴림", 8.25F);
       this.PTextDateValueSearchS.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
       this.PTextDateValueSearchS.Location = new System.Drawing.Point(123, 106);
       this.PTextDateValueSearchS.Mask = "9999-99-99";
       this.PTextDateValueSearchS.Name = "PTextDateValueSearchS";
       this.PTextDateValueSearchS.OldValue = null;
       this.PTextDateValueSearchS.Size = new System.Drawing.Size(100, 20);
       this.PTextDateValueSearchS.TabIndex = 10;
       this.PTextDateValueSearchS.Value = ((object)(resources.GetObject("PTextDateValueSearchS.Value")));
       // 
       // PLabelControlDateS
       // 
       this.PLabelControlDateS.Font = new System.Drawing.Font("굴림", 8.25F);
       this.PLabelControlDateS.Location = new System.Drawing.Point(12, 102);
       this.PLabelControlDateS.Name = "PLabelControlDateS";
       this.PLabelControlDateS.Size = new System.Drawing.Size(100, 28);
       this.PLabelControlDateS.TabIndex = 9;
       this.PLabelControlDateS.Text = "거래일자";
       this.PLabelControlDateS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
       this.PLabelControlDateS.TextStringID = 273;
       // 
       // PLabelControlCustomerType
       // 
       this.PLabelControlCustomerType.Font = new System.Drawing.Font("굴림", 8.25F);
       this.PLabelControlCustomerType.ForeColor = System.Drawing.Color.Blue;
       this.PLabelControlCustomerType.Location = new System.Drawing.Point(602, 102);
       this.PLabelControlCustomerType.Name = "PLabelControlCustomerType";
       this.PLabelControlCustomerType.Size = new System.Drawing.Size(300, 28);
       this.PLabelControlCustomerType.TabIndex = 15;
       this.PLabelControlCustomerType.Text = "내수/수출구분";
       this.PLabelControlCustomerType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
       this.PLabelControlCustomerType.TextStringID = 1834;
       // 
       // PTextOptionIsCompleted
       // 
       this.PTextOptionIsCompleted.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
       this.PTextOptionIsCompleted.CheckTextSearched = false;
       this.PTextOptionIsCompleted.Font = new System.Drawing.Font("굴림", 8.25F);
       this.PTextOptionIsCompleted.InputMask = "1";
       this.PTextOptionIsCompleted.Location = new System.Drawing.Point(574, 106);
       this.PTextOptionIsCompleted.Name = "PTextOptionIsCompleted";
       this.PTextOptionIsCompleted.OldValue = null;
       this.PTextOptionIsCompleted.Size = new System.Drawing.Size(22, 20);
       this.PTextOptionIsCompleted.TabIndex = 14;
       this.PTextOptionIsCompleted.Text = "0";
       this.PTextOptionIsCompleted.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
       this.PTextOptionIsCompleted.Value = "0";
       // 
       // labelControlIsCompleted
       // 
       this.labelControlIsCompleted.Font = new System.Drawing.Font("굴림", 8.25F);
       this.labelControlIsCompleted.Location = new System.Drawing.Point(468, 102);
       this.labelControlIsCompleted.Name = "labelControlIsCompleted";
       this.labelControlIsCompleted.Size = new System.Drawing.Size(100, 28);
       this.labelControlIsCompleted.TabIndex = 13;
       this.labelControlIsCompleted.Text = "전자결재문서";
       this.labelControlIsCompleted.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
       this.labelControlIsCompleted.TextStringID = 1835;
       // 
       // FormKTS01CViewer
       // 
       this.CheckDetailMost = true;
       this.ClientSize = new System.Drawing.Size(1006, 688);
       PublicClassDynamicFontColorClass2.DynamicBackColor = System.Drawing.Color.White;
       PublicClassDynamicFontColorClass2.DynamicFontColor = System.Drawing.Color.Black;
       PublicClassDynamicFontColorClass2.DynamicFontColorCondition = "";
       PublicClassDynamicFontColorClass2.DynamicFontStyle = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Bold);
       this.DynamicFontColors.Add(PublicClassDynamicFontColorClass2);
       this.Name = "FormKTS01CViewer";
       this.ReportContainer.Panel1.ResumeLayout(false);
       this.ReportContainer.Panel1.PerformLayout();
       this.ReportContainer.ResumeLayout(false);
       this.ResumeLayout(false);
       this.PerformLayout();

        }

        #endregion
        #region Overrides Methods

        /// <summary>
        /// OnGenerateColumns
        /// </summary>
        protected override void OnGenerateColumns()
        {
            //--필드항목 생성
            DynamicLanguageColumns.Clear();
            // Pairs CUST_NAME with the local language and CUST_NAME_1 with the foreign language
            // for the base's language handling.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, FieldName.CUST_NAME));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, FieldName.CUST_NAME_1));

            // Each row holds a field name, header text, alignment and a numeric format (or null).
            // Multi-part headers join two or three text strings with "/". CUST_NAME and
            // OCCUR_STMT_NO each appear twice with different headers. The declared size of 15 must
            // match the row count.
            LocalColNames = new object[15][]{ 
                new object[4]{FieldName.FRST_ISSUE_NO,EZInstance.GetTextString(421,true),TextAlign.Center,null }, 
                new object[4]{FieldName.FRST_ISSUE_DATE,EZInstance.GetTextString(284,true),TextAlign.Center,null }, 
                new object[4]{FieldName.SCLRT_NO,EZInstance.GetTextString(1958,false)+"/"+EZInstance.GetTextString(644,true), TextAlign.Center,null },
                new object[4]{FieldName.CUST_NAME,EZInstance.GetTextString(1958,false)+"/"+EZInstance.GetTextString(1184,false)+"/"+EZInstance.GetTextString(622,true), TextAlign.Center,null },
                new object[4]{FieldName.CUST_NAME_1,EZInstance.GetTextString(1958,false)+"/"+EZInstance.GetTextString(1184,false)+"/"+EZInstance.GetTextString(623,true), TextAlign.Center,null },
                new object[4]{FieldName.CUST_NAME_INTL,EZInstance.GetTextString(1235,true),TextAlign.Center,null }, 
                new object[4]{FieldName.SETT_DATE,EZInstance.GetTextString(1243,true),TextAlign.Center,null }, 
                new object[4]{FieldName.CUST_NAME,EZInstance.GetTextString(313,true),TextAlign.Center,null }, 
                new object[4]{FieldName.TOT_AMT,EZInstance.GetTextString(1394,true),TextAlign.Right,EZInstance.TextNumericFormat.LocalAmount}, 
                new object[4]{FieldName.VAT_AMT,EZInstance.GetTextString(1757,false)+"/"+EZInstance.GetTextString(1965,true),TextAlign.Right,EZInstance.TextNumericFormat.IntNumber}, 
                new object[4]{FieldName.SUPPLY_AMT,EZInstance.GetTextString(1757,false)+"/"+EZInstance.GetTextString(1362,true),TextAlign.Right,EZInstance.TextNumericFormat.LocalAmount}, 
                new object[4]{FieldName.REMARK10,EZInstance.GetTextString(1757,false)+"/"+EZInstance.GetTextString(1964,true),TextAlign.Right,EZInstance.TextNumericFormat.LocalAmount}, 
                new object[4]{FieldName.OCCUR_STMT_NO,EZInstance.GetTextString(1966,false)+"/"+EZInstance.GetTextString(270,true),TextAlign.Center,null }, 
                new object[4]{FieldName.OCCUR_STMT_NO,EZInstance.GetTextString(1966,false)+"/"+EZInstance.GetTextString(284,true),TextAlign.Center,null }, 
                new object[4]{FieldName.REMARK,EZInstance.GetTextString(1225,true),TextAlign.Center,null }
            };
            base.OnGenerateColumns();
        }

        /// <summary>
        /// OnMakeReport
        /// </summary>
        protected override void OnMakeReport()
        {
            // An empty date box makes no report. The chosen range is written back to the shared
            // working dates that the constructor reads.
            if (!(PTextDateValueSearchS.Value is DateTime) || !(PTextDateValueSearchE.Value is DateTime))
            {
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)PTextDateValueSearchS.Value;
            EZInstance.EndWorkingDate = (DateTime)PTextDateValueSearchE.Value;

            // Produces label 273, ": ", start date, ": ", label 1322, ": ", end date. Both dates
            // use the yyyy-MM-dd format.
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:yyyy-MM-dd}", PTextDateValueSearchS.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:yyyy-MM-dd}", PTextDateValueSearchE.Value);

            NorvaVel.ReportDataAccess PNorvaVel = new NorvaVel.ReportDataAccess();
            // Arguments go in this order: subsidiaries, start and end dates, then the sales
            // employee, department and customer codes, the option value, null and the default
            // language. Empty code boxes are passed as they are.
            LocalTable = PNorvaVel.KTS01_Get(
                EZInstance.Subsidiaries,
                PTextDateValueSearchS.Value,
                PTextDateValueSearchE.Value,
                PTextSearchSalesEmployee.Value,
                PTextSearchDepartment.Value,
                PTextSearchCustomer.Value,
                PTextOptionIsCompleted.Value,
                null,
                EZInstance.DefLanguage
            );
            // Reached only after LocalTable is filled, because invalid dates return before this
            // point.
            base.OnMakeReport();
        }


        /// <summary>
        /// OnSendParameters
        /// </summary>
        protected override void OnSendParameters()
        {
            // The end date is always sent. Each filter caption below is set only when its code box
            // is not empty.
            StimulReport["PDateE"] = PTextDateValueSearchE.Value;
            if (!string.IsNullOrEmpty(PTextSearchSalesEmployee.Value.ToString()))
            {
                // Caption is label 1397, " : </b>", the merged display text and field data, a
                // space, the code, then "</br>". The markup tags are part of the value.
                StimulReport["PSalesEmployee"] = EZInstance.GetReportString(1397) + " : </b>" + EZInstance.MergeReportString(PTextControlSalesEmployee.Value, PTextSearchSalesEmployee.GetFieldData("DEPT_NAME")) + " " + PTextSearchSalesEmployee.Value + "</br>";
            }
            if (!string.IsNullOrEmpty(PTextSearchDepartment.Value.ToString()))
            {
                // Uses PTextControlCustomer because it is the display box wired to
                // PTextSearchDepartment.
                StimulReport["PDepartment"] = EZInstance.GetReportString(1238) + " : </b>" + EZInstance.MergeReportString(PTextControlCustomer.Value, PTextSearchDepartment.GetFieldData("CUST_NAME")) + " " + PTextSearchDepartment.Value + "</br>";
            }
            if (!string.IsNullOrEmpty(PTextSearchCustomer.Value.ToString()))
            {
                // Uses PTextControlDepartment, the display box wired to PTextSearchCustomer,
                // merged with its CUST_NAME_1 field data.
                StimulReport["PCustomer"] = EZInstance.GetReportString(323) + " : </b>" + EZInstance.MergeReportString(PTextControlDepartment.Value, PTextSearchCustomer.GetFieldData(FieldName.CUST_NAME_1)) + " " + PTextSearchCustomer.Value + "</br>";
            }
        }

        #endregion
    }


}
