using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Opening
{
	public class FormCDSLDDEditor : FormOpenningEditor
	{
		private System.ComponentModel.IContainer components = null;

		#region Designer Code

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCDSLDDEditor));
            this.textControlItemDescription = new RALNOBEX.Controls.TextControl();
            this.textSearchItemCode = new RALNOBEX.Controls.TextSearch();
            this.labelControlItemCode = new RALNOBEX.Controls.LabelControl();
            this.labelControlRate = new RALNOBEX.Controls.LabelControl();
            this.textNumericRate = new RALNOBEX.Controls.TextNumeric();
            this.textNumericQuantity = new RALNOBEX.Controls.TextNumeric();
            this.labelControlQuantity = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // textControlItemDescription
            // 
            this.textControlItemDescription.BackColor = System.Drawing.SystemColors.Control;
            this.textControlItemDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControlItemDescription.CheckTextSearched = false;
            this.textControlItemDescription.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControlItemDescription.Enabled = false;
            this.textControlItemDescription.Font = new System.Drawing.Font(gp(-1796285428), 8.25F);
            this.textControlItemDescription.ForeColor = System.Drawing.Color.Blue;
            this.textControlItemDescription.Location = new System.Drawing.Point(243, 39);
            this.textControlItemDescription.Name = gp(-1796213037);
            this.textControlItemDescription.OldValue = null;
            this.textControlItemDescription.Size = new System.Drawing.Size(240, 13);
            this.textControlItemDescription.TabIndex = 80;
            this.textControlItemDescription.Value = ((object)(resources.GetObject(gp(-1796213053))));
            // 
            // textSearchItemCode
            // 
            this.textSearchItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchItemCode.CheckTextSearched = false;
            this.textSearchItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchItemCode.FieldDisplay = gp(-1796216008);
            this.textSearchItemCode.FieldName = string.Empty;
            this.textSearchItemCode.Font = new System.Drawing.Font(gp(-1796285428), 8.25F);
            this.textSearchItemCode.Location = new System.Drawing.Point(126, 35);
            this.textSearchItemCode.MaxLength = 32;
            this.textSearchItemCode.Name = gp(-1796213193);
            this.textSearchItemCode.OldValue = null;
            this.textSearchItemCode.Size = new System.Drawing.Size(111, 20);
            this.textSearchItemCode.TabIndex = 3;
            this.textSearchItemCode.TableName = gp(-1796298620);
            this.textSearchItemCode.TextDisplay = this.textControlItemDescription;
            this.textSearchItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearchItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearchItemCode.Value = ((object)(resources.GetObject(gp(-1796213210))));
            // 
            // labelControlItemCode
            // 
            this.labelControlItemCode.Font = new System.Drawing.Font(gp(-1796285428), 8.25F);
            this.labelControlItemCode.Location = new System.Drawing.Point(12, 31);
            this.labelControlItemCode.Name = gp(-1796213244);
            this.labelControlItemCode.Size = new System.Drawing.Size(108, 28);
            this.labelControlItemCode.TabIndex = 78;
            this.labelControlItemCode.Text = gp(-1796216019);
            this.labelControlItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlItemCode.TextStringID = 463;
            // 
            // labelControlRate
            // 
            this.labelControlRate.Font = new System.Drawing.Font(gp(-1796285428), 8.25F);
            this.labelControlRate.Location = new System.Drawing.Point(12, 95);
            this.labelControlRate.Name = gp(-1796437650);
            this.labelControlRate.Size = new System.Drawing.Size(108, 28);
            this.labelControlRate.TabIndex = 86;
            this.labelControlRate.Text = gp(-1796437732);
            this.labelControlRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlRate.TextStringID = 964;
            // 
            // textNumericRate
            // 
            this.textNumericRate.Font = new System.Drawing.Font(gp(-1796285428), 8.25F);
            this.textNumericRate.Location = new System.Drawing.Point(126, 99);
            this.textNumericRate.Name = gp(-1796437713);
            this.textNumericRate.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumericRate.OldValue = null;
            this.textNumericRate.Size = new System.Drawing.Size(129, 20);
            this.textNumericRate.TabIndex = 5;
            this.textNumericRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumericRate.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.textNumericRate.Value = ((object)(resources.GetObject(gp(-1796437539))));
            // 
            // textNumericQuantity
            // 
            this.textNumericQuantity.Font = new System.Drawing.Font(gp(-1796285428), 8.25F);
            this.textNumericQuantity.Location = new System.Drawing.Point(126, 67);
            this.textNumericQuantity.Name = gp(-1796212002);
            this.textNumericQuantity.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumericQuantity.OldValue = null;
            this.textNumericQuantity.Size = new System.Drawing.Size(129, 20);
            this.textNumericQuantity.TabIndex = 4;
            this.textNumericQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumericQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.textNumericQuantity.Value = ((object)(resources.GetObject(gp(-1796212020))));
            // 
            // labelControlQuantity
            // 
            this.labelControlQuantity.Font = new System.Drawing.Font(gp(-1796285428), 8.25F);
            this.labelControlQuantity.Location = new System.Drawing.Point(12, 63);
            this.labelControlQuantity.Name = gp(-1796211874);
            this.labelControlQuantity.Size = new System.Drawing.Size(108, 28);
            this.labelControlQuantity.TabIndex = 86;
            this.labelControlQuantity.Text = gp(-1796328753);
            this.labelControlQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlQuantity.TextStringID = 335;
            // 
            // FormCDSLDDEditor
            // 
            this.AddTitleText = gp(-1796437563);
            this.ClientSize = new System.Drawing.Size(495, 158);
            this.Controls.Add(this.textSearchItemCode);
            this.Controls.Add(this.labelControlQuantity);
            this.Controls.Add(this.labelControlRate);
            this.Controls.Add(this.textNumericQuantity);
            this.Controls.Add(this.textNumericRate);
            this.Controls.Add(this.textControlItemDescription);
            this.Controls.Add(this.labelControlItemCode);
            this.EditTitleText = gp(-1796437632);
            this.Name = gp(-1796434367);
            this.Text = gp(-1796437563);
            this.Controls.SetChildIndex(this.labelControlItemCode, 0);
            this.Controls.SetChildIndex(this.textControlItemDescription, 0);
            this.Controls.SetChildIndex(this.textNumericQuantity, 0);
            this.Controls.SetChildIndex(this.textNumericRate, 0);
            this.Controls.SetChildIndex(this.labelControlRate, 0);
            this.Controls.SetChildIndex(this.labelControlQuantity, 0);
            this.Controls.SetChildIndex(this.textSearchItemCode, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private TextControl textControlItemDescription;
        private TextSearch textSearchItemCode;
        private LabelControl labelControlItemCode;
        private LabelControl labelControlRate;
        private TextNumeric textNumericRate;
        private TextNumeric textNumericQuantity;
        private LabelControl labelControlQuantity;

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Form dùng để thêm hoặc sửa dữ liệu vào table
		/// </summary>
		public FormCDSLDDEditor()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			AddTitleText = EZInstance.GetTextString(962);
			EditTitleText = EZInstance.GetTextString(963);
		}

		/// <summary>
		/// Form dùng để thêm hoặc sửa dữ liệu vào table
		/// </summary>
		/// <param name="poUserDefined1">Đối tượng người dùng định nghĩa</param>
		/// <param name="poUserDefined2">Đối tượng người dùng định nghĩa</param>
		///<param name="poUserDefined3">Đối tượng người dùng định nghĩa</param>
		public FormCDSLDDEditor(Object poUserDefined1, Object poUserDefined2, Object poUserDefined3) : base(poUserDefined1, poUserDefined2, poUserDefined3)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			AddTitleText = EZInstance.GetTextString(962);
			EditTitleText = EZInstance.GetTextString(963);
			if ((int)UserDefined3 == 0)
			{ 
				labelControlRate.Visible = false; 
				textNumericRate.Visible = false; 
			}
		}

		/// <summary>
		/// Hiển thị form để nhập hoặc xem dữ liệu.
		/// </summary>
		public override void OnShow()
		{
			textSearchItemCode.Value = LocalCurrentRow[gp(-1796216060)];
			textControlItemDescription.Value = LocalCurrentRow[gp(-1796216008)];
			textNumericQuantity.Value = LocalCurrentRow[gp(-1796292594)];
			textNumericRate.Value = LocalCurrentRow[gp(-1796231326)];
		}

		/// <summary>
		/// Nhập lại giá trị ở tất cả các textbox
		/// </summary>
		protected override void OnReset()
		{
			// Gán giá trị cho control
			if (NewChecked) 
			{ 
				textNumericQuantity.Value = 0; 
				textNumericRate.Value = 0; 
			}
		}

		/// <summary>
		/// Lưu dữ liệu vào cơ sở dữ liệu
		/// 
		/// Nếu dữ liệu bị lỗi 
		///	không Raise Event thì OnSave trả về giá trị "false"
		///	ngược lại OnSave trả về giá trị "true"
		/// </summary>
		/// <returns>Nếu lưu không thành công OnSave trả về "false", ngược lại OnSave trả về "true"</returns>
		public override bool OnSave()
		{
			//
			// Kiểm tra dữ liệu nhập
			// <return>bool</return>
			//
			if ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise || (DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise) { MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }
			if (textNumericQuantity.NumericValue == 0) { MessageBox.Show(EZInstance.GetTextString(167), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }

			//
			// Lưu dữ liệu
			// <return>bool</return>
			//
			DataRow loRow;
			if (NewChecked) 
			{ 
				loRow = LocalTable.NewRow(); 
				loRow[gp(-1796322818)] = EZInstance.Subsidiary; 
			}
			else
				loRow = LocalCurrentRow;
			loRow[gp(-1796216060)] = textSearchItemCode.Value;
			loRow[gp(-1796216008)] = textControlItemDescription.Value;
			loRow[gp(-1796292607)] = textSearchItemCode.GetFieldData(gp(-1796292607));
			loRow[gp(-1796292594)] = textNumericQuantity.Value;
			loRow[gp(-1796231326)] = textNumericRate.Value;
			loRow[gp(-1796290870)] = (DateTime)UserDefined2 == EZInstance.OpeningDateOfEnterprise ? EZInstance.OpeningDateOfEnterprise.AddDays(-1) : (DateTime)UserDefined2;
			CDSLDDDataAccess loDataAccess = new CDSLDDDataAccess();
			if (loDataAccess.Save(NewChecked, loRow) == -1) { MessageBox.Show(EZInstance.GetTextString(168), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }

			//
			// Cập nhật vào table bộ nhớ
			//
			SavedMasterOrder = loRow[gp(-1796291017)];
			if (NewChecked) { LocalTable.Rows.Add(loRow); }
			LocalCurrentRow = loRow;

			//
			// Làm cho dòng dữ liệu mới được thêm vào tại table trở thành trạng thái unchanged
			//
			LocalTable.AcceptChanges();

			//
			// Vị trí con trỏ
			//
			textSearchItemCode.Focus();

			//
			// Kiểm tra các control rồi trả về giá trị "true" or "false"
			// 
			return base.OnSave();
		}
	}
}
