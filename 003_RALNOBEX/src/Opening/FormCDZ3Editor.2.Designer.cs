using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Opening
{
    public class FormCDZ3Editor : RALNOBEX.Controls.FormOpenningEditor
    {
        private System.ComponentModel.IContainer components = null;     // Required designer variable.

        // Controles
        private TextControl textDescripcion;
        private TextControl textReferencia;
        private TextSearch textCodCliente;
        private LabelControl labelCodCliente;
        private TextSearch textCodMoneda;
        private LabelControl labelCodMoneda;
        private LabelControl labelMonDocumento;
        private TextNumeric textMonDocumento;

        public FormCDZ3Editor()
        {
            InitializeComponent();
            AddTitleText = EZInstance.GetTextString(987);
            EditTitleText = EZInstance.GetTextString(988);
        }

        public FormCDZ3Editor(Object poUserDefined1, Object poUserDefined2, Object poUserDefined3)
            : base(poUserDefined1, poUserDefined2, poUserDefined3)
        {
            InitializeComponent();
            AddTitleText = EZInstance.GetTextString(987);
            EditTitleText = EZInstance.GetTextString(988);
        }

        public override void OnShow()                                // LocalCurrentRow nunca es null cuando se inicia el proceso OnShow()
        {
            //------------------------------------------------------// Lectura del registro seleccionado de la lista
            textCodMoneda.Value = LocalCurrentRow["CODMONEDA"];
            textReferencia.Value = LocalCurrentRow["REFERENCIA"];
            textCodCliente.Value = LocalCurrentRow["CODCLIENTE"];
            textDescripcion.Value = LocalCurrentRow["DESCRIPCION"];
            textMonDocumento.Value = LocalCurrentRow["MONTODOCUMENTO"];
        }
        protected override void OnReset()
        {
            if (NewChecked)
            {
                textMonDocumento.Value = 0;
            }
        }
        public override Boolean OnSave()                                // El programador puede validar y realizar otras acciones
        {
            //------------------------------------------------------// Validar que el cierre está habilitado
            if ((DateTime)UserDefined1 != EZInstance.OpeningDateOfEnterprise ||
                (DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise || (DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            //------------------------------------------------------// Validar que el "textEdit" no esté en blanco
            if (string.IsNullOrEmpty(textCodMoneda.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(87), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            if (string.IsNullOrEmpty(textCodCliente.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(123), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            //------------------------------------------------------// Validar que el valor del "textEdit" no sea cero
            if (textMonDocumento.NumericValue == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(165), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            //------------------------------------------------------// Lectura de registro para nuevo o modificado
            DataRow moRow;
            if (NewChecked)
            {
                moRow = LocalTable.NewRow();
                moRow["IDSUBSIDIARIA"] = EZInstance.Subsidiary;
            }
            else
            {
                moRow = LocalCurrentRow;
            }
            //------------------------------------------------------// Lectura de controles al registro
            moRow["CODMONEDA"] = textCodMoneda.Value;
            moRow["REFERENCIA"] = textReferencia.Value;
            moRow["CODCLIENTE"] = textCodCliente.Value;
            moRow["DESCRIPCION"] = textDescripcion.Value;
            moRow["MONTODOCUMENTO"] = textMonDocumento.Value;
            moRow["IDEJERCICIO"] = UserDefined3;
            moRow["FECHACONTABLE"] = ((DateTime)UserDefined1).AddDays(-1);
            // Se graba el registro en la base de datos
            CDZDataAccess moCDZ = new CDZDataAccess();
            if (moCDZ.Save(NewChecked, moRow) == -1)
            {
                MessageBox.Show(EZInstance.GetTextString(169), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            SavedMasterOrder = moRow["ID"];
            //------------------------------------------------------// Opciones después de Grabar o Modificar
            if (NewChecked)
            {
                LocalTable.Rows.Add(moRow);
            }
            LocalCurrentRow = moRow;
            LocalTable.AcceptChanges();
            textCodMoneda.Focus();
            return base.OnSave();
        }
        protected override void Dispose(bool disposing)                       // Clean up any resources being used.
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCDZ3Editor));
            this.textDescripcion = new RALNOBEX.Controls.TextControl();
            this.textReferencia = new RALNOBEX.Controls.TextControl();
            this.textCodCliente = new RALNOBEX.Controls.TextSearch();
            this.labelCodCliente = new RALNOBEX.Controls.LabelControl();
            this.textCodMoneda = new RALNOBEX.Controls.TextSearch();
            this.labelCodMoneda = new RALNOBEX.Controls.LabelControl();
            this.labelMonDocumento = new RALNOBEX.Controls.LabelControl();
            this.textMonDocumento = new RALNOBEX.Controls.TextNumeric();
            this.SuspendLayout();
            // 
            // textDescripcion
            // 
            this.textDescripcion.BackColor = System.Drawing.SystemColors.Control;
            this.textDescripcion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textDescripcion.CheckTextSearched = false;
            this.textDescripcion.DisabledForeColor = System.Drawing.Color.Blue;
            this.textDescripcion.Enabled = false;
            this.textDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDescripcion.ForeColor = System.Drawing.Color.Blue;
            this.textDescripcion.Location = new System.Drawing.Point(215, 71);
            this.textDescripcion.Name = "textDescripcion";
            this.textDescripcion.OldValue = null;
            this.textDescripcion.Size = new System.Drawing.Size(268, 13);
            this.textDescripcion.TabIndex = 79;
            this.textDescripcion.Value = resources.GetObject("textDescripcion.Value");
            // 
            // textReferencia
            // 
            this.textReferencia.BackColor = System.Drawing.SystemColors.Control;
            this.textReferencia.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textReferencia.CheckTextSearched = false;
            this.textReferencia.DisabledForeColor = System.Drawing.Color.Blue;
            this.textReferencia.Enabled = false;
            this.textReferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textReferencia.ForeColor = System.Drawing.Color.Blue;
            this.textReferencia.Location = new System.Drawing.Point(215, 39);
            this.textReferencia.Name = "textReferencia";
            this.textReferencia.OldValue = null;
            this.textReferencia.Size = new System.Drawing.Size(268, 13);
            this.textReferencia.TabIndex = 80;
            this.textReferencia.Value = resources.GetObject("textReferencia.Value");
            // 
            // textCodCliente
            // 
            this.textCodCliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textCodCliente.CheckTextSearched = false;
            this.textCodCliente.DisabledForeColor = System.Drawing.Color.Empty;
            this.textCodCliente.FieldDisplay = "DESCRIPCION";
            this.textCodCliente.FieldName = "";
            this.textCodCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textCodCliente.Location = new System.Drawing.Point(98, 67);
            this.textCodCliente.MaxLength = 32;
            this.textCodCliente.Name = "textCodCliente";
            this.textCodCliente.OldValue = null;
            this.textCodCliente.Size = new System.Drawing.Size(111, 20);
            this.textCodCliente.TabIndex = 1;
            this.textCodCliente.TableName = "CLIENTE";
            this.textCodCliente.TextDisplay = this.textDescripcion;
            this.textCodCliente.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textCodCliente.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textCodCliente.Value = resources.GetObject("textCodCliente.Value");
            // 
            // labelCodCliente
            // 
            this.labelCodCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelCodCliente.Location = new System.Drawing.Point(12, 63);
            this.labelCodCliente.Name = "labelCodCliente";
            this.labelCodCliente.Size = new System.Drawing.Size(80, 28);
            this.labelCodCliente.TabIndex = 77;
            this.labelCodCliente.Text = "Cliente";
            this.labelCodCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCodCliente.TextStringID = 504;
            // 
            // textCodMoneda
            // 
            this.textCodMoneda.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textCodMoneda.CheckTextSearched = false;
            this.textCodMoneda.DisabledForeColor = System.Drawing.Color.Empty;
            this.textCodMoneda.FieldDisplay = "REFERENCIA";
            this.textCodMoneda.FieldName = "";
            this.textCodMoneda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textCodMoneda.Location = new System.Drawing.Point(98, 35);
            this.textCodMoneda.MaxLength = 32;
            this.textCodMoneda.Name = "textCodMoneda";
            this.textCodMoneda.OldValue = null;
            this.textCodMoneda.Size = new System.Drawing.Size(111, 20);
            this.textCodMoneda.TabIndex = 0;
            this.textCodMoneda.TableName = "MONEDA";
            this.textCodMoneda.TextDisplay = this.textReferencia;
            this.textCodMoneda.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textCodMoneda.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textCodMoneda.Value = resources.GetObject("textCodMoneda.Value");
            // 
            // labelCodMoneda
            // 
            this.labelCodMoneda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelCodMoneda.Location = new System.Drawing.Point(12, 31);
            this.labelCodMoneda.Name = "labelCodMoneda";
            this.labelCodMoneda.Size = new System.Drawing.Size(80, 28);
            this.labelCodMoneda.TabIndex = 78;
            this.labelCodMoneda.Text = "Moneda";
            this.labelCodMoneda.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCodMoneda.TextStringID = 463;
            // 
            // labelMonDocumento
            // 
            this.labelMonDocumento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelMonDocumento.Location = new System.Drawing.Point(12, 95);
            this.labelMonDocumento.Name = "labelMonDocumento";
            this.labelMonDocumento.Size = new System.Drawing.Size(80, 28);
            this.labelMonDocumento.TabIndex = 86;
            this.labelMonDocumento.Text = "Monto";
            this.labelMonDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMonDocumento.TextStringID = 989;
            // 
            // textMonDocumento
            // 
            this.textMonDocumento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textMonDocumento.Location = new System.Drawing.Point(98, 99);
            this.textMonDocumento.Name = "textMonDocumento";
            this.textMonDocumento.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textMonDocumento.OldValue = null;
            this.textMonDocumento.Size = new System.Drawing.Size(162, 20);
            this.textMonDocumento.TabIndex = 6;
            this.textMonDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textMonDocumento.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textMonDocumento.Value = resources.GetObject("textMonDocumento.Value");
            // 
            // FormCDZ3Editor
            // 
            this.AddTitleText = "Ingresar cuenta por cobrar";
            this.ClientSize = new System.Drawing.Size(495, 158);
            this.Controls.Add(this.textCodMoneda);
            this.Controls.Add(this.labelMonDocumento);
            this.Controls.Add(this.textMonDocumento);
            this.Controls.Add(this.labelCodCliente);
            this.Controls.Add(this.textDescripcion);
            this.Controls.Add(this.textReferencia);
            this.Controls.Add(this.textCodCliente);
            this.Controls.Add(this.labelCodMoneda);
            this.EditTitleText = "Modificar cuenta por cobrar";
            this.Name = "FormCDZ3Editor";
            this.Text = "Ingresar cuenta por cobrar";
            this.Controls.SetChildIndex(this.labelCodMoneda, 0);
            this.Controls.SetChildIndex(this.textCodCliente, 0);
            this.Controls.SetChildIndex(this.textReferencia, 0);
            this.Controls.SetChildIndex(this.textDescripcion, 0);
            this.Controls.SetChildIndex(this.labelCodCliente, 0);
            this.Controls.SetChildIndex(this.textMonDocumento, 0);
            this.Controls.SetChildIndex(this.labelMonDocumento, 0);
            this.Controls.SetChildIndex(this.textCodMoneda, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
