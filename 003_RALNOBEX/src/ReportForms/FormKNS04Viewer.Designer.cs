namespace RALNOBEX.ReportForms
{
    partial class FormKNS04Viewer
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FormKNS04Viewer));
            this.tbDepartID = new RALNOBEX.Controls.TextControl();
            this.tsDepartID = new RALNOBEX.Controls.TextSearch();
            this.tbFrom = new RALNOBEX.Controls.LabelControl();
            this.dateEnd = new RALNOBEX.Controls.TextDate();
            this.tbTo = new RALNOBEX.Controls.LabelControl();
            this.dateStart = new RALNOBEX.Controls.TextDate();
            this.tbFromTo = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.tbDepartID);
            this.ReportContainer.Panel1.Controls.Add(this.tsDepartID);
            this.ReportContainer.Panel1.Controls.Add(this.tbFrom);
            this.ReportContainer.Panel1.Controls.Add(this.dateEnd);
            this.ReportContainer.Panel1.Controls.Add(this.tbTo);
            this.ReportContainer.Panel1.Controls.Add(this.dateStart);
            this.ReportContainer.Panel1.Controls.Add(this.tbFromTo);
            this.ReportContainer.SplitterDistance = 72;
            // 
            // tbDepartID
            // 
            this.tbDepartID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbDepartID.BackColor = System.Drawing.SystemColors.Control;
            this.tbDepartID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDepartID.CheckTextSearched = false;
            this.tbDepartID.Enabled = false;
            this.tbDepartID.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.tbDepartID.ForeColor = System.Drawing.Color.Blue;
            this.tbDepartID.Location = new System.Drawing.Point(229, 46);
            this.tbDepartID.Name = "tbDepartID";
            this.tbDepartID.OldValue = null;
            this.tbDepartID.Size = new System.Drawing.Size(458, 13);
            this.tbDepartID.TabIndex = 6;
            this.tbDepartID.Value = resources.GetObject("tbDepartID.Value");
            // 
            // tsDepartID
            // 
            this.tsDepartID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsDepartID.CheckTextSearched = false;
            this.tsDepartID.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsDepartID.EmptyIsValid = true;
            this.tsDepartID.FieldDisplay = "DepartName";
            this.tsDepartID.FieldName = "";
            this.tsDepartID.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.tsDepartID.FoundIsValid = true;
            this.tsDepartID.Location = new System.Drawing.Point(123, 42);
            this.tsDepartID.MaxLength = 32;
            this.tsDepartID.Name = "tsDepartID";
            this.tsDepartID.OldValue = null;
            this.tsDepartID.Size = new System.Drawing.Size(100, 20);
            this.tsDepartID.TabIndex = 5;
            this.tsDepartID.TableName = "Departments";
            this.tsDepartID.TextDisplay = this.tbDepartID;
            this.tsDepartID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsDepartID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsDepartID.Value = resources.GetObject("tsDepartID.Value");
            // 
            // tbFrom
            // 
            this.tbFrom.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.tbFrom.Location = new System.Drawing.Point(12, 38);
            this.tbFrom.Name = "tbFrom";
            this.tbFrom.Size = new System.Drawing.Size(100, 28);
            this.tbFrom.TabIndex = 4;
            this.tbFrom.Text = "Departments";
            this.tbFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbFrom.TextStringID = 323;
            // 
            // dateEnd
            // 
            this.dateEnd.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.dateEnd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dateEnd.Location = new System.Drawing.Point(351, 10);
            this.dateEnd.Mask = "0000/00/00";
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.OldValue = null;
            this.dateEnd.Size = new System.Drawing.Size(100, 20);
            this.dateEnd.TabIndex = 3;
            this.dateEnd.Value = resources.GetObject("dateEnd.Value");
            // 
            // tbTo
            // 
            this.tbTo.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.tbTo.Location = new System.Drawing.Point(245, 6);
            this.tbTo.Name = "tbTo";
            this.tbTo.Size = new System.Drawing.Size(100, 28);
            this.tbTo.TabIndex = 2;
            this.tbTo.Text = "Date";
            this.tbTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tbTo.TextStringID = 272;
            // 
            // dateStart
            // 
            this.dateStart.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.dateStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dateStart.Location = new System.Drawing.Point(123, 10);
            this.dateStart.Mask = "0000/00/00";
            this.dateStart.Name = "dateStart";
            this.dateStart.OldValue = null;
            this.dateStart.Size = new System.Drawing.Size(100, 20);
            this.dateStart.TabIndex = 1;
            this.dateStart.Value = resources.GetObject("dateStart.Value");
            // 
            // tbFromTo
            // 
            this.tbFromTo.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.tbFromTo.Location = new System.Drawing.Point(12, 6);
            this.tbFromTo.Name = "tbFromTo";
            this.tbFromTo.Size = new System.Drawing.Size(100, 28);
            this.tbFromTo.TabIndex = 0;
            this.tbFromTo.Text = "Date";
            this.tbFromTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbFromTo.TextStringID = 273;
            // 
            // FormKNS04Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormKNS04Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.TextControl tbDepartID;
        private Controls.TextSearch tsDepartID;
        private Controls.LabelControl tbFrom;
        private Controls.TextDate dateEnd;
        private Controls.LabelControl tbTo;
        private Controls.TextDate dateStart;
        private Controls.LabelControl tbFromTo;
    }
}
