/*
 * Shows a dialog of checkable field names fetched for a given order and type. Checked names sit in
 * the first list group and unchecked ones in the second. The caller passes a comma-separated list
 * that sets the initial checks. After OK, the FieldList property holds the checked names joined by
 * commas in list order. Cancel, or OK with nothing checked, leaves FieldList as it was passed in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
   public class FormDmFieldLister : FormControl
   {
      private System.ComponentModel.IContainer components;
      private LViewControl FieldsLViewControl;
      private BtnControl AddButton;
      private BtnControl OkButton;
      private ColumnHeader FieldsListingHeader;

      private string ls_FieldList;

      public FormDmFieldLister(object pi_Order, int pi_Type, int pi_Top, int pi_Left, string ps_Fields)
      {
         InitializeComponent();

         // The headers are replaced only after InitializeComponent, because the two groups do not
         // exist before it runs.
         FieldsLViewControl.Groups[0].Header = EZInstance.GetTextString(646);
         FieldsLViewControl.Groups[1].Header = EZInstance.GetTextString(647);

         // Offsets the requested position by the window frame size, which is the difference
         // between the outer size and the client size.
         this.Top = pi_Top + (Height - ClientSize.Height);
         this.Left = pi_Left + (Width - ClientSize.Width);

         FieldList = ps_Fields;

         FillData(pi_Order, pi_Type);
      }

      public string FieldList
      {
         get { return ls_FieldList; }
         set { ls_FieldList = value; }
      }

      private void FieldsLViewControl_ItemCheck(object sender, ItemCheckEventArgs e)
      {
         if (e.NewValue == CheckState.Checked)
            FieldsLViewControl.Items[e.Index].Group = FieldsLViewControl.Groups[0];
         else
            FieldsLViewControl.Items[e.Index].Group = FieldsLViewControl.Groups[1];
      }

      private void FillData(object pi_Order, int pi_Type)
      {
         // Wrapping the list in commas makes the Contains test match whole names only. With
         // FieldList "Usuario,Indicacion1", ",Indicacion1," is found but ",Indicacion," is not.
         string ls_Aux1 = "," + FieldList + ",";
         string ls_Aux2 = String.Empty;

         DmFileDataAccess DmFDA = new DmFileDataAccess();
         System.Data.DataTable dt_Table = DmFDA.GetTable(pi_Order, pi_Type);

         // Clearing removes the designer's sample items, so that Items[li_Left] lines up with
         // table row li_Left below.
         FieldsLViewControl.Items.Clear();

         for (int li_Left = 0; li_Left < dt_Table.Rows.Count; li_Left++)
         {
            ls_Aux2 = dt_Table.Rows[li_Left]["DmFieldName"].ToString();

            //Copy the field to the list.
            FieldsLViewControl.Items.Add(ls_Aux2);

            //Check the selected fields.
            if (ls_Aux1.Contains("," + ls_Aux2 + ","))
            {
               FieldsLViewControl.Items[li_Left].Group = FieldsLViewControl.Groups[0];
               FieldsLViewControl.Items[li_Left].Checked = true;
            }
            else
               FieldsLViewControl.Items[li_Left].Group = FieldsLViewControl.Groups[1];
         }
      }

      private void CancelButton_Click(object sender, EventArgs e)
      {
         Close();
      }

      private void OKButton_Click(object sender, EventArgs e)
      {
         string ls_DmFieldName = String.Empty;

         for (int li_Left = 0; li_Left < FieldsLViewControl.Items.Count; li_Left++)
         {
            if (FieldsLViewControl.Items[li_Left].Checked)
            {
               if (String.Empty.Equals(ls_DmFieldName))
                  ls_DmFieldName += FieldsLViewControl.Items[li_Left].Text;
               else
                  ls_DmFieldName += "," + FieldsLViewControl.Items[li_Left].Text;
            }
         }

         // With no field checked, the dialog stays open and FieldList is not overwritten.
         if (!String.Empty.Equals(ls_DmFieldName))
         {
            FieldList = ls_DmFieldName;

            Close();
         }

      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
            components.Dispose();

         base.Dispose(disposing);
      }

      #region Codigo generado por el Diseñador de Windows Forms

      private void InitializeComponent()
      {
         System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Selecciones", System.Windows.Forms.HorizontalAlignment.Left);
         System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Disponibles", System.Windows.Forms.HorizontalAlignment.Left);
         System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Usuario");
         System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Indicacion1");
         System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Indicacion2");
         System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Indicacion3");
         System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("Indicacion4");
         System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("Indicacion5");
         System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("Indicacion6");
         System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("Indicacion7");
         System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("Indicacion8");
         this.FieldsLViewControl = new LViewControl();
         this.FieldsListingHeader = new System.Windows.Forms.ColumnHeader();
         this.AddButton = new BtnControl();
         this.OkButton = new BtnControl();
         this.SuspendLayout();
         // 
         // FieldsLViewControl
         // 
         this.FieldsLViewControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
         this.FieldsLViewControl.CheckBoxes = true;
         this.FieldsLViewControl.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.FieldsListingHeader});
         this.FieldsLViewControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         listViewGroup1.Header = "Selecciones";
         listViewGroup1.Name = "SelectionsGroup";
         listViewGroup2.Header = "Disponibles";
         listViewGroup2.Name = "AvailablesGroup";
         this.FieldsLViewControl.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
         this.FieldsLViewControl.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
         listViewItem1.Checked = true;
         listViewItem1.Group = listViewGroup1;
         listViewItem1.StateImageIndex = 1;
         listViewItem2.Checked = true;
         listViewItem2.Group = listViewGroup1;
         listViewItem2.StateImageIndex = 1;
         listViewItem3.Checked = true;
         listViewItem3.Group = listViewGroup1;
         listViewItem3.StateImageIndex = 1;
         listViewItem4.Group = listViewGroup2;
         listViewItem4.StateImageIndex = 0;
         listViewItem5.Group = listViewGroup2;
         listViewItem5.StateImageIndex = 0;
         listViewItem6.Group = listViewGroup2;
         listViewItem6.StateImageIndex = 0;
         listViewItem7.Group = listViewGroup2;
         listViewItem7.StateImageIndex = 0;
         listViewItem8.Group = listViewGroup2;
         listViewItem8.StateImageIndex = 0;
         listViewItem9.Group = listViewGroup2;
         listViewItem9.StateImageIndex = 0;
         this.FieldsLViewControl.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9});
         this.FieldsLViewControl.Location = new System.Drawing.Point(12, 12);
         this.FieldsLViewControl.Name = "FieldsLViewControl";
         this.FieldsLViewControl.Size = new System.Drawing.Size(244, 252);
         this.FieldsLViewControl.TabIndex = 1;
         this.FieldsLViewControl.UseCompatibleStateImageBehavior = false;
         this.FieldsLViewControl.View = System.Windows.Forms.View.Details;
         this.FieldsLViewControl.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.FieldsLViewControl_ItemCheck);
         // 
         // FieldsListingHeader
         // 
         this.FieldsListingHeader.Text = "Campos";
         this.FieldsListingHeader.Width = 200;
         // 
         // AddButton
         // 
         this.AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.AddButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.AddButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.AddButton.Location = new System.Drawing.Point(137, 277);
         this.AddButton.Name = "AddButton";
         this.AddButton.Size = new System.Drawing.Size(120, 23);
         this.AddButton.TabIndex = 13;
         this.AddButton.Text = "Cancel";
         this.AddButton.TextStringID = 274;
         this.AddButton.UseVisualStyleBackColor = true;
         this.AddButton.Click += new System.EventHandler(this.CancelButton_Click);
         // 
         // OkButton
         // 
         this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.OkButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
         this.OkButton.Location = new System.Drawing.Point(11, 277);
         this.OkButton.Name = "OkButton";
         this.OkButton.Size = new System.Drawing.Size(120, 23);
         this.OkButton.TabIndex = 12;
         this.OkButton.Text = "Ok";
         this.OkButton.TextStringID = 275;
         this.OkButton.UseVisualStyleBackColor = true;
         this.OkButton.Click += new System.EventHandler(this.OKButton_Click);
         // 
         // FormDmFieldLister
         // 
         this.CancelButton = this.AddButton;
         this.ClientSize = new System.Drawing.Size(268, 312);
         this.ControlBox = false;
         this.Controls.Add(this.AddButton);
         this.Controls.Add(this.OkButton);
         this.Controls.Add(this.FieldsLViewControl);
         this.Name = "FormDmFieldLister";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
         this.Controls.SetChildIndex(this.FieldsLViewControl, 0);
         this.Controls.SetChildIndex(this.OkButton, 0);
         this.Controls.SetChildIndex(this.AddButton, 0);
         this.ResumeLayout(false);

      }

      #endregion
   }
}
