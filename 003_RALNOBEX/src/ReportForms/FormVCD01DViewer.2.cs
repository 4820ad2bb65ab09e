/*
 * A report viewer form that collects filters and fetches its table through
 * ReportDataAccess.VCD01_Get. The filters are office, country and item codes, a working-date range
 * and a one-letter transaction option. Choosing an item copies that item's GROUP_CODE and VG_ID
 * into two editable boxes. OnMakeReport puts those two boxes' text into the quantity column
 * captions, and OnSendParameters passes it to the report. The constructor reads the date range
 * from the shared EZInstance dates, and OnMakeReport writes the chosen range back. OnShowDetail
 * opens FormVCT01Viewer for the selected row, reusing this form's filters.
 */
namespace RALNOBEX.ReportForms
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

    public class FormVCD01DViewer : Controls.FormReportViewer
	{
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;
        #region Designer Code
        private RALNOBEX.Controls.TextControl TextItemName;
        /// <summary>
        /// Searches TBM_ITEM and shows the matching ITEM_NAME in TextItemName; its Validating
        /// handler also fills TextGroupName and TextBrandName.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TextItemCode;
        private RALNOBEX.Controls.LabelControl LabelItemCode;
        /// <summary>
        /// A masked date box (99/99/9999). OnMakeReport fetches nothing unless both date boxes hold
        /// a DateTime.
        /// </summary>
        private RALNOBEX.Controls.TextDate TextEndWorkingDate;
        private RALNOBEX.Controls.LabelControl LabelEndWorkingDate;
        private RALNOBEX.Controls.TextDate TextStartWorkingDate;
        private RALNOBEX.Controls.LabelControl LabelStartWorkingDate;
        private RALNOBEX.Controls.TextControl TextLocalName;
        /// <summary>
        /// Searches TBM_OFFICE and shows OFFICE_NAME in the disabled TextLocalName box. An empty
        /// value is accepted because EmptyIsValid is set.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TextLocalCode;
        private RALNOBEX.Controls.LabelControl LabelLocalCode;
        private RALNOBEX.Controls.TextControl TextCountryName;
        /// <summary>
        /// Searches TBM_COUNTRY and shows COUNTRY_NAME in TextCountryName. Its value goes to
        /// VCD01_Get, and it also controls whether a country header is sent.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TextCountryCode;
        private RALNOBEX.Controls.LabelControl LabelBrandCode;
        private RALNOBEX.Controls.LabelControl LabelCountryCode;
        private RALNOBEX.Controls.LabelControl LabelGroupCode;
        /// <summary>
        /// An editable 20-character box that the item lookup fills from VG_ID; the user can still
        /// overwrite it. Its Text is appended to the pending and _1L column captions and is sent as
        /// the VG_ID report parameter.
        /// </summary>
        private RALNOBEX.Controls.TextControl TextBrandName;
        /// <summary>
        /// An editable 20-character box that the item lookup fills from GROUP_CODE. Its Text is
        /// appended to the non-pending quantity captions and is sent as the GROUP_CODE parameter.
        /// </summary>
        private RALNOBEX.Controls.TextControl TextGroupName;
        private RALNOBEX.Controls.LabelControl LabelTransDesc;
        /// <summary>
        /// A single-character option box that starts as "A". Its Value goes unchanged to both
        /// VCD01_Get and FormVCT01Viewer.
        /// </summary>
        private RALNOBEX.Controls.TextOption TextTransDesc;
        private RALNOBEX.Controls.LabelControl LabelTrans;

        /// <summary>
        /// Releases the component container only on an explicit dispose, and always lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( this.components != null )
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every filter control and adds it to ReportContainer.Panel1, with layout
		/// suspended so it is done once at the end. Each code search box is linked through
		/// TextDisplay to a disabled blue name box. Initial Values come from the form's resources.
		/// One dynamic font rule, with a bold font and a condition on IS_STOCK_CHECK, is added to
		/// DynamicFontColors.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD01DViewer));
            PublicClass.DynamicFontColorClass local = new PublicClass.DynamicFontColorClass();
            this.TextItemName = new RALNOBEX.Controls.TextControl();
            this.TextItemCode = new RALNOBEX.Controls.TextSearch();
            this.LabelItemCode = new RALNOBEX.Controls.LabelControl();
            this.TextEndWorkingDate = new RALNOBEX.Controls.TextDate();
            this.LabelEndWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.TextStartWorkingDate = new RALNOBEX.Controls.TextDate();
            this.LabelStartWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.TextLocalName = new RALNOBEX.Controls.TextControl();
            this.TextLocalCode = new RALNOBEX.Controls.TextSearch();
            this.LabelLocalCode = new RALNOBEX.Controls.LabelControl();
            this.LabelBrandCode = new RALNOBEX.Controls.LabelControl();
            this.TextCountryName = new RALNOBEX.Controls.TextControl();
            this.TextCountryCode = new RALNOBEX.Controls.TextSearch();
            this.LabelCountryCode = new RALNOBEX.Controls.LabelControl();
            this.LabelGroupCode = new RALNOBEX.Controls.LabelControl();
            this.TextBrandName = new RALNOBEX.Controls.TextControl();
            this.TextGroupName = new RALNOBEX.Controls.TextControl();
            this.LabelTransDesc = new RALNOBEX.Controls.LabelControl();
            this.TextTransDesc = new RALNOBEX.Controls.TextOption();
            this.LabelTrans = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.LabelTransDesc);
            this.ReportContainer.Panel1.Controls.Add(this.TextTransDesc);
            this.ReportContainer.Panel1.Controls.Add(this.LabelTrans);
            this.ReportContainer.Panel1.Controls.Add(this.LabelCountryCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelGroupCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextBrandName);
            this.ReportContainer.Panel1.Controls.Add(this.TextGroupName);
            this.ReportContainer.Panel1.Controls.Add(this.TextLocalName);
            this.ReportContainer.Panel1.Controls.Add(this.TextLocalCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelLocalCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextCountryName);
            this.ReportContainer.Panel1.Controls.Add(this.TextCountryCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelBrandCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextEndWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelEndWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextStartWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelStartWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextItemName);
            this.ReportContainer.Panel1.Controls.Add(this.TextItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelItemCode);
            this.ReportContainer.SplitterDistance = 168;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);
            // 
            // TextItemName
            // 
            this.TextItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextItemName.BackColor = System.Drawing.SystemColors.Control;
            this.TextItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextItemName.CheckTextSearched = false;
            this.TextItemName.Enabled = false;
            this.TextItemName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextItemName.ForeColor = System.Drawing.Color.Blue;
            this.TextItemName.Location = new System.Drawing.Point(229, 78);
            this.TextItemName.Name = "TextItemName";
            this.TextItemName.OldValue = null;
            this.TextItemName.Size = new System.Drawing.Size(458, 13);
            this.TextItemName.TabIndex = 8;
            this.TextItemName.Value = resources.GetObject("TextItemName.Value");
            // 
            // TextItemCode
            // 
            this.TextItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextItemCode.CheckTextSearched = false;
            this.TextItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextItemCode.EmptyIsValid = true;
            this.TextItemCode.FieldDisplay = "ITEM_NAME";
            this.TextItemCode.FieldName = "";
            this.TextItemCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextItemCode.FoundIsValid = true;
            this.TextItemCode.Location = new System.Drawing.Point(123, 74);
            this.TextItemCode.MaxLength = 32;
            this.TextItemCode.Name = "TextItemCode";
            this.TextItemCode.OldValue = null;
            this.TextItemCode.Size = new System.Drawing.Size(100, 20);
            this.TextItemCode.TabIndex = 7;
            this.TextItemCode.TableName = "TBM_ITEM";
            this.TextItemCode.TextDisplay = this.TextItemName;
            this.TextItemCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextItemCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextItemCode.Value = resources.GetObject("TextItemCode.Value");
            this.TextItemCode.Validating += new System.ComponentModel.CancelEventHandler(this.TextItemCode_Validating);
            // 
            // LabelItemCode
            // 
            this.LabelItemCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelItemCode.Location = new System.Drawing.Point(12, 70);
            this.LabelItemCode.Name = "LabelItemCode";
            this.LabelItemCode.Size = new System.Drawing.Size(100, 28);
            this.LabelItemCode.TabIndex = 6;
            this.LabelItemCode.Text = "Item";
            this.LabelItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelItemCode.TextStringID = 332;
            // 
            // TextEndWorkingDate
            // 
            this.TextEndWorkingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextEndWorkingDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextEndWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextEndWorkingDate.Location = new System.Drawing.Point(351, 138);
            this.TextEndWorkingDate.Mask = "99/99/9999";
            this.TextEndWorkingDate.Name = "TextEndWorkingDate";
            this.TextEndWorkingDate.OldValue = null;
            this.TextEndWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.TextEndWorkingDate.TabIndex = 16;
            this.TextEndWorkingDate.Value = resources.GetObject("TextEndWorkingDate.Value");
            // 
            // LabelEndWorkingDate
            // 
            this.LabelEndWorkingDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelEndWorkingDate.Location = new System.Drawing.Point(245, 134);
            this.LabelEndWorkingDate.Name = "LabelEndWorkingDate";
            this.LabelEndWorkingDate.Size = new System.Drawing.Size(100, 28);
            this.LabelEndWorkingDate.TabIndex = 15;
            this.LabelEndWorkingDate.Text = "End Working Date";
            this.LabelEndWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelEndWorkingDate.TextStringID = 272;
            // 
            // TextStartWorkingDate
            // 
            this.TextStartWorkingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextStartWorkingDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextStartWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextStartWorkingDate.Location = new System.Drawing.Point(123, 138);
            this.TextStartWorkingDate.Mask = "99/99/9999";
            this.TextStartWorkingDate.Name = "TextStartWorkingDate";
            this.TextStartWorkingDate.OldValue = null;
            this.TextStartWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.TextStartWorkingDate.TabIndex = 14;
            this.TextStartWorkingDate.Value = resources.GetObject("TextStartWorkingDate.Value");
            // 
            // LabelStartWorkingDate
            // 
            this.LabelStartWorkingDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelStartWorkingDate.Location = new System.Drawing.Point(12, 134);
            this.LabelStartWorkingDate.Name = "LabelStartWorkingDate";
            this.LabelStartWorkingDate.Size = new System.Drawing.Size(100, 28);
            this.LabelStartWorkingDate.TabIndex = 13;
            this.LabelStartWorkingDate.Text = "Start Working Date";
            this.LabelStartWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelStartWorkingDate.TextStringID = 273;
            // 
            // TextLocalName
            // 
            this.TextLocalName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLocalName.BackColor = System.Drawing.SystemColors.Control;
            this.TextLocalName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextLocalName.CheckTextSearched = false;
            this.TextLocalName.Enabled = false;
            this.TextLocalName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextLocalName.ForeColor = System.Drawing.Color.Blue;
            this.TextLocalName.Location = new System.Drawing.Point(229, 14);
            this.TextLocalName.Name = "TextLocalName";
            this.TextLocalName.OldValue = null;
            this.TextLocalName.Size = new System.Drawing.Size(458, 13);
            this.TextLocalName.TabIndex = 2;
            this.TextLocalName.Value = resources.GetObject("TextLocalName.Value");
            // 
            // TextLocalCode
            // 
            this.TextLocalCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextLocalCode.CheckTextSearched = false;
            this.TextLocalCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextLocalCode.EmptyIsValid = true;
            this.TextLocalCode.FieldDisplay = "OFFICE_NAME";
            this.TextLocalCode.FieldName = "";
            this.TextLocalCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextLocalCode.FoundIsValid = true;
            this.TextLocalCode.Location = new System.Drawing.Point(123, 10);
            this.TextLocalCode.MaxLength = 32;
            this.TextLocalCode.Name = "TextLocalCode";
            this.TextLocalCode.OldValue = null;
            this.TextLocalCode.Size = new System.Drawing.Size(100, 20);
            this.TextLocalCode.TabIndex = 1;
            this.TextLocalCode.TableName = "TBM_OFFICE";
            this.TextLocalCode.TextDisplay = this.TextLocalName;
            this.TextLocalCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextLocalCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextLocalCode.Value = resources.GetObject("TextLocalCode.Value");
            // 
            // LabelLocalCode
            // 
            this.LabelLocalCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelLocalCode.Location = new System.Drawing.Point(12, 6);
            this.LabelLocalCode.Name = "LabelLocalCode";
            this.LabelLocalCode.Size = new System.Drawing.Size(100, 28);
            this.LabelLocalCode.TabIndex = 0;
            this.LabelLocalCode.Text = "Local Code";
            this.LabelLocalCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelLocalCode.TextStringID = 425;
            // 
            // LabelBrandCode
            // 
            this.LabelBrandCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelBrandCode.Location = new System.Drawing.Point(12, 38);
            this.LabelBrandCode.Name = "LabelBrandCode";
            this.LabelBrandCode.Size = new System.Drawing.Size(100, 28);
            this.LabelBrandCode.TabIndex = 3;
            this.LabelBrandCode.Text = "Brand";
            this.LabelBrandCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelBrandCode.TextStringID = 426;
            // 
            // TextCountryName
            // 
            this.TextCountryName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextCountryName.BackColor = System.Drawing.SystemColors.Control;
            this.TextCountryName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextCountryName.CheckTextSearched = false;
            this.TextCountryName.Enabled = false;
            this.TextCountryName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextCountryName.ForeColor = System.Drawing.Color.Blue;
            this.TextCountryName.Location = new System.Drawing.Point(229, 46);
            this.TextCountryName.Name = "TextCountryName";
            this.TextCountryName.OldValue = null;
            this.TextCountryName.Size = new System.Drawing.Size(458, 13);
            this.TextCountryName.TabIndex = 5;
            this.TextCountryName.Value = resources.GetObject("TextCountryName.Value");
            // 
            // TextCountryCode
            // 
            this.TextCountryCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCountryCode.CheckTextSearched = false;
            this.TextCountryCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextCountryCode.EmptyIsValid = true;
            this.TextCountryCode.FieldDisplay = "COUNTRY_NAME";
            this.TextCountryCode.FieldName = "";
            this.TextCountryCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextCountryCode.FoundIsValid = true;
            this.TextCountryCode.Location = new System.Drawing.Point(123, 42);
            this.TextCountryCode.MaxLength = 32;
            this.TextCountryCode.Name = "TextCountryCode";
            this.TextCountryCode.OldValue = null;
            this.TextCountryCode.Size = new System.Drawing.Size(100, 20);
            this.TextCountryCode.TabIndex = 4;
            this.TextCountryCode.TableName = "TBM_COUNTRY";
            this.TextCountryCode.TextDisplay = this.TextCountryName;
            this.TextCountryCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextCountryCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextCountryCode.Value = resources.GetObject("TextCountryCode.Value");
            // 
            // LabelCountryCode
            // 
            this.LabelCountryCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelCountryCode.Location = new System.Drawing.Point(245, 103);
            this.LabelCountryCode.Name = "LabelCountryCode";
            this.LabelCountryCode.Size = new System.Drawing.Size(100, 28);
            this.LabelCountryCode.TabIndex = 11;
            this.LabelCountryCode.Text = "Group";
            this.LabelCountryCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelCountryCode.TextStringID = 1273;
            // 
            // LabelGroupCode
            // 
            this.LabelGroupCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelGroupCode.Location = new System.Drawing.Point(12, 102);
            this.LabelGroupCode.Name = "LabelGroupCode";
            this.LabelGroupCode.Size = new System.Drawing.Size(100, 28);
            this.LabelGroupCode.TabIndex = 9;
            this.LabelGroupCode.Text = "Title";
            this.LabelGroupCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelGroupCode.TextStringID = 422;
            // 
            // TextBrandName
            // 
            this.TextBrandName.CheckTextSearched = false;
            this.TextBrandName.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextBrandName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextBrandName.Location = new System.Drawing.Point(351, 107);
            this.TextBrandName.MaxLength = 20;
            this.TextBrandName.Name = "TextBrandName";
            this.TextBrandName.OldValue = null;
            this.TextBrandName.Size = new System.Drawing.Size(100, 20);
            this.TextBrandName.TabIndex = 12;
            this.TextBrandName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemUnit;
            this.TextBrandName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextBrandName.Value = resources.GetObject("TextBrandName.Value");
            // 
            // TextGroupName
            // 
            this.TextGroupName.CheckTextSearched = false;
            this.TextGroupName.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextGroupName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextGroupName.Location = new System.Drawing.Point(123, 106);
            this.TextGroupName.MaxLength = 20;
            this.TextGroupName.Name = "TextGroupName";
            this.TextGroupName.OldValue = null;
            this.TextGroupName.Size = new System.Drawing.Size(100, 20);
            this.TextGroupName.TabIndex = 10;
            this.TextGroupName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemUnit;
            this.TextGroupName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextGroupName.Value = resources.GetObject("TextGroupName.Value");
            // 
            // LabelTransDesc
            // 
            this.LabelTransDesc.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelTransDesc.ForeColor = System.Drawing.Color.Blue;
            this.LabelTransDesc.Location = new System.Drawing.Point(691, 134);
            this.LabelTransDesc.Name = "LabelTransDesc";
            this.LabelTransDesc.Size = new System.Drawing.Size(150, 28);
            this.LabelTransDesc.TabIndex = 19;
            this.LabelTransDesc.Text = "Detail";
            this.LabelTransDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelTransDesc.TextStringID = 1837;
            // 
            // TextTransDesc
            // 
            this.TextTransDesc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextTransDesc.CheckTextSearched = false;
            this.TextTransDesc.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextTransDesc.InputMask = "A";
            this.TextTransDesc.Location = new System.Drawing.Point(663, 138);
            this.TextTransDesc.Name = "TextTransDesc";
            this.TextTransDesc.OldValue = null;
            this.TextTransDesc.Size = new System.Drawing.Size(22, 20);
            this.TextTransDesc.TabIndex = 18;
            this.TextTransDesc.Text = "A";
            this.TextTransDesc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextTransDesc.Value = "A";
            // 
            // LabelTrans
            // 
            this.LabelTrans.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelTrans.Location = new System.Drawing.Point(457, 134);
            this.LabelTrans.Name = "LabelTrans";
            this.LabelTrans.Size = new System.Drawing.Size(200, 28);
            this.LabelTrans.TabIndex = 17;
            this.LabelTrans.Text = "TRANSACTION";
            this.LabelTrans.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelTrans.TextStringID = 1836;
            // 
            // FormVCD01DViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            local.DynamicBackColor = System.Drawing.Color.White;
            local.DynamicFontColor = System.Drawing.Color.Black;
            local.DynamicFontColorCondition = "IIF(IS_STOCK_CHECK,10,0)";
            local.DynamicFontStyle = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(local);
            this.Name = "FormVCD01DViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

        /// <summary>
        /// The resource values loaded by InitializeComponent are replaced by the shared date range.
        /// Because of this, the form opens with the range last used by OnMakeReport.
        /// </summary>
        public FormVCD01DViewer()
        {
            InitializeComponent();

            TextStartWorkingDate.Value = EZInstance.StartWorkingDate;
            TextEndWorkingDate.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Builds the first caption table before any filters are applied. Each quantity caption
        /// ends in a bare " / " because group and brand text are not known yet.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            //Clear Current Column
            DynamicLanguageColumns.Clear();

            // The list is cleared first so that repeated calls do not pile up entries. ITEM_NAME
            // is tied to the local language and ITEM_NAME_2L to the foreign one.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ITEM_NAME"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ITEM_NAME_2L"));

            // Each row holds a field name, a caption joined with " / ", a third entry, and a
            // numeric format. The third entry is SYS_ITEM_NAME for both name columns and empty
            // otherwise. The format is Quantity for the eight quantity columns and null for the
            // text columns. The declared size of 12 must equal the number of rows.
            LocalColNames = new object[12][]{
                                                        new object[]{"ITEM_CODE",EZInstance.GetTextString(340, false) + " / " + EZInstance.GetTextString(644, true),string.Empty,null},
                                                        new object[]{"ITEM_NAME",EZInstance.GetTextString(340, false) + " / " + EZInstance.GetTextString(1184, false) + " / " + EZInstance.GetTextString(622, true),"SYS_ITEM_NAME",null},
                                                        new object[]{"ITEM_NAME_2L",EZInstance.GetTextString(340, false) + " / " + EZInstance.GetTextString(1184, false) + " / " + EZInstance.GetTextString(623, true),"SYS_ITEM_NAME",null},
                                                        new object[]{"GROUP_CODE",EZInstance.GetTextString(340, false) + " / " + EZInstance.GetTextString(334, true),string.Empty,null},
                                                        new object[]{"FULFILLMENT_QTY",EZInstance.GetTextString(1406, false) + " / ",string.Empty,EZInstance.TextNumericFormat.Quantity},
                                                        new object[]{"PENDING_FULFILLMENT_QTY",EZInstance.GetTextString(1406, false) + " / ",string.Empty,EZInstance.TextNumericFormat.Quantity},
                                                        new object[]{"ORDER_QTY",EZInstance.GetTextString(412, false) + " / ",string.Empty,EZInstance.TextNumericFormat.Quantity},
                                                        new object[]{"ORDER_PENDING_QTY",EZInstance.GetTextString(412, false) + " / ",string.Empty,EZInstance.TextNumericFormat.Quantity},
                                                        new object[]{"PURCHASE_QTY",EZInstance.GetTextString(1901, false) + " / ",string.Empty,EZInstance.TextNumericFormat.Quantity},
                                                        new object[]{"PURCHASE_PENDING_QTY",EZInstance.GetTextString(1901, false) + " / ",string.Empty,EZInstance.TextNumericFormat.Quantity},
                                                        new object[]{"OPEN_QTY",EZInstance.GetTextString(1412, false) + " / ",string.Empty,EZInstance.TextNumericFormat.Quantity},
                                                        new object[]{"OPEN_QTY_1L",EZInstance.GetTextString(1412, false) + " / ",string.Empty,EZInstance.TextNumericFormat.Quantity}
                                                    };

            // Called after LocalColNames is assigned, so the base class builds columns from this
            // table.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Rebuilds the caption table using the current group and brand text. For example, with
        /// "G1" in TextGroupName, the ORDER_QTY caption becomes string 412 followed by " / G1".
        /// Plain quantity columns take the group text, while the pending and _1L columns take the
        /// brand text.
        /// </summary>
        protected override void OnMakeReport()
        {
            //Generate Columns
            LocalColNames = new object[12][]{
                                                        new object[]{"ITEM_CODE",EZInstance.GetTextString(340, false) + " / " + EZInstance.GetTextString(644, true),string.Empty,null},
                                                        new object[]{"ITEM_NAME",EZInstance.GetTextString(340, false) + " / " + EZInstance.GetTextString(1184, false) + " / " + EZInstance.GetTextString(622, true),"SYS_ITEM_NAME",null},
                                                        new object[]{"ITEM_NAME_2L",EZInstance.GetTextString(340, false) + " / " + EZInstance.GetTextString(1184, false) + " / " + EZInstance.GetTextString(623, true),"SYS_ITEM_NAME",null},
                                                        new object[]{"GROUP_CODE",EZInstance.GetTextString(340, false) + " / " + EZInstance.GetTextString(334, true),string.Empty,null},
                                                        new object[]{"FULFILLMENT_QTY",EZInstance.GetTextString(1406, false) + " / " + TextGroupName.Text,string.Empty,EZInstance.TextNumericFormat.Quantity},
                                                        new object[]{"PENDING_FULFILLMENT_QTY",EZInstance.GetTextString(1406, false) + " / " + TextBrandName.Text,string.Empty,EZInstance.TextNumericFormat.Quantity},
                                                        new object[]{"ORDER_QTY",EZInstance.GetTextString(412, false) + " / " + TextGroupName.Text,string.Empty,EZInstance.TextNumericFormat.Quantity},
                                                        new object[]{"ORDER_PENDING_QTY",EZInstance.GetTextString(412, false) + " / " + TextBrandName.Text,string.Empty,EZInstance.TextNumericFormat.Quantity},
                                                        new object[]{"PURCHASE_QTY",EZInstance.GetTextString(1901, false) + " / " + TextGroupName.Text,string.Empty,EZInstance.TextNumericFormat.Quantity},
                                                        new object[]{"PURCHASE_PENDING_QTY",EZInstance.GetTextString(1901, false) + " / " + TextBrandName.Text,string.Empty,EZInstance.TextNumericFormat.Quantity},
                                                        new object[]{"OPEN_QTY",EZInstance.GetTextString(1412, false) + " / " + TextGroupName.Text,string.Empty,EZInstance.TextNumericFormat.Quantity},
                                                        new object[]{"OPEN_QTY_1L",EZInstance.GetTextString(1412, false) + " / " + TextBrandName.Text,string.Empty,EZInstance.TextNumericFormat.Quantity}
                                                    };

            // Columns are regenerated before the date check below, so captions update even when
            // the method returns early.
            base.OnGenerateColumns();

            // Saves the chosen range into the shared EZInstance dates so the next report form
            // opens with the same range, since the constructor reads them back. If either date box
            // does not hold a DateTime, no data is fetched and no report is made.
            if (!(TextStartWorkingDate.Value is DateTime) || !(TextEndWorkingDate.Value is DateTime))
                return;
            // These casts cannot fail because of the is checks above. Writing the shared dates
            // here is what the constructor later reads back.
            EZInstance.StartWorkingDate = (DateTime)TextStartWorkingDate.Value;
            EZInstance.EndWorkingDate = (DateTime)TextEndWorkingDate.Value;

            // Formats both dates as dd/MM/yyyy between report strings. OnSendParameters later
            // sends this text as DateTimeString.
            DateTimeString = EZInstance.GetReportString(273)
                            + ": " + string.Format("{0:dd/MM/yyyy}", TextStartWorkingDate.Value)
                            + " - " + EZInstance.GetReportString(1322)
                            + ": " + string.Format("{0:dd/MM/yyyy}", TextEndWorkingDate.Value);

            // Every filter is passed as the control's raw Value, so an empty code box passes its
            // empty value unchanged. The result is stored in LocalTable before base.OnMakeReport
            // runs.
            NorvaVel.ReportDataAccess BAL = new NorvaVel.ReportDataAccess();
            LocalTable = BAL.VCD01_Get(EZInstance.Subsidiaries, TextStartWorkingDate.Value, TextEndWorkingDate.Value, 
                                                    TextLocalCode.Value,
                                                    TextCountryCode.Value,
                                                    TextItemCode.Value,
                                                    TextTransDesc.Value,
                                                    EZInstance.UserName, 
                                                    EZInstance.DefLanguage);

            // Runs only after LocalTable and DateTimeString are set.
            base.OnMakeReport();
        }

        /// <summary>
        /// Opens the detail form for the grid's current row, reusing this form's dates, office code
        /// and option together with the row's own item, group and VG_ID.
        /// </summary>
        protected override void OnShowDetail()
        {
            // Requires a current row whose DataBoundItem is a DataRowView; the row must also
            // contain the four columns read below.
            DataRow tDataRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

            object tItemCode = tDataRow["ITEM_CODE"];
            object tItemCodeDef = tDataRow["ITEM_CODE_DEF"];
            object tGroupCode = tDataRow["GROUP_CODE"];
            object tTransUnitNumColumnName = tDataRow["VG_ID"];

            // A DBNull item code converts to an empty string, so rows without an item are skipped.
            // Rows whose ITEM_CODE_DEF is "-1" are skipped as well.
            if (string.IsNullOrEmpty(tItemCode.ToString()) ||
                    tItemCodeDef.ToString() == "-1")
                return;

            // A new form is created and shown modelessly on each call, so several detail windows
            // can be open together.
            FormVCT01Viewer MyForm = new FormVCT01Viewer(TextStartWorkingDate.Value, 
                                                                                                    TextEndWorkingDate.Value,
                                                                                                    TextLocalCode.Value,
                                                                                                    tItemCode,
                                                                                                    TextTransDesc.Value,
                                                                                                    tGroupCode,
                                                                                                    tTransUnitNumColumnName,
                                                                                                    CurrencyIndex);
            MyForm.TitleText = EZInstance.GetTextString(1414);
            MyForm.ReportTitle = EZInstance.GetReportString(1414);
            // Selects the VCD01D report layout for the detail form.
            MyForm.ReportFile = "VCD01D";
            MyForm.Show();
        }

        /// <summary>
        /// Pushes values into the report's parameters. Each header is blank when its code box is
        /// empty. Otherwise it is a report string, ": ", the merged display names, " - ", the code
        /// and ")". For example, office code "HN" ends in " - HN)".
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport["DateTimeString"] = DateTimeString;
            StimulReport["GROUP_CODE"] = TextGroupName.Text;
            StimulReport["VG_ID"] = TextBrandName.Text;

            if (string.IsNullOrEmpty(TextLocalCode.Value.ToString()))
                StimulReport["LOCAL_HEADER_NAME"] = string.Empty;
            else
                StimulReport["LOCAL_HEADER_NAME"] = EZInstance.GetReportString(365)
                                                                    + ": "
                                                                    + EZInstance.MergeReportString(TextLocalName.Value, TextLocalCode.GetFieldData("LOCAL_NAME_2L"))
                                                                    + " - "
                                                                    + TextLocalCode.Value
                                                                    + ")";

            if (string.IsNullOrEmpty(TextCountryCode.Value.ToString()))
                StimulReport["COUNTRY_HEADER_NAME"] = string.Empty;
            else
                StimulReport["COUNTRY_HEADER_NAME"] = EZInstance.GetReportString(426)
                                                                    + ": "
                                                                    + EZInstance.MergeReportString(TextCountryName.Value, TextCountryCode.GetFieldData("COUNTRY_NAME_2L"))
                                                                    + " - "
                                                                    + TextCountryCode.Value
                                                                    + ")";

            if (string.IsNullOrEmpty(TextItemCode.Value.ToString()))
                StimulReport["ITEM_HEADER_NAME"] = string.Empty;
            else
                StimulReport["ITEM_HEADER_NAME"] = EZInstance.GetReportString(340)
                                                                    + ": "
                                                                    + EZInstance.MergeReportString(TextItemName.Value, TextItemCode.GetFieldData("ITEM_NAME_2L"))
                                                                    + " - "
                                                                    + TextItemCode.Value
                                                                    + ")";
        }

        /// <summary>
        /// Acts only when the item value changed and the text is not empty. As a result, clearing
        /// the item leaves the group and brand boxes with their previous values.
        /// </summary>
        private void TextItemCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (TextItemCode.ValueChanged && !TextItemCode.Text.Equals(string.Empty))
            {
                // Copies the looked-up GROUP_CODE and VG_ID into the editable boxes, where
                // OnMakeReport and OnSendParameters read them.
                TextGroupName.Value = TextItemCode.GetFieldData("GROUP_CODE");
                TextBrandName.Value = TextItemCode.GetFieldData("VG_ID");
            }
        }
	}
}
