/*
 * Lists the rows of the DataDmCt table in the shared list-lister base form, with the add and
 * delete buttons hidden. The base class calls the overrides: OnRefresh loads the data set,
 * OnFillData supplies the column layout, and OnEdit picks which of nine editor forms opens for the
 * current row before handing control back to the base.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
   public class FormDmCtLister : FormListLister
   {
      private System.ComponentModel.IContainer components;

      public FormDmCtLister()
      {
         InitializeComponent();
      }

      public override bool OnAdd()
      {
         return base.OnAdd();
      }

      public override bool OnEdit()
      {
         // The editor comes from the row's DmCtType column; for example, a value of 3 creates
         // FormDmCtEditor3. A value outside 1 to 9 leaves LocalFormEditor as it was. A non-numeric
         // value makes Convert.ToInt16 throw before base.OnEdit runs.
         switch (Convert.ToInt16(LocalCurrentRow["DmCtType"].ToString()))
         {
            case 1: LocalFormEditor = new FormDmCtEditor1();
               break;
            case 2: LocalFormEditor = new FormDmCtEditor2();
               break;
            case 3: LocalFormEditor = new FormDmCtEditor3();
               break;
            case 4: LocalFormEditor = new FormDmCtEditor4();
               break;
            case 5: LocalFormEditor = new FormDmCtEditor5();
               break;
            case 6: LocalFormEditor = new FormDmCtEditor6();
               break;
            case 7: LocalFormEditor = new FormDmCtEditor7();
               break;
            case 8: LocalFormEditor = new FormDmCtEditor8();
               break;
            case 9: LocalFormEditor = new FormDmCtEditor9();
               break;
         }

         return base.OnEdit();
      }

      public override void OnFillData()
      {
         // Each entry holds the column's field name, header text assembled from localized text
         // strings, the alignment, and a trailing null. ColNames must be set before
         // base.OnFillData reads it.
         ColNames = new object[][]
         {
            new object[] { "DmCtId",   EZInstance.GetTextString(644, true), "LEFT", null },
            new object[] { "DmCtFile", EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(622, true), "LEFT", null },
            new object[] { "DmCtLine", EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(623, true), "LEFT", null },
            new object[] { "DmCtFile2", EZInstance.GetTextString(645, false) + " " + EZInstance.GetTextString(622, true), "LEFT", null },
            new object[] { "DmCtLine2", EZInstance.GetTextString(645, false) + " " + EZInstance.GetTextString(623, true), "LEFT", null },
         };

         base.OnFillData();
      }

      public override void OnRefresh()
      {
         // A fresh data set is fetched on every refresh and stored in LocalDataSet before
         // base.OnRefresh runs.
         DmCtDataAccess DmCtDA = new DmCtDataAccess();
         LocalDataSet = DmCtDA.GetDataSet();
         base.OnRefresh();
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
         this.SuspendLayout();
         // FormDmCtLister
         this.ClientSize = new System.Drawing.Size(786, 528);

         LocalFieldCount = 0;
         LocalFieldName = "DmCtId";
         LocalTableName = "DataDmCt";
         this.Name = "FormDmCtLister";
         OrderFieldNames = "DmCtId";
         ShowAddButton = false;
         ShowDeleteButton = false;
         ShowFreeFields = false;
         ShowMergeButton = false;
         Text = "Cuentas Contables";
         TextStringID = 643;

         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion
   }
}
