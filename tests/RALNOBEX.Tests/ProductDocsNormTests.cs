/*
 * Drives the product list's two child views through the forms themselves: the norms list that
 * Return opens on product SP001, and the documents editor behind the attached-documents command.
 * Norms and ProductFiles each log on, open FormDmSpLister on SP001 and hand the child over. Every
 * check of a saved change therefore reopens the forms from scratch instead of reading a table that
 * is still open. Non-public members (OnShowChildForm, the editor's OnSave) are reached by
 * reflection, and each call that can raise a dialog is wrapped in Dialogs.Answering.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Lists;
using Xunit;
using static RALNOBEX.Tests.ListEditorTests;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// A product's documents (FormDmSp2Editor) and norms (FormDmDmSpEditor), opened from the product list as
    /// FormMain's product button opens it, against 002_NorvaVel/db/19d_product_docs.sql and 30_products.sql.
    /// </summary>
    [Collection("Database")]
    public class ProductDocsNormTests
    {
        /// <summary>The product list on SP001 and its norms list, opened as Return on the row opens it.</summary>
        private static FormListLister Norms(out FormDmSpLister products)
        {
            Session.LogOnAsAdmin();
            products = new FormDmSpLister { IsParentForm = true };
            products.Show();
            // Pumps pending window messages so the shown lister has handled its load before it is
            // positioned on a row.
            Application.DoEvents();
            products.OnSetPosition("Code", "SP001");
            // Type.EmptyTypes selects the parameterless OnShowChildForm, which is non-public, so
            // it is invoked by reflection on the lister already positioned on SP001.
            typeof(FormListLister).GetMethod("OnShowChildForm", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null)
                .Invoke(products, null);
            Application.DoEvents();
            // The child lister opened for the current product is the norms list the tests work on.
            return products.ChildFormLister;
        }

        [Fact]
        public void NormIsSavedShownAndDeleted()
        {
            var norms = Norms(out var products);
            Dialogs.Answering(() => norms.OnAdd());
            // OnAdd leaves the editor it opened in LocalFormEditor.
            var editor = norms.LocalFormEditor;
            // As a user tabs through: the product box takes the list's product, the material box its list.
            editor.Controls.Find("txtMau_Hang", true)[0].Focus();
            editor.Controls.Find("txtMa_Mau", true)[0].Focus();
            Set(editor, "txtMa_Mau", "VT003");
            ((TextNumeric)editor.Controls.Find("txtSo_Lan_Rua", true)[0]).Value = 3m;
            // Answering returns what dialogs came up, so an empty result means the save returned
            // true without prompting.
            Assert.Empty(Dialogs.Answering(() => Assert.True(editor.OnSave())));
            // The editor, the norms list and the product list are all closed, so the next Norms
            // call rebuilds them and reads the saved row back from the database.
            editor.Close();
            norms.Close();
            products.Close();

            norms = Norms(out products);
            // Find, from ListEditorTests, looks the row up by its CODE column in the reopened
            // norms list.
            DataRow saved = Find(norms, "CODE", "VT003");
            Assert.NotNull(saved);
            Assert.Equal(3m, saved["SO_LAN_RUA"]);
            norms.OnSetPosition("CODE", "VT003");
            norms.LocalGridBrowser.ClearSelection();
            // The delete must succeed without raising a FormCheckDeleted dialog.
            Assert.DoesNotContain("FormCheckDeleted", Dialogs.Answering(() => Assert.True(norms.OnDelete())));
            norms.Close();
            products.Close();
            // A freshly opened norms list without VT003 shows that the delete reached the
            // database; the out parameter hands back a new product list, which is then closed.
            Assert.Null(Find(Norms(out products), "CODE", "VT003"));
            products.Close();
        }

        /// <summary>Opens the documents of product SP001 as the product list's attached-documents command does, runs
        /// <paramref name="work"/> on their table and saves as the form's save button does.</summary>
        private static void ProductFiles(Action<DataTable> work)
        {
            Session.LogOnAsAdmin();
            var products = new FormDmSpLister { IsParentForm = true };
            products.Show();
            Application.DoEvents();
            products.OnSetPosition("Code", "SP001");
            Dialogs.Answering(() => products.OnDocumentsAttached(), f =>
            {
                var editor = f as FormDmSp2Editor;
                // Acts only on a FormDmSp2Editor whose DialogResult is not yet OK; once it is set
                // to OK, later calls for the same editor return without running work or saving
                // again.
                if (editor == null || editor.DialogResult == DialogResult.OK) return;
                work(editor.DocumentTable);
                // OnSave is non-public, so it is reached by reflection to save the changed
                // document table as the save button does.
                editor.GetType().GetMethod("OnSave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, null);
                // Setting DialogResult on the modal editor closes it, which lets
                // OnDocumentsAttached return.
                editor.DialogResult = DialogResult.OK;
            });
            products.Close();
        }

        [Fact]
        public void ProductDocumentIsSavedShownAndRemoved()
        {
            // The document is a real temporary file, so its bytes can be compared with what the
            // database stores.
            string name = NewCode("D") + ".txt";
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), name);
            System.IO.File.WriteAllText(path, "tài liệu thử");
            ProductFiles(files =>
            {
                DataRow file = files.NewRow();
                // The row is given a fixed ID; the final check asks the data access for its detail
                // table under this same ID.
                file["ID"] = "6f1c2a10-0000-4000-8000-000000000001";
                file["File_TaiLieu"] = path;
                file["Ten_TaiLieu"] = name;
                files.Rows.Add(file);
            });
            // Captured outside the callback so the test can check afterwards that the saved row
            // was found; if it is missing, the callback returns before anything is deleted.
            DataRow shown = null;
            ProductFiles(files =>
            {
                shown = files.Rows.Cast<DataRow>().FirstOrDefault(r => r["Ten_TaiLieu"].ToString() == name);
                if (shown == null) return;
                // Reads the stored file bytes straight from DmSpFile by the row's pdk_STT key,
                // bypassing the form, and expects them to equal the file on disk.
                using (var cmd = new SqlCommand("SELECT pdc_FileData FROM DmSpFile WHERE pdk_STT = @k", NorvaVel.NorvaVel.EZConnection))
                {
                    cmd.Parameters.AddWithValue("@k", shown["pdk_STT"]);
                    Assert.Equal(System.IO.File.ReadAllBytes(path), (byte[])cmd.ExecuteScalar());
                }
                // Delete only marks the row; the save that ProductFiles runs after the callback
                // removes it from the database.
                shown.Delete();
            });
            Assert.NotNull(shown);
            Assert.Empty(new NorvaVel.DmSpDataAccess().GetDetailTable2("6f1c2a10-0000-4000-8000-000000000001").Select("Ten_TaiLieu = '" + name + "'"));
        }
    }
}
