/*
 * Edits one row of a list table for the KQT06 report items. OnShow copies the row's columns from
 * LocalCurrentRow into the controls. OnSave checks two fields, writes the controls back into a new
 * row or the current row, and sends that row to ReportDeclarationDataAccess.KQT06Save. Only after
 * that call succeeds is a new row added to LocalTable and the table's changes accepted.
 * LocalCurrentRow, LocalTable, NewChecked and ShowMessage are shared with the FormListEditor base.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormKQT06Editor:RALNOBEX.Controls.FormListEditor
    {
        /// <summary>
        /// Dispose releases this container only when it is not null. InitializeComponent never
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.LabelControl lbl_ID2;
        private RALNOBEX.Controls.TextControl txt_ItemName;
        private RALNOBEX.Controls.LabelControl lbl_ItemName;
        private RALNOBEX.Controls.TextControl txt_ItemDesciption;
        private RALNOBEX.Controls.LabelControl lbl_ItemDescription;
        private RALNOBEX.Controls.TextControl txt_Description;
        private RALNOBEX.Controls.LabelControl lbl_Description;
        /// <summary>
        /// Numeric key shown in the ItemID_KQT06 column; OnSave refuses to save while its
        /// NumericValue is 0.
        /// </summary>
        private RALNOBEX.Controls.TextNumeric txt_ItemId;
        private RALNOBEX.Controls.LabelControl lbl_ItemId;
        private RALNOBEX.Controls.TextControl txt_Option;
        private RALNOBEX.Controls.LabelControl lblOption;
        private RALNOBEX.Controls.TextControl txt_DescriptionOption;
        private RALNOBEX.Controls.LabelControl lblDescriptionOption;
        private RALNOBEX.Controls.TextControl txt_ItemNameStore;
        private RALNOBEX.Controls.TextControl txt_DescriptionStore;
        private RALNOBEX.Controls.LabelControl lbl_ItemNameStore;
        private RALNOBEX.Controls.LabelControl lbl_ElectronicNote;
        private RALNOBEX.Controls.TextOption txt_Electronic;
        private RALNOBEX.Controls.LabelControl lblElectronic;
        private RALNOBEX.Controls.LabelControl lbl_HachToan;
        private RALNOBEX.Controls.LabelControl lbl_HachToanDoiUng;
        private RALNOBEX.Controls.TextOption txt_ChartAccount;
        private RALNOBEX.Controls.LabelControl lbl_SoDu;
        private RALNOBEX.Controls.LabelControl lbl_SoDu1;
        private RALNOBEX.Controls.TextOption txt_ChartAccountBranch;
        private RALNOBEX.Controls.LabelControl lbl_HachToanDoiUng1;
        private RALNOBEX.Controls.LabelControl lbl_SoDu2;
        private RALNOBEX.Controls.TextOption txt_ChartAccountFn;
        private ChkControl chk_IsGroup;
        private ChkControl chk_IsNext;
        private LabelControl lblParentItem;
        private TextNumeric txt_ParentItemId;
        private LabelControl lblCSXD;
        /// <summary>
        /// Bound to the CauSoXau column in both OnShow and OnSave.
        /// </summary>
        private TextNumeric txt_CSXD;
        private TextOption txt_ParentItemName;
        public FormKQT06Editor() 
        {
            InitializeComponent();
            // These run after InitializeComponent, so the text strings 1454 and 1455 replace the
            // fixed titles set in the designer code.
            AddTitleText = EZInstance.GetTextString(1454);
            EditTitleText = EZInstance.GetTextString(1455);
        }
        public override void OnShow()
        {
            // Each control takes the column of the same meaning that OnSave later writes back.
            // Renaming a column means changing it in both methods.
            txt_ItemId.Value = LocalCurrentRow["ItemID_KQT06"];
            txt_ItemName.Value = LocalCurrentRow["KQT06"];
            txt_ItemDesciption.Value = LocalCurrentRow["Description_KQT06"];
            txt_Description.Value = LocalCurrentRow["Description08_KQT06"];
            txt_Option.Value = LocalCurrentRow["Option_KQT06"];
            txt_DescriptionOption.Value = LocalCurrentRow["DescriptionOption_KQT06"];
            txt_ChartAccount.Value = LocalCurrentRow["ChartAccount_KQT06"];
            txt_ChartAccountFn.Value = LocalCurrentRow["ChartAccountFn_KQT06"];
            txt_ChartAccountBranch.Value = LocalCurrentRow["ChartAccountBranch_KQT06"];
            txt_ItemNameStore.Value = LocalCurrentRow["ItemNameStore_KQT06"];
            txt_DescriptionStore.Value = LocalCurrentRow["DescriptionStore_KQT06"];
            txt_Electronic.Value = LocalCurrentRow["Electronic_KQT06"];
            // The cast needs IsGroup and IsNext to hold bool values. A DBNull in either column
            // makes the cast throw before base.OnShow runs.
            chk_IsGroup.Checked = (bool)LocalCurrentRow["IsGroup"];
            chk_IsNext.Checked = (bool)LocalCurrentRow["IsNext"];
            txt_CSXD.Value = LocalCurrentRow["CauSoXau"];
            txt_ParentItemId.Value = LocalCurrentRow["ParentItemId"];
            txt_ParentItemName.Value = LocalCurrentRow["ParentItemName"];
            base.OnShow();
        }
        public override bool OnSave()
        {
            // Both checks stop the save before any row is touched. Only the description is checked
            // for emptiness, so a text of spaces passes.
            if (txt_ItemId.NumericValue == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(173), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txt_ItemDesciption.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(174), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DataRow objDR;

            // For a new record a detached row is built from LocalTable's schema. Otherwise the
            // edits go straight into LocalCurrentRow, before KQT06Save has run.
            if (NewChecked)
            {
                objDR = LocalTable.NewRow();
            }
            else
            {
                objDR = LocalCurrentRow;
            }

            objDR["ItemID_KQT06"] = txt_ItemId.Value;
            objDR["KQT06"] = txt_ItemName.Value;
            objDR["Description_KQT06"] = txt_ItemDesciption.Value;
            objDR["Description08_KQT06"] = txt_Description.Value;
            objDR["Option_KQT06"] = txt_Option.Value;
            objDR["DescriptionOption_KQT06"] = txt_DescriptionOption.Value;
            objDR["ChartAccount_KQT06"] = txt_ChartAccount.Value;
            objDR["ChartAccountFn_KQT06"] = txt_ChartAccountFn.Value;
            objDR["ChartAccountBranch_KQT06"] = txt_ChartAccountBranch.Value;
            objDR["ItemNameStore_KQT06"] = txt_ItemNameStore.Value;
            objDR["DescriptionStore_KQT06"] = txt_DescriptionStore.Value;
            objDR["Electronic_KQT06"] = txt_Electronic.Value;
            objDR["IsGroup"] = chk_IsGroup.Checked;
            objDR["IsNext"] = chk_IsNext.Checked;

            objDR["CauSoXau"] = txt_CSXD.Value;
            objDR["ParentItemId"] = txt_ParentItemId.Value;
            objDR["ParentItemName"] = txt_ParentItemName.Value;

            ReportDeclarationDataAccess objReportDeclaration = new ReportDeclarationDataAccess();
            // The save result and the row go to ShowMessage. When it returns true, OnSave returns
            // false before the row is added or changes are accepted.
            if (ShowMessage(objDR, objReportDeclaration.KQT06Save(NewChecked, objDR))) return false;

            // A new row joins LocalTable only after the save has passed ShowMessage, so a rejected
            // new record leaves the table unchanged.
            if (NewChecked)
            {
                LocalTable.Rows.Add(objDR);
            }

            LocalCurrentRow = objDR;
            // AcceptChanges marks every row in LocalTable as unchanged, so the edit no longer
            // shows up as a pending change.
            LocalTable.AcceptChanges();

            // Focus returns to the ID field, ready for the next entry.
            txt_ItemId.Focus();

            return base.OnSave();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only when called with disposing true. The base class
            // handles the rest.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Designer layout. Each SetChildIndex(control, 0) call moves that control to the front of
        /// the z-order, so the last one called, chk_IsNext, ends up on top. The hard-coded label
        /// texts are defaults; the TextStringID values refer to the program's text table.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT06Editor));
            this.txt_ItemName = new RALNOBEX.Controls.TextControl();
            this.lbl_ID2 = new RALNOBEX.Controls.LabelControl();
            this.txt_ItemDesciption = new RALNOBEX.Controls.TextControl();
            this.lbl_ItemName = new RALNOBEX.Controls.LabelControl();
            this.txt_Description = new RALNOBEX.Controls.TextControl();
            this.lbl_ItemDescription = new RALNOBEX.Controls.LabelControl();
            this.txt_ItemId = new RALNOBEX.Controls.TextNumeric();
            this.lbl_Description = new RALNOBEX.Controls.LabelControl();
            this.txt_Option = new RALNOBEX.Controls.TextControl();
            this.lbl_ItemId = new RALNOBEX.Controls.LabelControl();
            this.txt_DescriptionOption = new RALNOBEX.Controls.TextControl();
            this.lblOption = new RALNOBEX.Controls.LabelControl();
            this.txt_ItemNameStore = new RALNOBEX.Controls.TextControl();
            this.txt_DescriptionStore = new RALNOBEX.Controls.TextControl();
            this.lbl_ItemNameStore = new RALNOBEX.Controls.LabelControl();
            this.lblDescriptionOption = new RALNOBEX.Controls.LabelControl();
            this.lbl_ElectronicNote = new RALNOBEX.Controls.LabelControl();
            this.txt_Electronic = new RALNOBEX.Controls.TextOption();
            this.lblElectronic = new RALNOBEX.Controls.LabelControl();
            this.lbl_HachToan = new RALNOBEX.Controls.LabelControl();
            this.txt_ChartAccount = new RALNOBEX.Controls.TextOption();
            this.lbl_HachToanDoiUng = new RALNOBEX.Controls.LabelControl();
            this.lbl_SoDu = new RALNOBEX.Controls.LabelControl();
            this.txt_ChartAccountBranch = new RALNOBEX.Controls.TextOption();
            this.lbl_SoDu1 = new RALNOBEX.Controls.LabelControl();
            this.lbl_HachToanDoiUng1 = new RALNOBEX.Controls.LabelControl();
            this.txt_ChartAccountFn = new RALNOBEX.Controls.TextOption();
            this.lbl_SoDu2 = new RALNOBEX.Controls.LabelControl();
            this.chk_IsGroup = new RALNOBEX.Controls.ChkControl();
            this.chk_IsNext = new RALNOBEX.Controls.ChkControl();
            this.lblParentItem = new RALNOBEX.Controls.LabelControl();
            this.txt_ParentItemId = new RALNOBEX.Controls.TextNumeric();
            this.lblCSXD = new RALNOBEX.Controls.LabelControl();
            this.txt_CSXD = new RALNOBEX.Controls.TextNumeric();
            this.txt_ParentItemName = new RALNOBEX.Controls.TextOption();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "V3X";
            this.txtMa_Loai3.Location = new System.Drawing.Point(396, 405);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 19;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "V3X";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 405);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 18;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "V3X";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 405);
            this.txtMa_Loai1.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai1.TabIndex = 17;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 408);
            // 
            // txt_ItemName
            // 
            this.txt_ItemName.CheckTextSearched = false;
            this.txt_ItemName.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_ItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ItemName.Location = new System.Drawing.Point(466, 35);
            this.txt_ItemName.MaxLength = 32;
            this.txt_ItemName.Name = "txt_ItemName";
            this.txt_ItemName.OldValue = null;
            this.txt_ItemName.Size = new System.Drawing.Size(133, 20);
            this.txt_ItemName.TabIndex = 1;
            this.txt_ItemName.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_ItemName.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txt_ItemName.Value = resources.GetObject("txt_ItemName.Value");
            // 
            // lbl_ID2
            // 
            this.lbl_ID2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_ID2.Location = new System.Drawing.Point(337, 31);
            this.lbl_ID2.Name = "lbl_ID2";
            this.lbl_ID2.Size = new System.Drawing.Size(123, 28);
            this.lbl_ID2.TabIndex = 4;
            this.lbl_ID2.Text = "Mã số";
            this.lbl_ID2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_ID2.TextStringID = 1356;
            // 
            // txt_ItemDesciption
            // 
            this.txt_ItemDesciption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ItemDesciption.CheckTextSearched = false;
            this.txt_ItemDesciption.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_ItemDesciption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ItemDesciption.Location = new System.Drawing.Point(141, 67);
            this.txt_ItemDesciption.MaxLength = 128;
            this.txt_ItemDesciption.Name = "txt_ItemDesciption";
            this.txt_ItemDesciption.OldValue = null;
            this.txt_ItemDesciption.Size = new System.Drawing.Size(458, 20);
            this.txt_ItemDesciption.TabIndex = 2;
            this.txt_ItemDesciption.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txt_ItemDesciption.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txt_ItemDesciption.Value = resources.GetObject("txt_ItemDesciption.Value");
            // 
            // lbl_ItemName
            // 
            this.lbl_ItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_ItemName.Location = new System.Drawing.Point(12, 63);
            this.lbl_ItemName.Name = "lbl_ItemName";
            this.lbl_ItemName.Size = new System.Drawing.Size(123, 28);
            this.lbl_ItemName.TabIndex = 4;
            this.lbl_ItemName.Text = "Không biết đặt tên gì";
            this.lbl_ItemName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_ItemName.TextStringID = 1345;
            // 
            // txt_Description
            // 
            this.txt_Description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Description.CheckTextSearched = false;
            this.txt_Description.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Description.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Description.Location = new System.Drawing.Point(141, 99);
            this.txt_Description.MaxLength = 128;
            this.txt_Description.Name = "txt_Description";
            this.txt_Description.OldValue = null;
            this.txt_Description.Size = new System.Drawing.Size(458, 20);
            this.txt_Description.TabIndex = 3;
            this.txt_Description.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txt_Description.UserTrimMode = EZInstance.TextControlTrimMode.None;
            this.txt_Description.Value = resources.GetObject("txt_Description.Value");
            // 
            // lbl_ItemDescription
            // 
            this.lbl_ItemDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_ItemDescription.Location = new System.Drawing.Point(12, 95);
            this.lbl_ItemDescription.Name = "lbl_ItemDescription";
            this.lbl_ItemDescription.Size = new System.Drawing.Size(123, 28);
            this.lbl_ItemDescription.TabIndex = 4;
            this.lbl_ItemDescription.Text = "Mô tả";
            this.lbl_ItemDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_ItemDescription.TextStringID = 1441;
            // 
            // txt_ItemId
            // 
            this.txt_ItemId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ItemId.Location = new System.Drawing.Point(141, 35);
            this.txt_ItemId.Name = "txt_ItemId";
            this.txt_ItemId.NumericScaleOnFocus = 0;
            this.txt_ItemId.NumericScaleOnLostFocus = 0;
            this.txt_ItemId.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ItemId.OldValue = null;
            this.txt_ItemId.Size = new System.Drawing.Size(133, 20);
            this.txt_ItemId.TabIndex = 0;
            this.txt_ItemId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ItemId.Value = resources.GetObject("txt_ItemId.Value");
            // 
            // lbl_Description
            // 
            this.lbl_Description.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Description.Location = new System.Drawing.Point(12, 31);
            this.lbl_Description.Name = "lbl_Description";
            this.lbl_Description.Size = new System.Drawing.Size(123, 28);
            this.lbl_Description.TabIndex = 36;
            this.lbl_Description.Text = "Mô tả";
            this.lbl_Description.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Description.TextStringID = 1094;
            // 
            // txt_Option
            // 
            this.txt_Option.CheckTextSearched = false;
            this.txt_Option.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Option.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Option.Location = new System.Drawing.Point(141, 131);
            this.txt_Option.MaxLength = 32;
            this.txt_Option.Name = "txt_Option";
            this.txt_Option.OldValue = null;
            this.txt_Option.Size = new System.Drawing.Size(133, 20);
            this.txt_Option.TabIndex = 4;
            this.txt_Option.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Option.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Option.Value = resources.GetObject("txt_Option.Value");
            // 
            // lbl_ItemId
            // 
            this.lbl_ItemId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_ItemId.Location = new System.Drawing.Point(12, 127);
            this.lbl_ItemId.Name = "lbl_ItemId";
            this.lbl_ItemId.Size = new System.Drawing.Size(123, 28);
            this.lbl_ItemId.TabIndex = 4;
            this.lbl_ItemId.Text = "Phương án";
            this.lbl_ItemId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_ItemId.TextStringID = 1357;
            // 
            // txt_DescriptionOption
            // 
            this.txt_DescriptionOption.CheckTextSearched = false;
            this.txt_DescriptionOption.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_DescriptionOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_DescriptionOption.Location = new System.Drawing.Point(466, 131);
            this.txt_DescriptionOption.MaxLength = 32;
            this.txt_DescriptionOption.Name = "txt_DescriptionOption";
            this.txt_DescriptionOption.OldValue = null;
            this.txt_DescriptionOption.Size = new System.Drawing.Size(133, 20);
            this.txt_DescriptionOption.TabIndex = 5;
            this.txt_DescriptionOption.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_DescriptionOption.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_DescriptionOption.Value = resources.GetObject("txt_DescriptionOption.Value");
            // 
            // lblOption
            // 
            this.lblOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblOption.Location = new System.Drawing.Point(337, 127);
            this.lblOption.Name = "lblOption";
            this.lblOption.Size = new System.Drawing.Size(123, 28);
            this.lblOption.TabIndex = 4;
            this.lblOption.Text = "Item Manual Code";
            this.lblOption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOption.TextStringID = 1358;
            // 
            // txt_ItemNameStore
            // 
            this.txt_ItemNameStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ItemNameStore.CheckTextSearched = false;
            this.txt_ItemNameStore.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_ItemNameStore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ItemNameStore.Location = new System.Drawing.Point(141, 163);
            this.txt_ItemNameStore.MaxLength = 128;
            this.txt_ItemNameStore.Name = "txt_ItemNameStore";
            this.txt_ItemNameStore.OldValue = null;
            this.txt_ItemNameStore.Size = new System.Drawing.Size(458, 20);
            this.txt_ItemNameStore.TabIndex = 6;
            this.txt_ItemNameStore.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txt_ItemNameStore.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_ItemNameStore.Value = resources.GetObject("txt_ItemNameStore.Value");
            // 
            // txt_DescriptionStore
            // 
            this.txt_DescriptionStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_DescriptionStore.CheckTextSearched = false;
            this.txt_DescriptionStore.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_DescriptionStore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_DescriptionStore.Location = new System.Drawing.Point(141, 195);
            this.txt_DescriptionStore.MaxLength = 128;
            this.txt_DescriptionStore.Name = "txt_DescriptionStore";
            this.txt_DescriptionStore.OldValue = null;
            this.txt_DescriptionStore.Size = new System.Drawing.Size(458, 20);
            this.txt_DescriptionStore.TabIndex = 7;
            this.txt_DescriptionStore.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txt_DescriptionStore.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_DescriptionStore.Value = resources.GetObject("txt_DescriptionStore.Value");
            // 
            // lbl_ItemNameStore
            // 
            this.lbl_ItemNameStore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_ItemNameStore.Location = new System.Drawing.Point(12, 159);
            this.lbl_ItemNameStore.Name = "lbl_ItemNameStore";
            this.lbl_ItemNameStore.Size = new System.Drawing.Size(123, 28);
            this.lbl_ItemNameStore.TabIndex = 4;
            this.lbl_ItemNameStore.Text = "Mô tả";
            this.lbl_ItemNameStore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_ItemNameStore.TextStringID = 1347;
            // 
            // lblDescriptionOption
            // 
            this.lblDescriptionOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDescriptionOption.Location = new System.Drawing.Point(12, 191);
            this.lblDescriptionOption.Name = "lblDescriptionOption";
            this.lblDescriptionOption.Size = new System.Drawing.Size(123, 28);
            this.lblDescriptionOption.TabIndex = 4;
            this.lblDescriptionOption.Text = "Mô tả";
            this.lblDescriptionOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescriptionOption.TextStringID = 1359;
            // 
            // lbl_ElectronicNote
            // 
            this.lbl_ElectronicNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_ElectronicNote.ForeColor = System.Drawing.Color.Blue;
            this.lbl_ElectronicNote.Location = new System.Drawing.Point(170, 223);
            this.lbl_ElectronicNote.Name = "lbl_ElectronicNote";
            this.lbl_ElectronicNote.Size = new System.Drawing.Size(429, 28);
            this.lbl_ElectronicNote.TabIndex = 40;
            this.lbl_ElectronicNote.Text = "Nợ Có";
            this.lbl_ElectronicNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_ElectronicNote.TextStringID = 1464;
            // 
            // txt_Electronic
            // 
            this.txt_Electronic.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Electronic.CheckTextSearched = false;
            this.txt_Electronic.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Electronic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Electronic.InputMask = "\\DD;->;_";
            this.txt_Electronic.Location = new System.Drawing.Point(141, 227);
            this.txt_Electronic.Name = "txt_Electronic";
            this.txt_Electronic.OldValue = null;
            this.txt_Electronic.Size = new System.Drawing.Size(23, 20);
            this.txt_Electronic.TabIndex = 8;
            this.txt_Electronic.Text = "x";
            this.txt_Electronic.Value = "x";
            // 
            // lblElectronic
            // 
            this.lblElectronic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblElectronic.Location = new System.Drawing.Point(12, 223);
            this.lblElectronic.Name = "lblElectronic";
            this.lblElectronic.Size = new System.Drawing.Size(123, 28);
            this.lblElectronic.TabIndex = 39;
            this.lblElectronic.Text = "Add item to the subtotal";
            this.lblElectronic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblElectronic.TextStringID = 1463;
            // 
            // lbl_HachToan
            // 
            this.lbl_HachToan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_HachToan.Location = new System.Drawing.Point(12, 255);
            this.lbl_HachToan.Name = "lbl_HachToan";
            this.lbl_HachToan.Size = new System.Drawing.Size(123, 28);
            this.lbl_HachToan.TabIndex = 39;
            this.lbl_HachToan.Text = "Chart of account";
            this.lbl_HachToan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_HachToan.TextStringID = 576;
            // 
            // txt_ChartAccount
            // 
            this.txt_ChartAccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ChartAccount.CheckTextSearched = false;
            this.txt_ChartAccount.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_ChartAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ChartAccount.InputMask = "\\DD;->;_";
            this.txt_ChartAccount.Location = new System.Drawing.Point(141, 259);
            this.txt_ChartAccount.Name = "txt_ChartAccount";
            this.txt_ChartAccount.OldValue = null;
            this.txt_ChartAccount.Size = new System.Drawing.Size(23, 20);
            this.txt_ChartAccount.TabIndex = 9;
            this.txt_ChartAccount.Text = "x";
            this.txt_ChartAccount.Value = "x";
            // 
            // lbl_HachToanDoiUng
            // 
            this.lbl_HachToanDoiUng.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_HachToanDoiUng.ForeColor = System.Drawing.Color.Blue;
            this.lbl_HachToanDoiUng.Location = new System.Drawing.Point(170, 255);
            this.lbl_HachToanDoiUng.Name = "lbl_HachToanDoiUng";
            this.lbl_HachToanDoiUng.Size = new System.Drawing.Size(429, 28);
            this.lbl_HachToanDoiUng.TabIndex = 40;
            this.lbl_HachToanDoiUng.Text = "Nợ Có";
            this.lbl_HachToanDoiUng.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_HachToanDoiUng.TextStringID = 1465;
            // 
            // lbl_SoDu
            // 
            this.lbl_SoDu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_SoDu.Location = new System.Drawing.Point(12, 287);
            this.lbl_SoDu.Name = "lbl_SoDu";
            this.lbl_SoDu.Size = new System.Drawing.Size(123, 28);
            this.lbl_SoDu.TabIndex = 39;
            this.lbl_SoDu.Text = "Trace Item Code";
            this.lbl_SoDu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_SoDu.TextStringID = 1466;
            // 
            // txt_ChartAccountBranch
            // 
            this.txt_ChartAccountBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ChartAccountBranch.CheckTextSearched = false;
            this.txt_ChartAccountBranch.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_ChartAccountBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ChartAccountBranch.InputMask = "\\DD;->;_";
            this.txt_ChartAccountBranch.Location = new System.Drawing.Point(141, 291);
            this.txt_ChartAccountBranch.Name = "txt_ChartAccountBranch";
            this.txt_ChartAccountBranch.OldValue = null;
            this.txt_ChartAccountBranch.Size = new System.Drawing.Size(23, 20);
            this.txt_ChartAccountBranch.TabIndex = 10;
            this.txt_ChartAccountBranch.Text = "x";
            this.txt_ChartAccountBranch.Value = "x";
            // 
            // lbl_SoDu1
            // 
            this.lbl_SoDu1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_SoDu1.ForeColor = System.Drawing.Color.Blue;
            this.lbl_SoDu1.Location = new System.Drawing.Point(170, 287);
            this.lbl_SoDu1.Name = "lbl_SoDu1";
            this.lbl_SoDu1.Size = new System.Drawing.Size(429, 28);
            this.lbl_SoDu1.TabIndex = 40;
            this.lbl_SoDu1.Text = "Nợ Có";
            this.lbl_SoDu1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_SoDu1.TextStringID = 1467;
            // 
            // lbl_HachToanDoiUng1
            // 
            this.lbl_HachToanDoiUng1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_HachToanDoiUng1.Location = new System.Drawing.Point(12, 319);
            this.lbl_HachToanDoiUng1.Name = "lbl_HachToanDoiUng1";
            this.lbl_HachToanDoiUng1.Size = new System.Drawing.Size(123, 28);
            this.lbl_HachToanDoiUng1.TabIndex = 39;
            this.lbl_HachToanDoiUng1.Text = "Trace Item Text";
            this.lbl_HachToanDoiUng1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_HachToanDoiUng1.TextStringID = 1468;
            // 
            // txt_ChartAccountFn
            // 
            this.txt_ChartAccountFn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ChartAccountFn.CheckTextSearched = false;
            this.txt_ChartAccountFn.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_ChartAccountFn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ChartAccountFn.InputMask = "\\DD;->;_";
            this.txt_ChartAccountFn.Location = new System.Drawing.Point(141, 323);
            this.txt_ChartAccountFn.Name = "txt_ChartAccountFn";
            this.txt_ChartAccountFn.OldValue = null;
            this.txt_ChartAccountFn.Size = new System.Drawing.Size(23, 20);
            this.txt_ChartAccountFn.TabIndex = 11;
            this.txt_ChartAccountFn.Text = "x";
            this.txt_ChartAccountFn.Value = "x";
            // 
            // lbl_SoDu2
            // 
            this.lbl_SoDu2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_SoDu2.ForeColor = System.Drawing.Color.Blue;
            this.lbl_SoDu2.Location = new System.Drawing.Point(170, 319);
            this.lbl_SoDu2.Name = "lbl_SoDu2";
            this.lbl_SoDu2.Size = new System.Drawing.Size(429, 28);
            this.lbl_SoDu2.TabIndex = 40;
            this.lbl_SoDu2.Text = "Nợ Có";
            this.lbl_SoDu2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_SoDu2.TextStringID = 1469;
            // 
            // chk_IsGroup
            // 
            this.chk_IsGroup.AutoSize = true;
            this.chk_IsGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chk_IsGroup.Location = new System.Drawing.Point(141, 386);
            this.chk_IsGroup.Name = "chk_IsGroup";
            this.chk_IsGroup.Size = new System.Drawing.Size(34, 18);
            this.chk_IsGroup.TabIndex = 15;
            this.chk_IsGroup.Text = "Calculation of sub-items";
            this.chk_IsGroup.TextStringID = 1348;
            this.chk_IsGroup.UseVisualStyleBackColor = true;
            // 
            // chk_IsNext
            // 
            this.chk_IsNext.AutoSize = true;
            this.chk_IsNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chk_IsNext.Location = new System.Drawing.Point(141, 412);
            this.chk_IsNext.Name = "chk_IsNext";
            this.chk_IsNext.Size = new System.Drawing.Size(57, 18);
            this.chk_IsNext.TabIndex = 16;
            this.chk_IsNext.Text = "Subscript 1-4";
            this.chk_IsNext.TextStringID = 1349;
            this.chk_IsNext.UseVisualStyleBackColor = true;
            // 
            // lblParentItem
            // 
            this.lblParentItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblParentItem.Location = new System.Drawing.Point(12, 351);
            this.lblParentItem.Name = "lblParentItem";
            this.lblParentItem.Size = new System.Drawing.Size(123, 28);
            this.lblParentItem.TabIndex = 36;
            this.lblParentItem.Text = "Item manual code";
            this.lblParentItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParentItem.TextStringID = 1449;
            // 
            // txt_ParentItemId
            // 
            this.txt_ParentItemId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ParentItemId.Location = new System.Drawing.Point(141, 355);
            this.txt_ParentItemId.Name = "txt_ParentItemId";
            this.txt_ParentItemId.NumericScaleOnFocus = 0;
            this.txt_ParentItemId.NumericScaleOnLostFocus = 0;
            this.txt_ParentItemId.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ParentItemId.OldValue = null;
            this.txt_ParentItemId.Size = new System.Drawing.Size(133, 20);
            this.txt_ParentItemId.TabIndex = 12;
            this.txt_ParentItemId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ParentItemId.Value = resources.GetObject("txt_ParentItemId.Value");
            // 
            // lblCSXD
            // 
            this.lblCSXD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCSXD.Location = new System.Drawing.Point(337, 351);
            this.lblCSXD.Name = "lblCSXD";
            this.lblCSXD.Size = new System.Drawing.Size(123, 28);
            this.lblCSXD.TabIndex = 36;
            this.lblCSXD.Text = "Hệ thống quản trị công thức thông minh";
            this.lblCSXD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCSXD.TextStringID = 569;
            // 
            // txt_CSXD
            // 
            this.txt_CSXD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_CSXD.Location = new System.Drawing.Point(490, 355);
            this.txt_CSXD.Name = "txt_CSXD";
            this.txt_CSXD.NumericScaleOnFocus = 0;
            this.txt_CSXD.NumericScaleOnLostFocus = 0;
            this.txt_CSXD.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_CSXD.OldValue = null;
            this.txt_CSXD.Size = new System.Drawing.Size(109, 20);
            this.txt_CSXD.TabIndex = 14;
            this.txt_CSXD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_CSXD.Value = resources.GetObject("txt_CSXD.Value");
            // 
            // txt_ParentItemName
            // 
            this.txt_ParentItemName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ParentItemName.CheckTextSearched = false;
            this.txt_ParentItemName.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_ParentItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ParentItemName.InputMask = "\\DD;->;_";
            this.txt_ParentItemName.Location = new System.Drawing.Point(466, 355);
            this.txt_ParentItemName.Name = "txt_ParentItemName";
            this.txt_ParentItemName.OldValue = null;
            this.txt_ParentItemName.Size = new System.Drawing.Size(23, 20);
            this.txt_ParentItemName.TabIndex = 13;
            this.txt_ParentItemName.Text = "x";
            this.txt_ParentItemName.Value = "x";
            // 
            // FormKQT06Editor
            // 
            this.AddTitleText = "C120-Báo cáo chỉ tiêu (Một số chỉ tiêu)";
            this.ClientSize = new System.Drawing.Size(616, 439);
            this.Controls.Add(this.chk_IsNext);
            this.Controls.Add(this.chk_IsGroup);
            this.Controls.Add(this.lbl_SoDu2);
            this.Controls.Add(this.txt_ChartAccountFn);
            this.Controls.Add(this.lbl_SoDu1);
            this.Controls.Add(this.txt_ParentItemName);
            this.Controls.Add(this.txt_ChartAccountBranch);
            this.Controls.Add(this.lbl_HachToanDoiUng);
            this.Controls.Add(this.lbl_HachToanDoiUng1);
            this.Controls.Add(this.txt_ChartAccount);
            this.Controls.Add(this.lbl_SoDu);
            this.Controls.Add(this.lbl_ElectronicNote);
            this.Controls.Add(this.lbl_HachToan);
            this.Controls.Add(this.txt_Electronic);
            this.Controls.Add(this.lblElectronic);
            this.Controls.Add(this.txt_CSXD);
            this.Controls.Add(this.lblCSXD);
            this.Controls.Add(this.txt_ParentItemId);
            this.Controls.Add(this.lblParentItem);
            this.Controls.Add(this.txt_ItemId);
            this.Controls.Add(this.lbl_Description);
            this.Controls.Add(this.lblDescriptionOption);
            this.Controls.Add(this.lbl_ItemDescription);
            this.Controls.Add(this.lbl_ItemNameStore);
            this.Controls.Add(this.lbl_ItemName);
            this.Controls.Add(this.lblOption);
            this.Controls.Add(this.lbl_ItemId);
            this.Controls.Add(this.lbl_ID2);
            this.Controls.Add(this.txt_DescriptionStore);
            this.Controls.Add(this.txt_ItemNameStore);
            this.Controls.Add(this.txt_Description);
            this.Controls.Add(this.txt_ItemDesciption);
            this.Controls.Add(this.txt_DescriptionOption);
            this.Controls.Add(this.txt_Option);
            this.Controls.Add(this.txt_ItemName);
            EditTitleText = "C120-Chỉ tiêu báo cáo";
            FirstFreeCode = "";
            this.Name = "FormKQT06Editor";
            SecondFreeCode = "";
            ShowFreeFields = false;
            Text = "C120-Báo cáo chỉ tiêu (Một số chỉ tiêu)";
            ThirdFreeCode = "";
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txt_ItemName, 0);
            this.Controls.SetChildIndex(this.txt_Option, 0);
            this.Controls.SetChildIndex(this.txt_DescriptionOption, 0);
            this.Controls.SetChildIndex(this.txt_ItemDesciption, 0);
            this.Controls.SetChildIndex(this.txt_Description, 0);
            this.Controls.SetChildIndex(this.txt_ItemNameStore, 0);
            this.Controls.SetChildIndex(this.txt_DescriptionStore, 0);
            this.Controls.SetChildIndex(this.lbl_ID2, 0);
            this.Controls.SetChildIndex(this.lbl_ItemId, 0);
            this.Controls.SetChildIndex(this.lblOption, 0);
            this.Controls.SetChildIndex(this.lbl_ItemName, 0);
            this.Controls.SetChildIndex(this.lbl_ItemNameStore, 0);
            this.Controls.SetChildIndex(this.lbl_ItemDescription, 0);
            this.Controls.SetChildIndex(this.lblDescriptionOption, 0);
            this.Controls.SetChildIndex(this.lbl_Description, 0);
            this.Controls.SetChildIndex(this.txt_ItemId, 0);
            this.Controls.SetChildIndex(this.lblParentItem, 0);
            this.Controls.SetChildIndex(this.txt_ParentItemId, 0);
            this.Controls.SetChildIndex(this.lblCSXD, 0);
            this.Controls.SetChildIndex(this.txt_CSXD, 0);
            this.Controls.SetChildIndex(this.lblElectronic, 0);
            this.Controls.SetChildIndex(this.txt_Electronic, 0);
            this.Controls.SetChildIndex(this.lbl_HachToan, 0);
            this.Controls.SetChildIndex(this.lbl_ElectronicNote, 0);
            this.Controls.SetChildIndex(this.lbl_SoDu, 0);
            this.Controls.SetChildIndex(this.txt_ChartAccount, 0);
            this.Controls.SetChildIndex(this.lbl_HachToanDoiUng1, 0);
            this.Controls.SetChildIndex(this.lbl_HachToanDoiUng, 0);
            this.Controls.SetChildIndex(this.txt_ChartAccountBranch, 0);
            this.Controls.SetChildIndex(this.txt_ParentItemName, 0);
            this.Controls.SetChildIndex(this.lbl_SoDu1, 0);
            this.Controls.SetChildIndex(this.txt_ChartAccountFn, 0);
            this.Controls.SetChildIndex(this.lbl_SoDu2, 0);
            this.Controls.SetChildIndex(this.chk_IsGroup, 0);
            this.Controls.SetChildIndex(this.chk_IsNext, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
