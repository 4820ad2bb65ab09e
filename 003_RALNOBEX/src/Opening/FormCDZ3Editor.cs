/*
 * Edits one opening record that ties a customer/vendor code and a CDZ code to an amount. OnShow
 * copies the current row into the controls. OnSave checks the period dates and the inputs, writes
 * the controls into a new or the current row, and saves it through CDZDataAccess. The three
 * constructor values are read in OnSave as two dates and a currency class code. A new row joins
 * LocalTable only after Save does not return -1.
 */
using System;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.Opening
{
	public partial class FormCDZ3Editor : Controls.FormOpenningEditor
	{
		public FormCDZ3Editor()
		{
			InitializeComponent();

			// Form Title
			AddTitleText = EZInstance.GetTextString( 987 );
			// Titles come from the string table and overwrite the literal titles set in
			// InitializeComponent.
			EditTitleText = EZInstance.GetTextString( 988 );
		}

		public FormCDZ3Editor( object poUserDefined1, object poUserDefined2, object poUserDefined3 )
			: base( poUserDefined1, poUserDefined2, poUserDefined3 )
		{
			InitializeComponent();

			// Form Title
			AddTitleText = EZInstance.GetTextString( 987 );
			EditTitleText = EZInstance.GetTextString( 988 );
		}

		public override void OnShow()
		{
			// Control - Row
			customerVendorCodeTextSearch.Value = LocalCurrentRow[ CDZDataAccess.CDZ.CustomerVendorCode ];
			// The name columns are not CDZ field constants; they hold the lookup names that the
			// search controls show in the disabled name boxes.
			customerVendorNameTextControl.Value = LocalCurrentRow[ "CVName" ];
			cdzCodeTextSearch.Value = LocalCurrentRow[ CDZDataAccess.CDZ.CDZCode ];
			cdzNameTextControl.Value = LocalCurrentRow[ "CDZName" ];
			amountTextNumeric.Value = LocalCurrentRow[ CDZDataAccess.CDZ.Amount ];
		}

		protected override void OnReset()
		{
			// Yeni Kayıt Girişi İse
			if( NewChecked )
			{
				// Tutar
				amountTextNumeric.Value = 0;
			}
		}

		/// <summary>
		/// Rejects the save unless UserDefined1 equals the enterprise opening date and UserDefined2
		/// is on or after it and after the ending date; each failed check shows an error and
		/// returns false.
		/// </summary>
		public override bool OnSave()
		{
			// Açılış Date Of Enterprise
			if( ( (System.DateTime)UserDefined1 != EZInstance.OpeningDateOfEnterprise ) || ( (System.DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise ) || ( (System.DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise ) ) { MessageBox.Show( EZInstance.GetTextString( 26 ), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error ); return false; }

			// Cari
			if( string.IsNullOrEmpty( customerVendorCodeTextSearch.Text ) == true ) { MessageBox.Show( EZInstance.GetTextString( 87 ), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error ); return false; }

			// Şifre
			if( string.IsNullOrEmpty( cdzCodeTextSearch.Text ) == true ) { MessageBox.Show( EZInstance.GetTextString( 123 ), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error ); return false; }

			// Tutar
			if( amountTextNumeric.NumericValue == 0 ) { MessageBox.Show( EZInstance.GetTextString( 165 ), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error ); return false; }

			System.Data.DataRow dr;

			// Veri Dizini Oluştur
			if( NewChecked )
			{
				dr = LocalTable.NewRow();
				// Only new rows get the subsidiary; edits keep the row's existing value.
				dr[ CDZDataAccess.CDZ.Subsidiary ] = EZInstance.Subsidiary;
			}
			else
			{
				dr = LocalCurrentRow;
			}

			// Cari
			dr[ CDZDataAccess.CDZ.CustomerVendorCode ] = customerVendorCodeTextSearch.Value;

			// Cari Adı
			dr[ "CVName" ] = customerVendorNameTextControl.Value;

			// Şifre
			dr[ CDZDataAccess.CDZ.CDZCode ] = cdzCodeTextSearch.Value;

			// Şifre Adı
			dr[ "CDZName" ] = cdzNameTextControl.Value;

			// Tutar
			dr[ CDZDataAccess.CDZ.Amount ] = amountTextNumeric.Value;

			// Doviz Kuru Sinif Kodu
			dr[ CDZDataAccess.CDZ.LocalCurrencyClassCode ] = UserDefined3;

			// Fis Tarihi
			dr[ CDZDataAccess.CDZ.DocumentDate ] = ( (System.DateTime)UserDefined1 ).AddDays( -1 );

			// Save
			NorvaVel.CDZDataAccess cDZDataAccess = new NorvaVel.CDZDataAccess();
			// A -1 result stops before the row is added or changes are accepted; the document date
			// written above is UserDefined1 minus one day.
			if( cDZDataAccess.Save( NewChecked, dr ) == -1 ) { MessageBox.Show( EZInstance.GetTextString( 169 ), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error ); return false; }

			// Son Kayıt Sıra No
			SavedMasterOrder = dr[ CDZDataAccess.CDZ.MasterOrder ];

			// Yeni Kayıt
			if( NewChecked ) { LocalTable.Rows.Add( dr ); }

			// LocalCurrentRow
			this.LocalCurrentRow = dr;

			// Local Table değişiklikleri güncelle
			LocalTable.AcceptChanges();

			// Focus
			customerVendorCodeTextSearch.Focus();

			return base.OnSave();
		}
	}
}
