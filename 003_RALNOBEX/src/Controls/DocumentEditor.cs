/*
 * Builds a one-item context menu for a master row; clicking the item opens a modal
 * FormInvoiceDocuments for the stored key and row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Invoices;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// Right-click menu of a lister's master row: opens the documents attached to the voucher.
    /// </summary>
    public class DocumentEditor : ContextMenuStrip
    {
        private object documentMasterKey;
        private DataRow documentMasterRow;

        public DocumentEditor(object po_DocumentMasterKey, DataRow po_DocumentMasterRow)
        {
            documentMasterKey = po_DocumentMasterKey;
            documentMasterRow = po_DocumentMasterRow;
            // The caption comes from the text table; each click creates a fresh dialog with the
            // key and row given at construction.
            ToolStripMenuItem menuItemDocuments = new ToolStripMenuItem(EZInstance.GetTextString(2164, true));
            menuItemDocuments.Click += new EventHandler(this.menuItemDocuments_Click);
            this.Items.Add(menuItemDocuments);
        }

        private void menuItemDocuments_Click(object sender, EventArgs e)
        {
            FormInvoiceDocuments formDocuments = new FormInvoiceDocuments(documentMasterKey, documentMasterRow);
            formDocuments.ShowDialog();
        }
    }
}
