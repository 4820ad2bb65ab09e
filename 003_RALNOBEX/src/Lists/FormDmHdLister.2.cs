/*
 * Lists the rows of the DmHdView view and chooses which editor to open for the current row. A
 * normal edit opens FormDmHdEditor. Ctrl+F3 sets __bDocumentsAttached and then calls OnEdit, which
 * clears the flag and chooses an editor from the row's DmHdDom value. OnRefresh reloads the data
 * set from DmHdDataAccess, and OnDocumentsAttached supplies FormDmHd2Editor as the documents form.
 */
namespace RALNOBEX.Lists
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using RALNOBEX.Controls;
    using NorvaVel;

    public class FormDmHdLister : FormListLister
    {
        /// <summary>
        /// Lives only from the Ctrl+F3 key press to the OnEdit call it triggers. Any other key also
        /// resets it.
        /// </summary>
        private bool __bDocumentsAttached;
        private IContainer components = null;

        public FormDmHdLister()
        {
            this.InitializeComponent();
        }

        public override bool OnAdd()
        {
            this.LocalFormEditor = new FormDmHdEditor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            // Without the flag, the usual FormDmHdEditor is used.
            if (!this.__bDocumentsAttached)
            {
                LocalFormEditor = new FormDmHdEditor();
                return base.OnEdit();
            }

            this.__bDocumentsAttached = false;
            // "V" opens FormDmHdLsEditor bound to the current row. Any other value, including
            // DBNull (its ToString gives ""), opens FormDmHdVtEditor.
            if (this.LocalCurrentRow["DmHdDom"].ToString() != "V") {
                this.LocalFormEditor = new FormDmHdVtEditor();
            }
            else {
                this.LocalFormEditor = new FormDmHdLsEditor(this.LocalCurrentRow);
            }
            
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // The last four columns are right-aligned amounts: the local-currency pair uses the
            // LocalAmount format and the pair headed with text 320 uses ForeignAmount. Text 1050
            // and text 1908 label the two pairs.
            this.ColNames = new object[][] {
                new object[] {"DmHdId", EZInstance.GetTextString(324, false) + "$" + EZInstance.GetTextString(644, true), "Left", null},
                new object[] {"DmHdGg", EZInstance.GetTextString(324, false) + "$" + EZInstance.GetTextString(1184, true), "Left", null},
                new object[] {"DmHdBr", EZInstance.GetTextString(324, false) + "$" + EZInstance.GetTextString(1059, true), "Left", null},
                new object[] {"DmHdBrDok", EZInstance.GetTextString(1060, true), "Left", null},
                new object[] {"DmHdCalId", EZInstance.GetTextString(416, true), "Left", null},
                new object[] {"DmHdVt", EZInstance.GetTextString(325, true), "Left", null},
                new object[] {"DmHdBrojDom" , EZInstance.GetTextString(1050, false) + "$" + EZInstance.DefaultCurrency, "Right", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"DmHdBrojDomStrSt", EZInstance.GetTextString(1050, false) + "$" + EZInstance.GetTextString(320, true), "Right", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] {"DmHdBrojDom1" , EZInstance.GetTextString(1908, false) + "$" + EZInstance.DefaultCurrency, "Right", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"DmHdBrojDom1StrSt", EZInstance.GetTextString(1908, false) + "$" + EZInstance.GetTextString(320, true), "Right", EZInstance.TextNumericFormat.ForeignAmount }
            };
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            DmHdDataAccess dmhd = new DmHdDataAccess();
            this.LocalDataSet = dmhd.GetDataSet();
            base.OnRefresh();
        }

        /// <summary>
        /// The documents form has to be assigned before the base method, which works with
        /// LocalFormDocuments.
        /// </summary>
        public override void OnDocumentsAttached()
        {
            LocalFormDocuments = new FormDmHd2Editor();
            base.OnDocumentsAttached();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks Ctrl+F3 as handled, so only this lister's edit path responds to
            // it.
            if (keyData == (Keys.F3 | Keys.Control))
            {
                __bDocumentsAttached = true;
                this.OnEdit();
                return true;
            }
            
           
            this.__bDocumentsAttached = false;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// LocalFieldName and OrderFieldNames both use DmHdBrKom, a field that is not among the
        /// columns defined in OnFillData.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // FormDmHdLister
            //
            this.ClientSize = new System.Drawing.Size(786, 528);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "DmHdBrKom";
            this.LocalTableName = "DmHdView";
            this.Name = "FormDmHdLister";
            this.OrderFieldNames = "DmHdBrKom";
            this.Text = "Dokumenti - Homologacija ";
            this.TextStringID = 1058;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
