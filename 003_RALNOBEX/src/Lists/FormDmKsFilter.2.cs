namespace RALNOBEX.Lists
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Form nhập liệu ngày cuối kỳ kế toán.
    /// </summary>
	public partial class FormDmKsFilter : Controls.FormControl
	{

        #region Constructors


		/// <summary>
		/// FormDmKsFilter constructor.
		/// </summary>
        public FormDmKsFilter()
		{
            this.InitializeComponent();
        }


		#endregion


		#region Overriden Methods


		/// <summary>
		/// Kiểm tra phím gì được nhấn.
		/// </summary>
		/// <param name="msg">Tham số.</param>
		/// <param name="keyData">Phím bấm.</param>
		/// <returns>Phím bấm.</returns>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// This flag combination has the same value as Keys.Enter | Keys.Control, so Ctrl+Enter
			// accepts the date just as the OK button does.
			if ( keyData == ( Keys.LButton | Keys.MButton | Keys.Back | Keys.Control ) )
			{
				// The flag must be set before Close, because the caller reads it after ShowDialog
				// returns.
				CheckAccepted = true;
				Close();
			}

			return( base.ProcessCmdKey( ref msg, keyData ) );
		}


		#endregion


		#region Event Methods


		/// <summary>
		/// Sự kiện xử lý khi nhấn nút btnAccept.
		/// </summary>
		/// <param name="psSender">Đối tượng gọi đến sự kiện này.</param>
		/// <param name="peEvents">Tham số.</param>
		private void btnAccept_Click(object psSender, EventArgs peEvents)
		{
			this.CheckAccepted = true;
			this.Close();
		}


		/// <summary>
		/// Sự kiện xử lý khi nhấn nút btnCancel.
		/// </summary>
		/// <param name="psSender">Đối tượng gọi đến sự kiện này.</param>
		/// <param name="peEvents">Tham số.</param>
        private void btnCancel_Click(object psSender, EventArgs peEvents)
		{
            // CheckAccepted stays false here, so the caller treats the dialog as cancelled. Escape
            // takes the same path through CancelButton.
            this.Close();
		}


		#endregion

	}
}
