/*
 * Shows a list of CHEQ_RECV records from DmHdDataAccess in a grid. Add and normal edit use
 * FormDmHdEditor, and the attached-documents action uses FormDmHd2Editor. Ctrl+F3 sets a one-call
 * flag, so OnEdit picks an editor from a field of the current row. When that field differs from a
 * fixed value it uses FormDmHdVtEditor. Otherwise it uses FormDmHdLsEditor, which is given the
 * row.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormDmHdLister : FormListLister
    {
        private IContainer components = null;
        /// <summary>
        /// Set to true only by the Ctrl+F3 branch. OnEdit clears it after choosing an editor, and
        /// any other key resets it.
        /// </summary>
        private bool bOneRowOnly;

        public FormDmHdLister()
        {
            this.InitializeComponent();
        }
          
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form size, CHEQ_RECV as the table, one field as both key and order field, and
        /// the text ID 1058.
        /// </summary>
        private void InitializeComponent()
        {
            
            this.SuspendLayout();
            // 
            // FormDmHdLister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            this.LocalFieldCount = 0;
            this.LocalFieldName = StringDecryptor.Get(-1796250178);
            this.LocalTableName = "CHEQ_RECV";
            this.Name = "FormDmHdLister";
            this.OrderFieldNames = StringDecryptor.Get(-1796250178);
            this.Text = StringDecryptor.Get(-1796246670);
            this.TextStringID = 1058;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

       
        public override bool OnAdd()
        {
            this.LocalFormEditor = new FormDmHdEditor();
            return base.OnAdd();
        }

         

        public override bool OnEdit()
        {
            if (this.bOneRowOnly == true)
            {
                // The current row's field is compared as a string. Any other value, a DBNull
                // included, leads to FormDmHdVtEditor.
                if (this.LocalCurrentRow[StringDecryptor.Get(-1796327149)].ToString() != StringDecryptor.Get(-1796291009))
                {
                    this.LocalFormEditor = new FormDmHdVtEditor();
                }
                else
                {
                    this.LocalFormEditor = new FormDmHdLsEditor(LocalCurrentRow);
                }
                this.bOneRowOnly = false;
            }
            else
            {
                this.LocalFormEditor = new FormDmHdEditor();
            }
            return base.OnEdit();
        }

        
        public override void OnFillData()
        {
            // The four amount columns put a numeric format in the fourth slot: LocalAmount for the
            // default-currency columns and ForeignAmount for the foreign ones. Their headers end
            // with the default currency or text 320.
            this.ColNames = new object[][]
            {
                new object[] {StringDecryptor.Get(-1796309179), EZInstance.GetTextString(324, false)  + ": " + EZInstance.GetTextString(644, true), StringDecryptor.Get(-1796289685), null },
                new object[] {StringDecryptor.Get(-1796331136), EZInstance.GetTextString(324, false)  + ": " + EZInstance.GetTextString(1184, true), StringDecryptor.Get(-1796289685), null },
                new object[] {"TRAN_DATE", EZInstance.GetTextString(324, false)  + ": " + EZInstance.GetTextString(1059, true), StringDecryptor.Get(-1796289685), null },
                new object[] {"TRAN_NO", EZInstance.GetTextString(1060, true), StringDecryptor.Get(-1796289685), null },
                new object[] {StringDecryptor.Get(-1796315715), EZInstance.GetTextString(416, true), StringDecryptor.Get(-1796289685), null },
                new object[] {"BP_NO", EZInstance.GetTextString(325, true), StringDecryptor.Get(-1796289685), null },
                new object[] {"AMOUNT", EZInstance.GetTextString(1050, false) + ": " + EZInstance.DefaultCurrency, StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
                new object[] {"FOREIGN_AMT", EZInstance.GetTextString(1050, false) + ": " + EZInstance.GetTextString(320, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount },
                new object[] {"AMOUNT1", EZInstance.GetTextString(1908, false) + ": " + EZInstance.DefaultCurrency, StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
                new object[] {"FOREIGN_AMT1", EZInstance.GetTextString(1908, false) + ": " + EZInstance.GetTextString(320, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount }
            };

            base.OnFillData();
        }

        public override void OnRefresh()
        {
            DmHdDataAccess ls_DataAccess = new DmHdDataAccess();
            this.LocalDataSet = ls_DataAccess.GetDataSet();
            base.OnRefresh();
        }

        public override void OnDocumentsAttached()
        {
            // The documents form is assigned before base.OnDocumentsAttached, which uses it.
            this.LocalFormDocuments = new FormDmHd2Editor();
            base.OnDocumentsAttached();
        }
        
        protected override bool ProcessCmdKey(ref Message msg, System.Windows.Forms.Keys keyData)
        {
            // Returning true stops the base class from handling Ctrl+F3.
            if (keyData == (Keys.F3 | Keys.Control))
            {
                this.bOneRowOnly = true;
                this.OnEdit();
                return true;
            }
            else
            {
                this.bOneRowOnly = false;
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
    }
}
