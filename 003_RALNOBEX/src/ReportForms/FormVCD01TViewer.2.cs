/*
 * A report viewer form that takes filters on screen (two group codes from SubDefine and ChaDefine,
 * a ComDefine code, a date range, two unit texts and an item-code option) and turns them into a
 * report. The constructor seeds the date range from the EZInstance working dates.
 * OnGenerateColumns builds the column headers without unit text. OnMakeReport rebuilds the headers
 * with the unit texts, writes the dates back to EZInstance, stores a date caption in
 * DateTimeString and loads LocalTable through ReportDataAccess.VCD01_Get. OnSendParameters later
 * hands DateTimeString and the filter descriptions to StimulReport. OnShowDetail opens
 * FormVCT01Viewer for the selected row, and validating txtComID copies that code's two units into
 * the unit boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
  public class FormVCD01TViewer : Controls.FormReportViewer
  {
    /// <summary>
    /// Dispose releases this container only when it is non-null. InitializeComponent here never
    /// assigns it.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private Controls.TextControl txtComIDText;
    /// <summary>
    /// A search box on table ComDefine that shows field ComCode. txtComIDText is set as its
    /// TextDisplay, so the looked-up description appears in that disabled box.
    /// </summary>
    private Controls.TextSearch txtComID;
    private Controls.LabelControl labComID;

    private Controls.TextDate txtDueDate;
    private Controls.LabelControl labDueDate;
    private Controls.TextDate txtBillDate;
    private Controls.LabelControl labBillDate;

    private Controls.TextControl txtSubDesText;
    private Controls.TextSearch txtSubNum;
    private Controls.LabelControl labSubNum;

    private Controls.TextControl txtChaNameText;
    private Controls.TextSearch txtChaNum;
    private Controls.LabelControl labChaNum;

    private Controls.LabelControl labTest2;
    private Controls.LabelControl labTest1;
    /// <summary>
    /// Holds the ComIDUnit2 value copied in txtComID_Validating. It becomes the last header segment
    /// of DNQuantity, CAQuantity, RSQuantity and CIQuantity, and is sent as report parameter
    /// ComIDUnit2.
    /// </summary>
    private Controls.TextControl txtTest1;
    /// <summary>
    /// Holds the ComIDUnit value copied in txtComID_Validating. It becomes the last header segment
    /// of SOQuantity, SIQuantity, RVQuantity and ISQuantity, and is sent as report parameter
    /// ComIDUnit.
    /// </summary>
    private Controls.TextControl txtTest2;
    private Controls.LabelControl labItemCode;
    /// <summary>
    /// A one-character option box restricted by InputMask and starting at "-". Its value goes
    /// unchanged to VCD01_Get and to FormVCT01Viewer.
    /// </summary>
    private Controls.TextOption txtItemCode;
    private Controls.LabelControl labItemOC;

    ///<summary>
    /// เริ่มทำงาน
    ///</summary>
    public FormVCD01TViewer()
    {
      InitializeComponent();

      // Default Value
      txtBillDate.Value = EZInstance.StartWorkingDate;
      // OnMakeReport writes these two values back to EZInstance, so the range chosen in one run
      // becomes the default for the next viewer that reads the working dates.
      txtDueDate.Value = EZInstance.EndWorkingDate;
    }

    /// <summary>
    /// Sets ComCode as the local-language column and ComName as the foreign-language column. It
    /// then defines the headers before any data exists, and each quantity header ends in an empty
    /// segment after its trailing ';'.
    /// </summary>
    protected override void OnGenerateColumns()
    {
      //สำหรับแสดงผลบนจอ ในกรณีแบบจำลอง
      DynamicLanguageColumns.Clear();
      DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ComCode"));
      DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ComName"));

      // Each entry holds a column name, a ';'-separated header built from text-string IDs, a
      // column kind ("-", "LinkColumn" or "NumericColumn") and a numeric format that is null for
      // text columns.
      LocalColNames = new[]	{
                 new object[] { "LocalDocNum",EZInstance.GetTextString(340,false) + ";" + EZInstance.GetTextString(644,true),"-", null },
                  new object[] { "ComCode", EZInstance.GetTextString(340,false) + ";" + EZInstance.GetTextString(1184,false) + ";" + EZInstance.GetTextString(622,true), "LinkColumn", null },
                  new object[] { "ComName", EZInstance.GetTextString(340,false) + ";" + EZInstance.GetTextString(1184,false) + ";" + EZInstance.GetTextString(623,true), "LinkColumn", null },
                  new object[] { "ComIDUnit",EZInstance.GetTextString(340,false) + ";" + EZInstance.GetTextString(334,true),"-", null },
                  new object[] { "SOQuantity",EZInstance.GetTextString(1406,false) + ";" + EZInstance.GetTextString(335, false) + ";","NumericColumn",EZInstance.TextNumericFormat.Quantity },
                  new object[] { "DNQuantity",EZInstance.GetTextString(1406,false) + ";" + EZInstance.GetTextString(335, false) + ";","NumericColumn",EZInstance.TextNumericFormat.Quantity },
                  new object[] { "DNAmount",EZInstance.GetTextString(1406,false) + ";" + EZInstance.GetTextString(337, true),"NumericColumn",EZInstance.TextNumericFormat.LocalAmount },
                  new object[] { "SIQuantity",EZInstance.GetTextString(412,false) + ";" + EZInstance.GetTextString(335, false) + ";" ,"NumericColumn",EZInstance.TextNumericFormat.Quantity },
                  new object[] { "CAQuantity",EZInstance.GetTextString(412,false) + ";" + EZInstance.GetTextString(335, false) + ";" ,"NumericColumn",EZInstance.TextNumericFormat.Quantity },
                  new object[] { "CAAmount",EZInstance.GetTextString(412,false) + ";" + EZInstance.GetTextString(337, true) ,"NumericColumn",EZInstance.TextNumericFormat.LocalAmount },
                  new object[] { "RVQuantity",EZInstance.GetTextString(1901,false) + ";" + EZInstance.GetTextString(335, false) + ";" ,"NumericColumn",EZInstance.TextNumericFormat.Quantity },
                  new object[] { "RSQuantity",EZInstance.GetTextString(1901,false) + ";" + EZInstance.GetTextString(335, false) + ";" ,"NumericColumn",EZInstance.TextNumericFormat.Quantity },
                  new object[] { "RSAmount",EZInstance.GetTextString(1901,false) + ";" + EZInstance.GetTextString(337, true) ,"NumericColumn",EZInstance.TextNumericFormat.LocalAmount },
                  new object[] { "ISQuantity",EZInstance.GetTextString(1412,false) + ";" + EZInstance.GetTextString(335, false) + ";" ,"NumericColumn",EZInstance.TextNumericFormat.Quantity },
                  new object[] { "CIQuantity",EZInstance.GetTextString(1412,false) + ";" + EZInstance.GetTextString(335, false) + ";" ,"NumericColumn",EZInstance.TextNumericFormat.Quantity },
                  new object[] { "CIAmount",EZInstance.GetTextString(1412,false) + ";" + EZInstance.GetTextString(337, true) ,"NumericColumn",EZInstance.TextNumericFormat.LocalAmount }
                };
      base.OnGenerateColumns();
    }
    protected override void OnMakeReport()
    {

      // สำหรับแสดงผลบนจอ
      LocalColNames = new[]	{
                   new object[] { "LocalDocNum",EZInstance.GetTextString(340,false) + ";" + EZInstance.GetTextString(644,true),"-", null },
                  new object[] { "ComCode", EZInstance.GetTextString(340,false) + ";" + EZInstance.GetTextString(1184,false) + ";" + EZInstance.GetTextString(622,true), "LinkColumn", null },
                  new object[] { "ComName", EZInstance.GetTextString(340,false) + ";" + EZInstance.GetTextString(1184,false) + ";" + EZInstance.GetTextString(623,true), "LinkColumn", null },
                  new object[] { "ComIDUnit",EZInstance.GetTextString(340,false) + ";" + EZInstance.GetTextString(334,true),"-", null },
                  new object[] { "SOQuantity",EZInstance.GetTextString(1406,false) + ";" + EZInstance.GetTextString(335, false) + ";" + txtTest2.Text,"NumericColumn",EZInstance.TextNumericFormat.Quantity },
                  new object[] { "DNQuantity",EZInstance.GetTextString(1406,false) + ";" + EZInstance.GetTextString(335, false) + ";" + txtTest1.Text,"NumericColumn",EZInstance.TextNumericFormat.Quantity },
                  new object[] { "DNAmount",EZInstance.GetTextString(1406,false) + ";" + EZInstance.GetTextString(337, true),"NumericColumn",EZInstance.TextNumericFormat.LocalAmount },
                  new object[] { "SIQuantity",EZInstance.GetTextString(412,false) + ";" + EZInstance.GetTextString(335, false) + ";" + txtTest2.Text ,"NumericColumn",EZInstance.TextNumericFormat.Quantity },
                  new object[] { "CAQuantity",EZInstance.GetTextString(412,false) + ";" + EZInstance.GetTextString(335, false) + ";" + txtTest1.Text ,"NumericColumn",EZInstance.TextNumericFormat.Quantity },
                  new object[] { "CAAmount",EZInstance.GetTextString(412,false) + ";" + EZInstance.GetTextString(337, true) ,"NumericColumn",EZInstance.TextNumericFormat.LocalAmount },
                  new object[] { "RVQuantity",EZInstance.GetTextString(1901,false) + ";" + EZInstance.GetTextString(335, false) + ";" + txtTest2.Text ,"NumericColumn",EZInstance.TextNumericFormat.Quantity },
                  new object[] { "RSQuantity",EZInstance.GetTextString(1901,false) + ";" + EZInstance.GetTextString(335, false) + ";" + txtTest1.Text ,"NumericColumn",EZInstance.TextNumericFormat.Quantity },
                  new object[] { "RSAmount",EZInstance.GetTextString(1901,false) + ";" + EZInstance.GetTextString(337, true) ,"NumericColumn",EZInstance.TextNumericFormat.LocalAmount },
                  new object[] { "ISQuantity",EZInstance.GetTextString(1412,false) + ";" + EZInstance.GetTextString(335, false) + ";" + txtTest2.Text ,"NumericColumn",EZInstance.TextNumericFormat.Quantity },
                  new object[] { "CIQuantity",EZInstance.GetTextString(1412,false) + ";" + EZInstance.GetTextString(335, false) + ";" + txtTest1.Text ,"NumericColumn",EZInstance.TextNumericFormat.Quantity },
                  new object[] { "CIAmount",EZInstance.GetTextString(1412,false) + ";" + EZInstance.GetTextString(337, true) ,"NumericColumn",EZInstance.TextNumericFormat.LocalAmount }
                };
      // Calls the base method, not this class's override, so the DynamicLanguageColumns set
      // earlier are kept while the headers now carry the unit texts. For example, if txtTest2
      // holds "BOX", the SOQuantity header ends with ";BOX".
      base.OnGenerateColumns();

      // LocalDate สำหรับวันที่ในเมนู
      if (!(txtBillDate.Value is DateTime) || !(txtDueDate.Value is DateTime))
        return;
      // Reached only when both boxes hold a DateTime, so these casts cannot fail. If either box is
      // not a date, the method returns after regenerating the columns, without fetching data or
      // calling base.OnMakeReport.
      EZInstance.StartWorkingDate = (DateTime)txtBillDate.Value;
      EZInstance.EndWorkingDate = (DateTime)txtDueDate.Value;

      // Builds four segments: start label; start date; end label; end date. The "{0:d}" format
      // prints each date in the current culture's short date pattern, and OnSendParameters passes
      // this string on as p_LocalDate.
      DateTimeString = EZInstance.GetReportString(273) + ";" + string.Format("{0:d}",
          txtBillDate.Value) + ";" + EZInstance.GetReportString(1322) + ";" + string.Format("{0:d}",
          txtDueDate.Value);

      // สร้างข้อมูล
      NorvaVel.ReportDataAccess l_EZMENU = new NorvaVel.ReportDataAccess();
      // Passes the subsidiaries, both dates, the two group codes, the ComDefine code, the
      // item-code option, the user and the language. The returned table becomes LocalTable, which
      // base.OnMakeReport then uses.
      LocalTable = l_EZMENU.VCD01_Get(EZInstance.Subsidiaries, txtBillDate.Value, txtDueDate.Value, txtSubNum.Value, txtChaNum.Value, txtComID.Value,
          txtItemCode.Value, EZInstance.UserName, EZInstance.DefLanguage);

      base.OnMakeReport();
    }
    protected override void OnShowDetail()
    {
      // Reads the grid's current row through its bound DataRowView. The source table must contain
      // LocalDocNum, RowStatus, ComIDUnit and ComIDUnit2, and the two unit values come from the
      // row rather than from the unit text boxes.
      DataRow l_Row = ((System.Data.DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
      object l_LocalDocNum = l_Row["LocalDocNum"];
      object l_RowStatus = l_Row["RowStatus"];
      object l_ComIDUnit = l_Row["ComIDUnit"];
      object l_ComIDUnit2 = l_Row["ComIDUnit2"];

      // ถ้าขีด ไม่เปิด
      if (string.IsNullOrEmpty(l_LocalDocNum.ToString()) || l_RowStatus.ToString() == "-")
        return;

      // สร้างตาราง
      ReportForms.FormVCT01Viewer l_DocumentItemSumViewer = new ReportForms.FormVCT01Viewer(txtBillDate.Value, txtDueDate.Value,
          txtSubNum.Value, l_LocalDocNum, txtItemCode.Value, l_ComIDUnit, l_ComIDUnit2, CurrencyIndex);

      // The title, the report title (both from ID 1414) and the VCT01 report file are assigned
      // before Show, so the child viewer has them when it opens.
      l_DocumentItemSumViewer.TitleText = EZInstance.GetTextString(1414);
      l_DocumentItemSumViewer.ReportTitle = EZInstance.GetReportString(1414);
      l_DocumentItemSumViewer.ReportFile = "VCT01/VCT.mrt";
      l_DocumentItemSumViewer.Show();
    }
    /// <summary>
    /// DateTimeString is filled by OnMakeReport, so this method sends whatever date caption the
    /// last successful data load produced.
    /// </summary>
    protected override void OnSendParameters()
    {
      StimulReport["p_LocalDate"] = DateTimeString;
      StimulReport["ComIDUnit"] = txtTest2.Text;
      StimulReport["ComIDUnit2"] = txtTest1.Text;

      // Each filter parameter is an empty string when its box is empty. Otherwise it takes the
      // form label;description;(code); so a group code A1 gives "<label 365>;<merged
      // description>;(A1);". The description comes from MergeReportString of the display box value
      // and the looked-up field.
      if (string.IsNullOrEmpty(txtSubNum.Value.ToString()))
        StimulReport["p_SubNum"] = string.Empty;
      else
        StimulReport["p_SubNum"] = EZInstance.GetReportString(365) + ";" + EZInstance.MergeReportString(txtSubDesText.Value, txtSubNum.GetFieldData("SubDescription")) + ";(" + txtSubNum.Value + ");";

      if (string.IsNullOrEmpty(txtChaNum.Value.ToString()))
        StimulReport["p_ChaNum"] = string.Empty;
      else
        StimulReport["p_ChaNum"] = EZInstance.GetReportString(426) + ";" + EZInstance.MergeReportString(txtChaNameText.Value, txtChaNum.GetFieldData("ChaName")) + ";(" + txtChaNum.Value + ");";

      if (string.IsNullOrEmpty(txtComID.Value.ToString()))
        StimulReport["p_ComID"] = string.Empty;
      else
        StimulReport["p_ComID"] = EZInstance.GetReportString(340) + ";" + EZInstance.MergeReportString(txtComIDText.Value, txtComID.GetFieldData("ComName")) + ";(" + txtComID.Value + ");";
    }
    private void txtComID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Runs only when the code changed and the text is non-empty. Clearing the code leaves the
      // two unit boxes holding their previous values.
      if (txtComID.ValueChanged && !txtComID.Text.Equals(string.Empty))
      {
        // สำหรับเปลี่ยนหน่วย
        txtTest2.Value = txtComID.GetFieldData("ComIDUnit");
        txtTest1.Value = txtComID.GetFieldData("ComIDUnit2");
      }
    }
    /// <summary>
    /// Disposes the designer container when disposing, then lets the base form release its own
    /// resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the filter controls inside ReportContainer.Panel1. Each TextSearch is linked to its
    /// table, the field it displays and its disabled description box. Each label carries a
    /// TextStringID, and the starting values are loaded from the form's resources.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD01TViewer));
      this.txtComIDText = new RALNOBEX.Controls.TextControl();
      this.txtComID = new RALNOBEX.Controls.TextSearch();
      this.labComID = new RALNOBEX.Controls.LabelControl();
      this.txtDueDate = new RALNOBEX.Controls.TextDate();
      this.labDueDate = new RALNOBEX.Controls.LabelControl();
      this.txtBillDate = new RALNOBEX.Controls.TextDate();
      this.labBillDate = new RALNOBEX.Controls.LabelControl();
      this.txtSubDesText = new RALNOBEX.Controls.TextControl();
      this.txtSubNum = new RALNOBEX.Controls.TextSearch();
      this.labSubNum = new RALNOBEX.Controls.LabelControl();
      this.labChaNum = new RALNOBEX.Controls.LabelControl();
      this.txtChaNameText = new RALNOBEX.Controls.TextControl();
      this.txtChaNum = new RALNOBEX.Controls.TextSearch();
      this.labTest2 = new RALNOBEX.Controls.LabelControl();
      this.labTest1 = new RALNOBEX.Controls.LabelControl();
      this.txtTest1 = new RALNOBEX.Controls.TextControl();
      this.txtTest2 = new RALNOBEX.Controls.TextControl();
      this.labItemCode = new RALNOBEX.Controls.LabelControl();
      this.txtItemCode = new RALNOBEX.Controls.TextOption();
      this.labItemOC = new RALNOBEX.Controls.LabelControl();
      this.ReportContainer.Panel1.SuspendLayout();
      this.ReportContainer.SuspendLayout();
      this.SuspendLayout();
      // 
      // ReportContainer.Panel1
      // 
      this.ReportContainer.Panel1.Controls.Add(this.labItemCode);
      this.ReportContainer.Panel1.Controls.Add(this.txtItemCode);
      this.ReportContainer.Panel1.Controls.Add(this.labItemOC);
      this.ReportContainer.Panel1.Controls.Add(this.labTest2);
      this.ReportContainer.Panel1.Controls.Add(this.labTest1);
      this.ReportContainer.Panel1.Controls.Add(this.txtTest1);
      this.ReportContainer.Panel1.Controls.Add(this.txtTest2);
      this.ReportContainer.Panel1.Controls.Add(this.txtSubDesText);
      this.ReportContainer.Panel1.Controls.Add(this.txtSubNum);
      this.ReportContainer.Panel1.Controls.Add(this.labSubNum);
      this.ReportContainer.Panel1.Controls.Add(this.txtChaNameText);
      this.ReportContainer.Panel1.Controls.Add(this.txtChaNum);
      this.ReportContainer.Panel1.Controls.Add(this.labChaNum);
      this.ReportContainer.Panel1.Controls.Add(this.txtDueDate);
      this.ReportContainer.Panel1.Controls.Add(this.labDueDate);
      this.ReportContainer.Panel1.Controls.Add(this.txtBillDate);
      this.ReportContainer.Panel1.Controls.Add(this.labBillDate);
      this.ReportContainer.Panel1.Controls.Add(this.txtComIDText);
      this.ReportContainer.Panel1.Controls.Add(this.txtComID);
      this.ReportContainer.Panel1.Controls.Add(this.labComID);
      this.ReportContainer.SplitterDistance = 168;
      // 
      // TextValidateLastControl
      // 
      this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
      // 
      // txtComIDText
      // 
      this.txtComIDText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtComIDText.BackColor = System.Drawing.SystemColors.Control;
      this.txtComIDText.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txtComIDText.CheckTextSearched = false;
      this.txtComIDText.Enabled = false;
      this.txtComIDText.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.txtComIDText.ForeColor = System.Drawing.Color.Blue;
      this.txtComIDText.Location = new System.Drawing.Point(229, 78);
      this.txtComIDText.Name = "txtComIDText";
      this.txtComIDText.OldValue = null;
      this.txtComIDText.Size = new System.Drawing.Size(458, 13);
      this.txtComIDText.TabIndex = 8;
      this.txtComIDText.Value = resources.GetObject("txtComIDText.Value");
      // 
      // txtComID
      // 
      this.txtComID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtComID.CheckTextSearched = false;
      this.txtComID.DisabledForeColor = System.Drawing.Color.Empty;
      this.txtComID.EmptyIsValid = true;
      this.txtComID.FieldDisplay = "ComCode";
      this.txtComID.FieldName = "";
      this.txtComID.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.txtComID.FoundIsValid = true;
      this.txtComID.Location = new System.Drawing.Point(123, 74);
      this.txtComID.MaxLength = 32;
      this.txtComID.Name = "txtComID";
      this.txtComID.OldValue = null;
      this.txtComID.Size = new System.Drawing.Size(100, 20);
      this.txtComID.TabIndex = 7;
      this.txtComID.TableName = "ComDefine";
      this.txtComID.TextDisplay = this.txtComIDText;
      this.txtComID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
      this.txtComID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
      this.txtComID.Value = resources.GetObject("txtComID.Value");
      this.txtComID.Validating += new System.ComponentModel.CancelEventHandler(this.txtComID_Validating);
      // 
      // labComID
      // 
      this.labComID.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.labComID.Location = new System.Drawing.Point(12, 70);
      this.labComID.Name = "labComID";
      this.labComID.Size = new System.Drawing.Size(100, 28);
      this.labComID.TabIndex = 6;
      this.labComID.Text = "วัสดุา";
      this.labComID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.labComID.TextStringID = 332;
      // 
      // txtDueDate
      // 
      this.txtDueDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
      this.txtDueDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.txtDueDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.txtDueDate.Location = new System.Drawing.Point(351, 138);
      this.txtDueDate.Mask = "00/00/0000";
      this.txtDueDate.Name = "txtDueDate";
      this.txtDueDate.OldValue = null;
      this.txtDueDate.Size = new System.Drawing.Size(100, 20);
      this.txtDueDate.TabIndex = 16;
      this.txtDueDate.Value = resources.GetObject("txtDueDate.Value");
      // 
      // labDueDate
      // 
      this.labDueDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.labDueDate.Location = new System.Drawing.Point(245, 134);
      this.labDueDate.Name = "labDueDate";
      this.labDueDate.Size = new System.Drawing.Size(100, 28);
      this.labDueDate.TabIndex = 15;
      this.labDueDate.Text = "วันที่สิ้นสุด";
      this.labDueDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.labDueDate.TextStringID = 272;
      // 
      // txtBillDate
      // 
      this.txtBillDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
      this.txtBillDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.txtBillDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.txtBillDate.Location = new System.Drawing.Point(123, 138);
      this.txtBillDate.Mask = "00/00/0000";
      this.txtBillDate.Name = "txtBillDate";
      this.txtBillDate.OldValue = null;
      this.txtBillDate.Size = new System.Drawing.Size(100, 20);
      this.txtBillDate.TabIndex = 14;
      this.txtBillDate.Value = resources.GetObject("txtBillDate.Value");
      // 
      // labBillDate
      // 
      this.labBillDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.labBillDate.Location = new System.Drawing.Point(12, 134);
      this.labBillDate.Name = "labBillDate";
      this.labBillDate.Size = new System.Drawing.Size(100, 28);
      this.labBillDate.TabIndex = 13;
      this.labBillDate.Text = "วันที่เริ่มต้น";
      this.labBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.labBillDate.TextStringID = 273;
      // 
      // txtSubDesText
      // 
      this.txtSubDesText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtSubDesText.BackColor = System.Drawing.SystemColors.Control;
      this.txtSubDesText.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txtSubDesText.CheckTextSearched = false;
      this.txtSubDesText.Enabled = false;
      this.txtSubDesText.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.txtSubDesText.ForeColor = System.Drawing.Color.Blue;
      this.txtSubDesText.Location = new System.Drawing.Point(229, 14);
      this.txtSubDesText.Name = "txtSubDesText";
      this.txtSubDesText.OldValue = null;
      this.txtSubDesText.Size = new System.Drawing.Size(458, 13);
      this.txtSubDesText.TabIndex = 2;
      this.txtSubDesText.Value = resources.GetObject("txtSubDesText.Value");
      // 
      // txtSubNum
      // 
      this.txtSubNum.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtSubNum.CheckTextSearched = false;
      this.txtSubNum.DisabledForeColor = System.Drawing.Color.Empty;
      this.txtSubNum.EmptyIsValid = true;
      this.txtSubNum.FieldDisplay = "SubDescription";
      this.txtSubNum.FieldName = "";
      this.txtSubNum.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.txtSubNum.FoundIsValid = true;
      this.txtSubNum.Location = new System.Drawing.Point(123, 10);
      this.txtSubNum.MaxLength = 32;
      this.txtSubNum.Name = "txtSubNum";
      this.txtSubNum.OldValue = null;
      this.txtSubNum.Size = new System.Drawing.Size(100, 20);
      this.txtSubNum.TabIndex = 1;
      this.txtSubNum.TableName = "SubDefine";
      this.txtSubNum.TextDisplay = this.txtSubDesText;
      this.txtSubNum.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
      this.txtSubNum.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
      this.txtSubNum.Value = resources.GetObject("txtSubNum.Value");
      // 
      // labSubNum
      // 
      this.labSubNum.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.labSubNum.Location = new System.Drawing.Point(12, 6);
      this.labSubNum.Name = "labSubNum";
      this.labSubNum.Size = new System.Drawing.Size(100, 28);
      this.labSubNum.TabIndex = 0;
      this.labSubNum.Text = "กลุ่ม1";
      this.labSubNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.labSubNum.TextStringID = 425;
      // 
      // labChaNum
      // 
      this.labChaNum.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.labChaNum.Location = new System.Drawing.Point(12, 38);
      this.labChaNum.Name = "labChaNum";
      this.labChaNum.Size = new System.Drawing.Size(100, 28);
      this.labChaNum.TabIndex = 3;
      this.labChaNum.Text = "กลุ่ม2";
      this.labChaNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.labChaNum.TextStringID = 426;
      // 
      // txtChaNameText
      // 
      this.txtChaNameText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtChaNameText.BackColor = System.Drawing.SystemColors.Control;
      this.txtChaNameText.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txtChaNameText.CheckTextSearched = false;
      this.txtChaNameText.Enabled = false;
      this.txtChaNameText.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.txtChaNameText.ForeColor = System.Drawing.Color.Blue;
      this.txtChaNameText.Location = new System.Drawing.Point(229, 46);
      this.txtChaNameText.Name = "txtChaNameText";
      this.txtChaNameText.OldValue = null;
      this.txtChaNameText.Size = new System.Drawing.Size(458, 13);
      this.txtChaNameText.TabIndex = 5;
      this.txtChaNameText.Value = resources.GetObject("txtChaNameText.Value");
      // 
      // txtChaNum
      // 
      this.txtChaNum.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtChaNum.CheckTextSearched = false;
      this.txtChaNum.DisabledForeColor = System.Drawing.Color.Empty;
      this.txtChaNum.EmptyIsValid = true;
      this.txtChaNum.FieldDisplay = "ChaName";
      this.txtChaNum.FieldName = "";
      this.txtChaNum.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.txtChaNum.FoundIsValid = true;
      this.txtChaNum.Location = new System.Drawing.Point(123, 42);
      this.txtChaNum.MaxLength = 32;
      this.txtChaNum.Name = "txtChaNum";
      this.txtChaNum.OldValue = null;
      this.txtChaNum.Size = new System.Drawing.Size(100, 20);
      this.txtChaNum.TabIndex = 4;
      this.txtChaNum.TableName = "ChaDefine";
      this.txtChaNum.TextDisplay = this.txtChaNameText;
      this.txtChaNum.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
      this.txtChaNum.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
      this.txtChaNum.Value = resources.GetObject("txtChaNum.Value");
      // 
      // labTest2
      // 
      this.labTest2.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.labTest2.Location = new System.Drawing.Point(245, 103);
      this.labTest2.Name = "labTest2";
      this.labTest2.Size = new System.Drawing.Size(100, 28);
      this.labTest2.TabIndex = 11;
      this.labTest2.Text = "หน่วย1";
      this.labTest2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.labTest2.TextStringID = 1273;
      // 
      // labTest1
      // 
      this.labTest1.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.labTest1.Location = new System.Drawing.Point(12, 102);
      this.labTest1.Name = "labTest1";
      this.labTest1.Size = new System.Drawing.Size(100, 28);
      this.labTest1.TabIndex = 9;
      this.labTest1.Text = "หน่วย";
      this.labTest1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.labTest1.TextStringID = 422;
      // 
      // txtTest1
      // 
      this.txtTest1.CheckTextSearched = false;
      this.txtTest1.DisabledForeColor = System.Drawing.Color.Empty;
      this.txtTest1.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.txtTest1.Location = new System.Drawing.Point(351, 107);
      this.txtTest1.MaxLength = 20;
      this.txtTest1.Name = "txtTest1";
      this.txtTest1.OldValue = null;
      this.txtTest1.Size = new System.Drawing.Size(100, 20);
      this.txtTest1.TabIndex = 12;
      this.txtTest1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemUnit;
      this.txtTest1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
      this.txtTest1.Value = resources.GetObject("txtTest1.Value");
      // 
      // txtTest2
      // 
      this.txtTest2.CheckTextSearched = false;
      this.txtTest2.DisabledForeColor = System.Drawing.Color.Empty;
      this.txtTest2.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.txtTest2.Location = new System.Drawing.Point(123, 106);
      this.txtTest2.MaxLength = 20;
      this.txtTest2.Name = "txtTest2";
      this.txtTest2.OldValue = null;
      this.txtTest2.Size = new System.Drawing.Size(100, 20);
      this.txtTest2.TabIndex = 10;
      this.txtTest2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemUnit;
      this.txtTest2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
      this.txtTest2.Value = resources.GetObject("txtTest2.Value");
      // 
      // labItemCode
      // 
      this.labItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.labItemCode.ForeColor = System.Drawing.Color.Blue;
      this.labItemCode.Location = new System.Drawing.Point(691, 134);
      this.labItemCode.Name = "labItemCode";
      this.labItemCode.Size = new System.Drawing.Size(150, 28);
      this.labItemCode.TabIndex = 19;
      this.labItemCode.Text = "ประเภทรหัส";
      this.labItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.labItemCode.TextStringID = 1837;
      // 
      // txtItemCode
      // 
      this.txtItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtItemCode.CheckTextSearched = false;
      this.txtItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.txtItemCode.InputMask = "3,A,B,C";
      this.txtItemCode.Location = new System.Drawing.Point(663, 138);
      this.txtItemCode.Name = "txtItemCode";
      this.txtItemCode.OldValue = null;
      this.txtItemCode.Size = new System.Drawing.Size(22, 20);
      this.txtItemCode.TabIndex = 18;
      this.txtItemCode.Text = "-";
      this.txtItemCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txtItemCode.Value = "-";
      // 
      // labItemOC
      // 
      this.labItemOC.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.labItemOC.Location = new System.Drawing.Point(457, 134);
      this.labItemOC.Name = "labItemOC";
      this.labItemOC.Size = new System.Drawing.Size(200, 28);
      this.labItemOC.TabIndex = 17;
      this.labItemOC.Text = "เทียบพร้อม";
      this.labItemOC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.labItemOC.TextStringID = 1836;
      // 
      // FormVCD01TViewer
      // 
      this.ClientSize = new System.Drawing.Size(1006, 688);
      this.Name = "FormVCD01TViewer";
      this.ReportContainer.Panel1.ResumeLayout(false);
      this.ReportContainer.Panel1.PerformLayout();
      this.ReportContainer.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
