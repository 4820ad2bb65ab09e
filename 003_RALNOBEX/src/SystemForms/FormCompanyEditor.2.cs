/*
 * Runs a dialog for creating or editing one company record. The caller sets NewChecked and
 * CompanyCode. The CompanyCode setter reads the company's row through
 * CompanyDataAccess.GetCompanies into tblData, copies every column into the controls, and loads
 * the header/footer rich text and the logo through separate helper calls. On OK or Ctrl+Enter,
 * btnOKClick checks the required fields, copies the controls back into that same row and passes it
 * to SetCompany. Any result other than -1 to -4 sets CheckAccepted, stores the logo and rich text,
 * and closes the form. tblData is filled only by the CompanyCode setter, so that setter must run
 * before OK is pressed, also for a new company.
 */
namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Управление базой данных предприятий
    /// </summary>
    public class FormCompanyEditor : Controls.FormControl
    {
        #region Данные о предприятии - поля класса

        /// <summary>
        /// Таблица, содержащая атрибуты Предприятия.
        /// </summary>
        private System.Data.DataTable tblData;

        /// <summary>
        /// Флаг, устанавливаемый в true при нажатии на клавишу ОК в случае успешной проверки корректности введённых данных
        /// </summary>
        private bool _checkAccepted;

        /// <summary>
        /// Флаг, устанавливаемый в true при нажатии на кнопку создания нового предприятия
        /// </summary>
        private bool _newChecked;

        /// <summary>
        /// Полный путь к файлу графического логотипа предприятия
        /// </summary>
        private string _companyLogoFile;

        /// <summary>
        /// Флаг, устанавливается в значение True после выбора нового графического файла логотипа компании в диалоге выбора файла
        /// </summary>
        private bool _changedCompanyLogo;

        #endregion

        #region Данные о предприятии - класс доступа к БД и функции доступа

        /// <summary>
        /// Класс доступа к БД предприятий
        /// </summary>
        private NorvaVel.CompanyDataAccess tblCompany = new NorvaVel.CompanyDataAccess();

        #endregion

        #region Конструктор, переменные, свойства

        /// <summary>
        /// Конструктор
        /// </summary>
        public FormCompanyEditor()
        {

            // InitializeComponent must come first, because the visibility lines below use controls
            // that exist only after it has created them.
            InitializeComponent();

            // There are two header/footer control sets. When InvoiceTypePrinted is not 3,
            // textBoxCompany30/31 and labels 88 and 58 are shown. When it is 3, boxes 97, 102, 100
            // and 101 and their labels are shown instead. btnOKClick tests the same condition, so
            // only the set visible here is written back to the row.
            label88.Visible = EZInstance.InvoiceTypePrinted != 3;
            textBoxCompany30.Visible = EZInstance.InvoiceTypePrinted != 3;
            label58.Visible = EZInstance.InvoiceTypePrinted != 3;
            textBoxCompany31.Visible = EZInstance.InvoiceTypePrinted != 3;

            label72.Visible = EZInstance.InvoiceTypePrinted == 3;
            textBoxCompany97.Visible = EZInstance.InvoiceTypePrinted == 3;
            label77.Visible = EZInstance.InvoiceTypePrinted == 3;
            textBoxCompany102.Visible = EZInstance.InvoiceTypePrinted == 3;
            label76.Visible = EZInstance.InvoiceTypePrinted == 3;
            textBoxCompany100.Visible = EZInstance.InvoiceTypePrinted == 3;
            label75.Visible = EZInstance.InvoiceTypePrinted == 3;
            textBoxCompany101.Visible = EZInstance.InvoiceTypePrinted == 3;
        }

        /// <summary>
        /// Новое предприятие, при значении True пользователь может задавать для предприятия любой код из 4-х символов
        /// при значении False код предприятия только для чтения
        /// для добавления нового предприятия необходимо True для редактирования существующего False
        /// </summary>
        public bool NewChecked
        {
            get { return this._newChecked; }
            set 
            {
                this._newChecked = value;
                // The code and its option box are editable only when a new company is being
                // created. For an existing record the code is the lookup key and stays fixed.
                // A new company also needs its required name, city, address, phone and tax code.
                this.textBoxCompany20.ReadOnly = !value;
                this.textBoxCompany20Option.ReadOnly = !value;
                this.textBoxCompany01.ReadOnly = !value;
                this.textBoxCompany02.ReadOnly = !value;
                this.textBoxCompany03.ReadOnly = !value;
                this.textBoxCompany04.ReadOnly = !value;
                this.textBoxCompany12.ReadOnly = !value;
            }
        }

        /// <summary>
        /// Указывает пользовательской процедуре создания (редактирования) предприятия, что события проверки корректности значений атрибутов уже произошли и был введён корректный набор значений
        /// </summary>
        public bool CheckAccepted
        {
            // Within this form the flag is set only to true, in the success branch of btnOKClick.
            // It starts false, so after the dialog closes the caller can tell a stored record from
            // Cancel or the close box.
            get { return this._checkAccepted; }
            set { this._checkAccepted = value; }
        }

        /// <summary>
        /// Код предприятия; при установке загружает атрибуты предприятия с этим кодом в элементы формы
        /// </summary>
        public string CompanyCode
        {
            // Returns the text currently in the code box, which may differ from the value the
            // setter loaded if the box was made editable through NewChecked.
            get { return this.textBoxCompany20.Text; }
            set
            {
                // GetCompanies receives the code and the current user name. Its table must hold at
                // least one row, because every line below reads Rows[0], and an empty
                // DataRowCollection throws IndexOutOfRangeException. The table stays in tblData
                // and is reused by btnOKClick as the row to save.
                this.tblData = this.tblCompany.GetCompanies(value, EZInstance.UserName);
                // The code box gets the argument itself rather than cpCode from the row. The logo
                // lookup at the end uses the row's cpCode, while the rich-text lookup uses the
                // argument.
                this.textBoxCompany20.Value = value;
                this.textBoxCompany20Option.Value = this.tblData.Rows[0]["cpOpt"];
                this.textBoxCompany22.Value = this.tblData.Rows[0]["cpCityTower"];
                this.textBoxCompany01.Value = this.tblData.Rows[0]["cpFullName"];
                this.textBoxCompany02.Value = this.tblData.Rows[0]["cpCityTowerName"];
                this.textBoxCompany03.Value = this.tblData.Rows[0]["cpAdress"];
                this.textBoxCompany04.Value = this.tblData.Rows[0]["cpTel"];
                this.textBoxCompany15.Value = this.tblData.Rows[0]["cpRegisteredOffice"];
                this.textBoxCompany14.Value = this.tblData.Rows[0]["cpBank"];
                this.textBoxCompany16.Value = this.tblData.Rows[0]["cpRS"];
                this.textBoxCompany17.Value = this.tblData.Rows[0]["cpKS"];
                this.textBoxCompany12.Value = this.tblData.Rows[0]["cpTaxCode"];
                this.textBoxCompany27.Value = this.tblData.Rows[0]["cpBIK"];
                this.textBoxCompany26.Value = this.tblData.Rows[0]["cpOKPO"];
                this.textBoxCompany25.Value = this.tblData.Rows[0]["cpResidentialEmail"];
                this.textBoxCompany24.Value = this.tblData.Rows[0]["cpDirectorPosition"];
                this.dateTextControl1.Value = this.tblData.Rows[0]["cpStartDate"];
                this.textBoxCompany23.Value = this.tblData.Rows[0]["cpDirectorName"];
                this.textBoxCompany19.Value = this.tblData.Rows[0]["cpCashier"];
                this.textBoxCompany21.Value = this.tblData.Rows[0]["cpPostAddress"];
                this.textBoxCompany18.Value = this.tblData.Rows[0]["cpTin"];
                this.textBoxCompany13.Value = this.tblData.Rows[0]["cpKPP"];
                this.textBoxCompany11.Value = this.tblData.Rows[0]["cpResidentialTelefaxFax"];
                this.textBoxCompany10.Value = this.tblData.Rows[0]["cpOGRN"];
                this.textBoxCompany08.Value = this.tblData.Rows[0]["cpWeb"];
                this.textBoxCompany09.Value = this.tblData.Rows[0]["cpAdditional"];
                this.textBoxCompany06.Value = this.tblData.Rows[0]["cpExPaymentAgency"];
                this.textBoxCompany07.Value = this.tblData.Rows[0]["cpExPaymentAgent"];
                this.textBoxCompany05.Value = this.tblData.Rows[0]["cpExSupplier"];
                // Checkbox columns are unboxed with a (bool) cast, here and for the three
                // header/footer flags below. Each must therefore hold a boolean, because unboxing
                // DBNull.Value throws InvalidCastException.
                this.check31.Checked = (bool)this.tblData.Rows[0]["cpPrintChars"];
                this.textBoxCompany28.Value = this.tblData.Rows[0]["cpExSupplierInn"];
                // cpExHeader and cpExFooter are loaded into both control sets. Whichever pair the
                // constructor made visible therefore shows the stored text, and the hidden pair is
                // ignored on save.
                this.textBoxCompany30.Value = this.tblData.Rows[0]["cpExHeader"];
                this.textBoxCompany31.Value = this.tblData.Rows[0]["cpExFooter"];
                this.textBoxCompany97.Value = this.tblData.Rows[0]["cpExHeader"];
                this.textBoxCompany102.Value = this.tblData.Rows[0]["cpExFooter"];
                this.textBoxCompany100.Value = this.tblData.Rows[0]["cpExNonMonetaryHeader"];
                this.textBoxCompany101.Value = this.tblData.Rows[0]["cpExNonMonetaryFooter"];
                this.textBoxCompany32.Value = this.tblData.Rows[0]["cpExSupplierPhones"];
                // textNumeric7 uses the integer number format, so cpExNonMonetaryGtin is shown as
                // a whole number.
                this.textNumeric7.Value = this.tblData.Rows[0]["cpExNonMonetaryGtin"];
                this.textBoxCompany33.Value = this.tblData.Rows[0]["cpExTransferPhones"];
                this.textBoxCompany29.Value = this.tblData.Rows[0]["cpExNonMonetaryPartnerRef"];
                this.textBoxCompany34.Value = this.tblData.Rows[0]["cpExPassword"];
                this.check30.Checked = (bool)this.tblData.Rows[0]["cpExAddHeaderFooter"];
                this.check29.Checked = (bool)this.tblData.Rows[0]["cpExHeaderFooterInBackground"];
                this.check32.Checked = (bool)this.tblData.Rows[0]["cpExHeaderFooterTranslit"];
                this.textBoxCompany35.Value = this.tblData.Rows[0]["cpExHeaderFooterOpacity"];
                this.textBoxCompany36.Value = this.tblData.Rows[0]["cpExHeaderFooterPositionTop"];
                this.textBoxCompany38.Value = this.tblData.Rows[0]["cpExHeaderFooterPositionLeft"];
                this.textBoxCompany39.Value = this.tblData.Rows[0]["cpExHeaderFooterSizeWidth"];
                this.textBoxCompany40.Value = this.tblData.Rows[0]["cpExHeaderFooterSizeHeight"];
                // The header/footer rich text is not part of tblData. It is fetched by table name,
                // key column, key value and text column, keyed by the code passed to this setter.
                this.text31.Value = NorvaVel.NorvaVel.GetRichTextFromDb("tblCompany", "cpCode", (object)value, "cpExHeaderFooterText");
                // The stored logo goes into the picture box's Image, whereas Logo_Click previews a
                // chosen file as BackgroundImage. The box uses StretchImage sizing and Stretch
                // layout, so either image fills the 165 by 143 area.
                this.PCLogoBackGroundImage.Image = (System.Drawing.Image)NorvaVel.NorvaVel.GetPicture("tblCompany", "cpCode", this.tblData.Rows[0]["cpCode"], "cpLogo", "ByCompany");
            }
        }

        /// <summary>
        /// Введённое пользователем наименование предприятия доступно только после нажатия кнопки ОК, после чего CheckAccepted будет присвоено значение True
        /// </summary>
        public string CompanyFullName
        {
            // Reads the live text of the name box, so it reflects edits even when a save failed.
            // CheckAccepted tells the caller whether this text was actually stored.
            get { return this.textBoxCompany01.Text; }
        }

        /// <summary>
        /// Введённое пользователем значение даты начала работы доступно только после нажатия кнопки ОК, после чего CheckAccepted будет присвоено значение True
        /// </summary>
        public string StartDate
        {
            // Returns the masked text shaped by the 00.00.0000 mask, not the Value object that
            // btnOKClick validates and saves.
            get { return this.dateTextControl1.Text; }
        }

        #endregion

        #region Процедуры событий

        /// <summary>
        /// Выбор файла графического логотипа предприятия 
        /// </summary>
        /// <param name="sender">Мышь нажата над контролем</param>
        /// <param name="e">Нет параметров события</param>
        private void Logo_Click(object sender, System.EventArgs e)
        {

            // The flag is set before the dialog opens. After a successful save, btnOKClick passes
            // _companyLogoFile to SetPicture whenever this flag is true.
            this._changedCompanyLogo = true;

            // Диалог выбора файла для загрузки
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            // A new dialog is built on every click, so FileName starts empty and stays empty when
            // the user cancels. CheckFileExists makes the dialog accept only files that exist.
            openFileDialog1.InitialDirectory = string.Empty;
            openFileDialog1.Filter = "Графические файлы (*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png|Все файлы (*.*)|*.*";
            openFileDialog1.CheckFileExists = true;
            openFileDialog1.ShowDialog();
            _companyLogoFile = openFileDialog1.FileName;

            // Загружаем логотип предприятия в область графического контрола
            if (!_companyLogoFile.Equals(string.Empty))
            {
                // A non-empty path is previewed at once by loading it into a new Bitmap. An empty
                // path puts back the same c.ci() image that InitializeComponent assigns at start.
                PCLogoBackGroundImage.BackgroundImage =
                    (System.Drawing.Image)
                    (new System.Drawing.Bitmap(_companyLogoFile))
                ;
            }
            else { PCLogoBackGroundImage.BackgroundImage = (System.Drawing.Image)c.ci(); }
                        
        }
        
        /// <summary>
        /// Отказ от добавления / редактирования предприятия
        /// </summary>
        /// <param name="sender">Происходит при нажатии кнопки Отмена</param>
        /// <param name="e">Нет параметров события</param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Closing here saves nothing and leaves CheckAccepted false. btnCancel is also the
            // form's CancelButton, so Esc takes the same path.
            Close();
        }


        /// <summary>
        /// Попытка добавить (или изменить) данные о предприятии по нажатию кнопки ОК
        /// при проверке корректности введённых данных
        /// </summary>
        /// <param name="sender">Происходит при нажатии кнопки ОК</param>
        /// <param name="e">Нет параметров события</param>
        private void btnOK_Click(object sender, System.EventArgs e) { btnOKClick(); }

        /// <summary>
        /// Попытка добавить (или изменить) данные о предприятии по нажатию кнопки ОК
        /// при проверке корректности введённых данных
        /// </summary>
        private void btnOKClick()
        {

            // Нет наименования
            if (string.IsNullOrEmpty(textBoxCompany01.Text))
            {
                // The checks run in a fixed order: name, city name, address, phone, tax code,
                // start date. The first failure shows its localized message from GetTextString and
                // returns. At that point nothing has been copied into tblData yet, and the later
                // fields are not checked.
                System.Windows.Forms.MessageBox.Show(
                    EZInstance.GetTextString(179),
                    EZInstance.SoftwareName,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand
                );
                return;
            }

            // Нет наименования города
            if (string.IsNullOrEmpty(this.textBoxCompany02.Text)) // cpCityTowerName
            {
                System.Windows.Forms.MessageBox.Show(
                    EZInstance.GetTextString(180),
                    EZInstance.SoftwareName,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand
                );
                return;
            }

            // Нет адреса
            if (string.IsNullOrEmpty(textBoxCompany03.Text))
            {
                System.Windows.Forms.MessageBox.Show(
                    EZInstance.GetTextString(181),
                    EZInstance.SoftwareName,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand
                );
                return;
            }

            // Нет телефона
            if (string.IsNullOrEmpty(textBoxCompany04.Text))
            {
                System.Windows.Forms.MessageBox.Show(
                    EZInstance.GetTextString(182),
                    EZInstance.SoftwareName,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand
                );
                return;
            }

            // Ошибка ввода ИНН
            if (!EZInstance.TaxCodeValidate(textBoxCompany12.Value))
            {
                // Only the tax code is checked for content, by TaxCodeValidate on the control's
                // Value. The four checks above reject only null or empty Text.
                System.Windows.Forms.MessageBox.Show(
                    EZInstance.GetTextString(83),
                    EZInstance.SoftwareName,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand
                );
                return;
            }

            // Ошибка ввода даты
            if (dateTextControl1.Value == (object)System.DBNull.Value)
            {
                // A Value equal to DBNull.Value counts as no date. DBNull.Value is a single shared
                // instance, so the reference comparison made through the object cast is enough to
                // detect it.
                System.Windows.Forms.MessageBox.Show(
                    EZInstance.GetTextString(183),
                    EZInstance.SoftwareName,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand
                );
                return;
            }

            // Передаём данные
            this.tblData.Rows[0]["cpCode"] = textBoxCompany20.Value;
            // From here, each column loaded by the CompanyCode setter is written back into the
            // same row. This includes cpCode, just taken from the code box, so SetCompany receives
            // the edited values. tblData must already hold that row, or Rows[0] fails.
            this.tblData.Rows[0]["cpOpt"] = textBoxCompany20Option.Value;
            this.tblData.Rows[0]["cpCityTower"] = textBoxCompany22.Value;
            this.tblData.Rows[0]["cpFullName"] = textBoxCompany01.Value;
            this.tblData.Rows[0]["cpCityTowerName"] = textBoxCompany02.Value;
            this.tblData.Rows[0]["cpAdress"] = textBoxCompany03.Value;
            this.tblData.Rows[0]["cpTel"] = textBoxCompany04.Value;
            this.tblData.Rows[0]["cpRegisteredOffice"] = textBoxCompany15.Value;
            this.tblData.Rows[0]["cpBank"] = textBoxCompany14.Value;
            this.tblData.Rows[0]["cpRS"] = textBoxCompany16.Value;
            this.tblData.Rows[0]["cpKS"] = textBoxCompany17.Value;
            this.tblData.Rows[0]["cpTaxCode"] = textBoxCompany12.Value;
            this.tblData.Rows[0]["cpBIK"] = textBoxCompany27.Value;
            this.tblData.Rows[0]["cpOKPO"] = textBoxCompany26.Value;
            this.tblData.Rows[0]["cpResidentialEmail"] = textBoxCompany25.Value;
            this.tblData.Rows[0]["cpDirectorPosition"] = textBoxCompany24.Value;
            this.tblData.Rows[0]["cpStartDate"] = dateTextControl1.Value;
            this.tblData.Rows[0]["cpDirectorName"] = textBoxCompany23.Value;
            this.tblData.Rows[0]["cpCashier"] = textBoxCompany19.Value;
            this.tblData.Rows[0]["cpPostAddress"] = textBoxCompany21.Value;
            this.tblData.Rows[0]["cpTin"] = textBoxCompany18.Value;
            this.tblData.Rows[0]["cpKPP"] = textBoxCompany13.Value;
            this.tblData.Rows[0]["cpResidentialTelefaxFax"] = textBoxCompany11.Value;
            this.tblData.Rows[0]["cpOGRN"] = textBoxCompany10.Value;
            this.tblData.Rows[0]["cpWeb"] = textBoxCompany08.Value;
            this.tblData.Rows[0]["cpAdditional"] = textBoxCompany09.Value;
            this.tblData.Rows[0]["cpExPaymentAgency"] = textBoxCompany06.Value;
            this.tblData.Rows[0]["cpExPaymentAgent"] = textBoxCompany07.Value;
            this.tblData.Rows[0]["cpExSupplier"] = textBoxCompany05.Value;
            this.tblData.Rows[0]["cpExSupplierInn"] = textBoxCompany28.Value;

            // The same InvoiceTypePrinted test as in the constructor picks which control set
            // supplies cpExHeader and cpExFooter. The non-monetary header and footer are written
            // only in the first branch. Otherwise those two columns keep the values the setter
            // loaded, because the row is updated in place.
            if (EZInstance.InvoiceTypePrinted == 3)
            {
                this.tblData.Rows[0]["cpExHeader"] = textBoxCompany97.Value;
                this.tblData.Rows[0]["cpExFooter"] = textBoxCompany102.Value;
                this.tblData.Rows[0]["cpExNonMonetaryHeader"] = textBoxCompany100.Value;
                this.tblData.Rows[0]["cpExNonMonetaryFooter"] = textBoxCompany101.Value;
            }
            else
            {
                this.tblData.Rows[0]["cpExHeader"] = textBoxCompany30.Value;
                this.tblData.Rows[0]["cpExFooter"] = textBoxCompany31.Value;
            }

            // Checkbox states go back as booleans, matching the (bool) unboxing used when loading.
            this.tblData.Rows[0]["cpPrintChars"] = check31.Checked;
            this.tblData.Rows[0]["cpExSupplierPhones"] = textBoxCompany32.Value;
            this.tblData.Rows[0]["cpExNonMonetaryGtin"] = textNumeric7.Value;
            this.tblData.Rows[0]["cpExTransferPhones"] = textBoxCompany33.Value;
            this.tblData.Rows[0]["cpExNonMonetaryPartnerRef"] = textBoxCompany29.Value;
            this.tblData.Rows[0]["cpExPassword"] = textBoxCompany34.Value;
            this.tblData.Rows[0]["cpExAddHeaderFooter"] = check30.Checked;
            this.tblData.Rows[0]["cpExHeaderFooterInBackground"] = check29.Checked;
            this.tblData.Rows[0]["cpExHeaderFooterTranslit"] = check32.Checked;
            // Opacity, position and size are copied as the controls' raw Values with no range
            // check in this method. The MaxLength set on each box is the only limit this form
            // applies.
            this.tblData.Rows[0]["cpExHeaderFooterOpacity"] = textBoxCompany35.Value;
            this.tblData.Rows[0]["cpExHeaderFooterPositionTop"] = textBoxCompany36.Value;
            this.tblData.Rows[0]["cpExHeaderFooterPositionLeft"] = textBoxCompany38.Value;
            this.tblData.Rows[0]["cpExHeaderFooterSizeWidth"] = textBoxCompany39.Value;
            this.tblData.Rows[0]["cpExHeaderFooterSizeHeight"] = textBoxCompany40.Value;

            // Записываем предприятие
            switch (this.tblCompany.SetCompany(NewChecked, this.tblData.Rows[0]))
            {

                // SetCompany receives NewChecked together with the edited row, and its result
                // selects the branch. Each of -1 to -4 shows a message and breaks, leaving the
                // form open with the user's input and the modified row, so the user can correct
                // the data and press OK again.
                case -1: // Код предприятия уже есть
                    System.Windows.Forms.MessageBox.Show(
                        EZInstance.GetTextString(184),
                        EZInstance.SoftwareName,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk
                    );
                    break;

                case -2: // Наименование предприятия уже есть
                    System.Windows.Forms.MessageBox.Show(
                        EZInstance.GetTextString(185),
                        EZInstance.SoftwareName,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk
                    );
                    break;

                case -3: // Нет доступа
                    System.Windows.Forms.MessageBox.Show(
                        EZInstance.GetTextString(1699),
                        EZInstance.SoftwareName,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk
                    );
                    break;

                // Unlike the other failures, this branch shows the fixed text SaveCompany instead
                // of a string from GetTextString.
                case -4: // Программная ошибка сохранения
                    System.Windows.Forms.MessageBox.Show(
                        "SaveCompany",
                        EZInstance.SoftwareName,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk
                    );
                    break;

                // Any other return value counts as success. The logo and rich text are stored only
                // after the row is accepted, each keyed by the company code, so a rejected save
                // writes neither. The rich text from text31 is saved whether or not HTML mode made
                // it visible.
                default:
                    // Всё правильно - сообщаем, что проверки пройдены
                    this.CheckAccepted = true;

                    // Записываем новый логотип предприятия
                    if (_changedCompanyLogo)
                    {
                        NorvaVel.NorvaVel.SetPicture("tblCompany", "cpCode", this.tblData.Rows[0]["cpCode"], "cpLogo", "ByCompany", this._companyLogoFile);
                    }

                    NorvaVel.NorvaVel.SaveRichTextToDb(false, "tblCompany", "cpCode", textBoxCompany20.Value, "cpExHeaderFooterText", text31.Text);

                    // Close runs after CheckAccepted is set, so the caller sees true once the
                    // dialog has closed.
                    this.Close();
                    break;
            }

        }

        /// <summary>
        /// Ctrl+Enter saves from any control in the form. Returning true marks the key as handled,
        /// so it does not also reach the focused control, such as the multiline text31, where Enter
        /// would add a line. Every other key goes to the base FormControl handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Сохранение по Ctrl+Enter
            if (keyData == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter))
            {
                btnOKClick();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Проверяет, что длина текста кода Города равна 2-м символам
        /// </summary>
        /// <param name="sender">Контрол, выполняющий проверку</param>
        /// <param name="e">Если получено значение cancel True значит проверка выполнена с отрицательным результатом</param>
        private void textBoxCompany22_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The text is trimmed before it is measured, and the box allows at most two characters
            // in upper case. Typing ab gives AB, which passes. A or A followed by a space trims to
            // one character and fails. Setting e.Cancel keeps focus in the box until the code is
            // fixed.
            if (textBoxCompany22.Text.Trim().Length != 2)
            {
                System.Windows.Forms.MessageBox.Show(
                    EZInstance.GetTextString(186),
                    EZInstance.SoftwareName,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk
                );
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Проверяет, что длина текста кода Предприятия равна 4-м символам
        /// </summary>
        /// <param name="sender">Контрол, выполняющий проверку</param>
        /// <param name="e">Если получено значение cancel True значит проверка выполнена с отрицательным результатом</param>
        private void textBoxCompany20_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same rule for the company code, with four characters: ab12 is shown upper-cased as
            // AB12 and passes, while AB1 fails and keeps the focus in the box.
            if (textBoxCompany20.Text.Trim().Length != 4)
            {
                System.Windows.Forms.MessageBox.Show(
                    EZInstance.GetTextString(187),
                    EZInstance.SoftwareName,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk
                );
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Выбор типа текста печатной формы
        /// </summary>
        /// <param name="sender">Переключатель HTML-текста печатной формы</param>
        /// <param name="e">Нет параметров</param>
        private void CheckHTMLPrintForm_CheckedChanged(object sender, System.EventArgs e)
        {
            // HTML mode and the positional fields exclude each other. When CheckHTMLPrintForm is
            // checked, the transliterate box and the opacity, top, left, width and height fields
            // with their labels are hidden and text31 is shown; unchecking reverses this. The
            // checkbox itself is neither loaded from nor saved to tblData, and all of these values
            // are saved on OK whichever are visible.
            check32.Visible = label43.Visible = textBoxCompany35.Visible = !CheckHTMLPrintForm.Checked;
            label42.Visible = textBoxCompany36.Visible = !CheckHTMLPrintForm.Checked;
            label39.Visible = textBoxCompany38.Visible = !CheckHTMLPrintForm.Checked;
            label40.Visible = textBoxCompany39.Visible = !CheckHTMLPrintForm.Checked;
            label38.Visible = textBoxCompany40.Visible = !CheckHTMLPrintForm.Checked;

            text31.Visible = CheckHTMLPrintForm.Checked;
        }

        /// <summary>
        /// Возврат к панели основных реквизитов предприятия
        /// </summary>
        /// <param name="sender">Кнопка возврата</param>
        /// <param name="e">Нет параметров</param>
        private void btnBackBcd_Click(object sender, System.EventArgs e)
        {
            // tabControl1 and panelСompanBcd share location (0,166) and size 697 by 352, so these
            // two handlers keep exactly one page visible. The arrow buttons are enabled opposite
            // each other, so only the button leading to the hidden page can be pressed.
            tabControl1.Visible = true;
            panelСompanBcd.Visible = false;
            btnBackBcd.Enabled = false;
            btnForwardBcd.Enabled = true;
        }

        /// <summary>
        /// Включает панель задания атрибутов обмена и печати
        /// </summary>
        /// <param name="sender">Кнопка перехода</param>
        /// <param name="e">Нет параметров</param>
        private void btnForwardBcd_Click(object sender, System.EventArgs e)
        {
            // Mirror of btnBackBcd_Click: it shows the second page, which holds both header/footer
            // control sets and the HTML switch.
            tabControl1.Visible = false;
            panelСompanBcd.Visible = true;
            btnBackBcd.Enabled = true;
            btnForwardBcd.Enabled = false;
        }

        #region dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it exists; the base
            // FormControl then releases everything else.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion

        #region Код, генерированный конструктором форм Windows

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCompanyEditor));
            this.btnOK = new RALNOBEX.Controls.BtnControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.label20 = new RALNOBEX.Controls.LabelControl();
            this.textBoxCompany01 = new RALNOBEX.Controls.TextControl();
            this.label13 = new RALNOBEX.Controls.LabelControl();
            this.textBoxCompany02 = new RALNOBEX.Controls.TextControl();
            this.label14 = new RALNOBEX.Controls.LabelControl();
            this.textBoxCompany03 = new RALNOBEX.Controls.TextControl();
            this.label15 = new RALNOBEX.Controls.LabelControl();
            this.textBoxCompany04 = new RALNOBEX.Controls.TextControl();
            this.label16 = new RALNOBEX.Controls.LabelControl();
            this.textBoxCompany22 = new RALNOBEX.Controls.TextControl();
            this.label17 = new RALNOBEX.Controls.LabelControl();
            this.label18 = new RALNOBEX.Controls.LabelControl();
            this.textBoxCompany20 = new RALNOBEX.Controls.TextControl();
            this.label19 = new RALNOBEX.Controls.LabelControl();
            this.textBoxCompany20Option = new RALNOBEX.Controls.TextOption();
            this.label12 = new RALNOBEX.Controls.LabelControl();
            this.pictureCompanyLogo = new System.Windows.Forms.Panel();
            this.PCLogoBackGroundImage = new System.Windows.Forms.PictureBox();
            this.tabControl1 = new System.Windows.Forms.Panel();
            this.textBoxCompany05 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany06 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany07 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany08 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany09 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany10 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany11 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany13 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany14 = new RALNOBEX.Controls.TextControl();
            this.label21 = new RALNOBEX.Controls.LabelControl();
            this.textBoxCompany15 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany16 = new RALNOBEX.Controls.TextControl();
            this.label22 = new RALNOBEX.Controls.LabelControl();
            this.textBoxCompany17 = new RALNOBEX.Controls.TextControl();
            this.label23 = new RALNOBEX.Controls.LabelControl();
            this.label24 = new RALNOBEX.Controls.LabelControl();
            this.label25 = new RALNOBEX.Controls.LabelControl();
            this.label26 = new RALNOBEX.Controls.LabelControl();
            this.label27 = new RALNOBEX.Controls.LabelControl();
            this.textBoxCompany18 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany19 = new RALNOBEX.Controls.TextControl();
            this.label28 = new RALNOBEX.Controls.LabelControl();
            this.label29 = new RALNOBEX.Controls.LabelControl();
            this.label30 = new RALNOBEX.Controls.LabelControl();
            this.textBoxCompany21 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany23 = new RALNOBEX.Controls.TextControl();
            this.dateTextControl1 = new RALNOBEX.Controls.TextDate();
            this.label31 = new RALNOBEX.Controls.LabelControl();
            this.textBoxCompany24 = new RALNOBEX.Controls.TextControl();
            this.label32 = new RALNOBEX.Controls.LabelControl();
            this.label33 = new RALNOBEX.Controls.LabelControl();
            this.textBoxCompany25 = new RALNOBEX.Controls.TextControl();
            this.label34 = new RALNOBEX.Controls.LabelControl();
            this.textBoxCompany26 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany12 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany27 = new RALNOBEX.Controls.TextControl();
            this.label35 = new RALNOBEX.Controls.LabelControl();
            this.label36 = new RALNOBEX.Controls.LabelControl();
            this.panelСompanBcd = new System.Windows.Forms.Panel();
            this.text31 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany100 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany97 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany101 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany102 = new RALNOBEX.Controls.TextControl();
            this.label75 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.textBoxCompany28 = new RALNOBEX.Controls.TextControl();
            this.label37 = new System.Windows.Forms.Label();
            this.check32 = new System.Windows.Forms.CheckBox();
            this.textBoxCompany40 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany39 = new RALNOBEX.Controls.TextControl();
            this.label38 = new System.Windows.Forms.Label();
            this.textBoxCompany38 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany36 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany33 = new RALNOBEX.Controls.TextControl();
            this.textBoxCompany35 = new RALNOBEX.Controls.TextControl();
            this.label39 = new System.Windows.Forms.Label();
            this.textBoxCompany32 = new RALNOBEX.Controls.TextControl();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.check29 = new System.Windows.Forms.CheckBox();
            this.CheckHTMLPrintForm = new System.Windows.Forms.CheckBox();
            this.check30 = new System.Windows.Forms.CheckBox();
            this.textBoxCompany34 = new RALNOBEX.Controls.TextControl();
            this.check31 = new System.Windows.Forms.CheckBox();
            this.textNumeric7 = new RALNOBEX.Controls.TextNumeric();
            this.textBoxCompany29 = new RALNOBEX.Controls.TextControl();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new RALNOBEX.Controls.LabelControl();
            this.label88 = new RALNOBEX.Controls.LabelControl();
            this.textBoxCompany30 = new RALNOBEX.Controls.TextControl();
            this.label58 = new RALNOBEX.Controls.LabelControl();
            this.textBoxCompany31 = new RALNOBEX.Controls.TextControl();
            this.label53 = new RALNOBEX.Controls.LabelControl();
            this.btnBackBcd = new RALNOBEX.Controls.BtnControl();
            this.btnForwardBcd = new RALNOBEX.Controls.BtnControl();
            this.pictureCompanyLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PCLogoBackGroundImage)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.panelСompanBcd.SuspendLayout();
            this.SuspendLayout();
            // 
            // textValidateLastControl1
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("DialogFont", 8.25F);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.btnOK.Location = new System.Drawing.Point(439, 536);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 23);
            this.btnOK.TabIndex = 21;
            this.btnOK.Text = "OK";
            this.btnOK.TextStringID = 275;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(565, 536);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label20.Location = new System.Drawing.Point(9, 41);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(93, 28);
            this.label20.TabIndex = 7;
            this.label20.Text = "cpFullName";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.TextStringID = 470;
            // 
            // textBoxCompany01
            // 
            this.textBoxCompany01.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCompany01.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany01.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany01.Location = new System.Drawing.Point(108, 45);
            this.textBoxCompany01.Name = "textBoxCompany01";
            this.textBoxCompany01.OldValue = null;
            this.textBoxCompany01.ReadOnly = true;
            this.textBoxCompany01.Size = new System.Drawing.Size(400, 20);
            this.textBoxCompany01.TabIndex = 8;
            this.textBoxCompany01.TargetTranslatorTextBox = null;
            this.textBoxCompany01.Value = resources.GetObject("textBoxCompany01.Value");
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label13.Location = new System.Drawing.Point(9, 73);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(93, 28);
            this.label13.TabIndex = 9;
            this.label13.Text = "cpCityTowerName";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.TextStringID = 606;
            // 
            // textBoxCompany02
            // 
            this.textBoxCompany02.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCompany02.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany02.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany02.Location = new System.Drawing.Point(108, 77);
            this.textBoxCompany02.Name = "textBoxCompany02";
            this.textBoxCompany02.OldValue = null;
            this.textBoxCompany02.ReadOnly = true;
            this.textBoxCompany02.Size = new System.Drawing.Size(400, 20);
            this.textBoxCompany02.TabIndex = 10;
            this.textBoxCompany02.TargetTranslatorTextBox = null;
            this.textBoxCompany02.Value = resources.GetObject("textBoxCompany02.Value");
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label14.Location = new System.Drawing.Point(9, 105);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(93, 28);
            this.label14.TabIndex = 11;
            this.label14.Text = "cpAdress";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.TextStringID = 327;
            // 
            // textBoxCompany03
            // 
            this.textBoxCompany03.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCompany03.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany03.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany03.Location = new System.Drawing.Point(108, 109);
            this.textBoxCompany03.Name = "textBoxCompany03";
            this.textBoxCompany03.OldValue = null;
            this.textBoxCompany03.ReadOnly = true;
            this.textBoxCompany03.Size = new System.Drawing.Size(400, 20);
            this.textBoxCompany03.TabIndex = 12;
            this.textBoxCompany03.TargetTranslatorTextBox = null;
            this.textBoxCompany03.Value = resources.GetObject("textBoxCompany03.Value");
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label15.Location = new System.Drawing.Point(9, 137);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(93, 28);
            this.label15.TabIndex = 13;
            this.label15.Text = "cpTel";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.TextStringID = 607;
            // 
            // textBoxCompany04
            // 
            this.textBoxCompany04.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCompany04.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany04.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany04.Location = new System.Drawing.Point(108, 141);
            this.textBoxCompany04.Name = "textBoxCompany04";
            this.textBoxCompany04.OldValue = null;
            this.textBoxCompany04.ReadOnly = true;
            this.textBoxCompany04.Size = new System.Drawing.Size(400, 20);
            this.textBoxCompany04.TabIndex = 14;
            this.textBoxCompany04.TargetTranslatorTextBox = null;
            this.textBoxCompany04.Value = resources.GetObject("textBoxCompany04.Value");
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label16.Location = new System.Drawing.Point(384, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(93, 28);
            this.label16.TabIndex = 4;
            this.label16.Text = "City.Tower";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label16.TextStringID = 605;
            // 
            // textBoxCompany22
            // 
            this.textBoxCompany22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCompany22.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCompany22.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany22.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany22.Location = new System.Drawing.Point(483, 13);
            this.textBoxCompany22.MaxLength = 2;
            this.textBoxCompany22.Name = "textBoxCompany22";
            this.textBoxCompany22.OldValue = null;
            this.textBoxCompany22.Size = new System.Drawing.Size(25, 20);
            this.textBoxCompany22.TabIndex = 5;
            this.textBoxCompany22.TargetTranslatorTextBox = null;
            this.textBoxCompany22.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textBoxCompany22.Value = resources.GetObject("textBoxCompany22.Value");
            this.textBoxCompany22.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCompany22_Validating);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label17.FollowedSystemFont = false;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(12, 533);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(371, 28);
            this.label17.TabIndex = 20;
            this.label17.Text = "Обязательные поля";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.TextStringID = 612;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label18.Location = new System.Drawing.Point(9, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(93, 28);
            this.label18.TabIndex = 0;
            this.label18.Text = "cpCode";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.TextStringID = 603;
            // 
            // textBoxCompany20
            // 
            this.textBoxCompany20.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCompany20.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany20.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany20.Location = new System.Drawing.Point(108, 13);
            this.textBoxCompany20.MaxLength = 4;
            this.textBoxCompany20.Name = "textBoxCompany20";
            this.textBoxCompany20.OldValue = null;
            this.textBoxCompany20.ReadOnly = true;
            this.textBoxCompany20.Size = new System.Drawing.Size(53, 20);
            this.textBoxCompany20.TabIndex = 1;
            this.textBoxCompany20.TargetTranslatorTextBox = null;
            this.textBoxCompany20.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textBoxCompany20.Value = resources.GetObject("textBoxCompany20.Value");
            this.textBoxCompany20.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCompany20_Validating);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label19.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label19.Location = new System.Drawing.Point(11, 523);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(674, 2);
            this.label19.TabIndex = 17;
            // 
            // textBoxCompany20Option
            // 
            this.textBoxCompany20Option.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany20Option.InputMask = "0000";
            this.textBoxCompany20Option.Location = new System.Drawing.Point(310, 13);
            this.textBoxCompany20Option.Name = "textBoxCompany20Option";
            this.textBoxCompany20Option.OldValue = null;
            this.textBoxCompany20Option.ReadOnly = true;
            this.textBoxCompany20Option.Size = new System.Drawing.Size(23, 20);
            this.textBoxCompany20Option.TabIndex = 3;
            this.textBoxCompany20Option.TargetTranslatorTextBox = null;
            this.textBoxCompany20Option.Text = "0000";
            this.textBoxCompany20Option.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCompany20Option.Value = "0000";
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label12.Location = new System.Drawing.Point(211, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 28);
            this.label12.TabIndex = 2;
            this.label12.Text = "cpOpt";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.TextStringID = 604;
            // 
            // pictureCompanyLogo
            // 
            this.pictureCompanyLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureCompanyLogo.BackColor = System.Drawing.SystemColors.Desktop;
            this.pictureCompanyLogo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureCompanyLogo.Controls.Add(this.PCLogoBackGroundImage);
            this.pictureCompanyLogo.Location = new System.Drawing.Point(514, 7);
            this.pictureCompanyLogo.Name = "tableLayoutPanel1";
            this.pictureCompanyLogo.Size = new System.Drawing.Size(176, 154);
            this.pictureCompanyLogo.TabIndex = 6;
            // 
            // PCLogoBackGroundImage
            // 
            this.PCLogoBackGroundImage.BackgroundImage = (System.Drawing.Image)c.ci();
            this.PCLogoBackGroundImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PCLogoBackGroundImage.Location = new System.Drawing.Point(3, 3);
            this.PCLogoBackGroundImage.Name = "PCLogoBackGroundImage";
            this.PCLogoBackGroundImage.Size = new System.Drawing.Size(165, 143);
            this.PCLogoBackGroundImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PCLogoBackGroundImage.TabIndex = 24;
            this.PCLogoBackGroundImage.TabStop = false;
            this.PCLogoBackGroundImage.Click += new System.EventHandler(this.Logo_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.textBoxCompany05);
            this.tabControl1.Controls.Add(this.textBoxCompany06);
            this.tabControl1.Controls.Add(this.textBoxCompany07);
            this.tabControl1.Controls.Add(this.textBoxCompany08);
            this.tabControl1.Controls.Add(this.textBoxCompany09);
            this.tabControl1.Controls.Add(this.textBoxCompany10);
            this.tabControl1.Controls.Add(this.textBoxCompany11);
            this.tabControl1.Controls.Add(this.textBoxCompany13);
            this.tabControl1.Controls.Add(this.textBoxCompany14);
            this.tabControl1.Controls.Add(this.label21);
            this.tabControl1.Controls.Add(this.textBoxCompany15);
            this.tabControl1.Controls.Add(this.textBoxCompany16);
            this.tabControl1.Controls.Add(this.label22);
            this.tabControl1.Controls.Add(this.textBoxCompany17);
            this.tabControl1.Controls.Add(this.label23);
            this.tabControl1.Controls.Add(this.label24);
            this.tabControl1.Controls.Add(this.label25);
            this.tabControl1.Controls.Add(this.label26);
            this.tabControl1.Controls.Add(this.label27);
            this.tabControl1.Controls.Add(this.textBoxCompany18);
            this.tabControl1.Controls.Add(this.textBoxCompany19);
            this.tabControl1.Controls.Add(this.label28);
            this.tabControl1.Controls.Add(this.label29);
            this.tabControl1.Controls.Add(this.label30);
            this.tabControl1.Controls.Add(this.textBoxCompany21);
            this.tabControl1.Controls.Add(this.textBoxCompany23);
            this.tabControl1.Controls.Add(this.dateTextControl1);
            this.tabControl1.Controls.Add(this.label31);
            this.tabControl1.Controls.Add(this.textBoxCompany24);
            this.tabControl1.Controls.Add(this.label32);
            this.tabControl1.Controls.Add(this.label33);
            this.tabControl1.Controls.Add(this.textBoxCompany25);
            this.tabControl1.Controls.Add(this.label34);
            this.tabControl1.Controls.Add(this.textBoxCompany26);
            this.tabControl1.Controls.Add(this.textBoxCompany12);
            this.tabControl1.Controls.Add(this.textBoxCompany27);
            this.tabControl1.Controls.Add(this.label35);
            this.tabControl1.Controls.Add(this.label36);
            this.tabControl1.Location = new System.Drawing.Point(0, 166);
            this.tabControl1.Name = "tableLayoutPanel2";
            this.tabControl1.Size = new System.Drawing.Size(697, 352);
            this.tabControl1.TabIndex = 15;
            // 
            // textBoxCompany05
            // 
            this.textBoxCompany05.ButtonTranslatorIsShowed = true;
            this.textBoxCompany05.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany05.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany05.Location = new System.Drawing.Point(274, 321);
            this.textBoxCompany05.Name = "textBoxCompany05";
            this.textBoxCompany05.OldValue = null;
            this.textBoxCompany05.Size = new System.Drawing.Size(164, 20);
            this.textBoxCompany05.TabIndex = 36;
            this.textBoxCompany05.TargetTranslatorTextBox = this.textBoxCompany07;
            this.textBoxCompany05.TranslatorReversed = true;
            this.textBoxCompany05.Value = resources.GetObject("textBoxCompany05.Value");
            // 
            // textBoxCompany06
            // 
            this.textBoxCompany06.ButtonTranslatorIsShowed = true;
            this.textBoxCompany06.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany06.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany06.Location = new System.Drawing.Point(274, 289);
            this.textBoxCompany06.Name = "textBoxCompany06";
            this.textBoxCompany06.OldValue = null;
            this.textBoxCompany06.Size = new System.Drawing.Size(164, 20);
            this.textBoxCompany06.TabIndex = 32;
            this.textBoxCompany06.TargetTranslatorTextBox = this.textBoxCompany09;
            this.textBoxCompany06.TranslatorReversed = true;
            this.textBoxCompany06.Value = resources.GetObject("textBoxCompany06.Value");
            // 
            // textBoxCompany07
            // 
            this.textBoxCompany07.ButtonTranslatorIsShowed = true;
            this.textBoxCompany07.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany07.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany07.Location = new System.Drawing.Point(108, 321);
            this.textBoxCompany07.Name = "textBoxCompany07";
            this.textBoxCompany07.OldValue = null;
            this.textBoxCompany07.Size = new System.Drawing.Size(164, 20);
            this.textBoxCompany07.TabIndex = 35;
            this.textBoxCompany07.TargetTranslatorTextBox = this.textBoxCompany05;
            this.textBoxCompany07.Value = resources.GetObject("textBoxCompany07.Value");
            // 
            // textBoxCompany08
            // 
            this.textBoxCompany08.ButtonTranslatorIsShowed = true;
            this.textBoxCompany08.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany08.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany08.Location = new System.Drawing.Point(274, 257);
            this.textBoxCompany08.Name = "textBoxCompany08";
            this.textBoxCompany08.OldValue = null;
            this.textBoxCompany08.Size = new System.Drawing.Size(164, 20);
            this.textBoxCompany08.TabIndex = 28;
            this.textBoxCompany08.TargetTranslatorTextBox = this.textBoxCompany10;
            this.textBoxCompany08.TranslatorReversed = true;
            this.textBoxCompany08.Value = resources.GetObject("textBoxCompany08.Value");
            // 
            // textBoxCompany09
            // 
            this.textBoxCompany09.ButtonTranslatorIsShowed = true;
            this.textBoxCompany09.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany09.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany09.Location = new System.Drawing.Point(108, 289);
            this.textBoxCompany09.Name = "textBoxCompany09";
            this.textBoxCompany09.OldValue = null;
            this.textBoxCompany09.Size = new System.Drawing.Size(164, 20);
            this.textBoxCompany09.TabIndex = 31;
            this.textBoxCompany09.TargetTranslatorTextBox = this.textBoxCompany06;
            this.textBoxCompany09.Value = resources.GetObject("textBoxCompany09.Value");
            // 
            // textBoxCompany10
            // 
            this.textBoxCompany10.ButtonTranslatorIsShowed = true;
            this.textBoxCompany10.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany10.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany10.Location = new System.Drawing.Point(108, 257);
            this.textBoxCompany10.Name = "textBoxCompany10";
            this.textBoxCompany10.OldValue = null;
            this.textBoxCompany10.Size = new System.Drawing.Size(164, 20);
            this.textBoxCompany10.TabIndex = 27;
            this.textBoxCompany10.TargetTranslatorTextBox = this.textBoxCompany08;
            this.textBoxCompany10.Value = resources.GetObject("textBoxCompany10.Value");
            // 
            // textBoxCompany11
            // 
            this.textBoxCompany11.ButtonTranslatorIsShowed = true;
            this.textBoxCompany11.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany11.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany11.Location = new System.Drawing.Point(274, 225);
            this.textBoxCompany11.Name = "textBoxCompany11";
            this.textBoxCompany11.OldValue = null;
            this.textBoxCompany11.Size = new System.Drawing.Size(164, 20);
            this.textBoxCompany11.TabIndex = 24;
            this.textBoxCompany11.TargetTranslatorTextBox = this.textBoxCompany13;
            this.textBoxCompany11.TranslatorReversed = true;
            this.textBoxCompany11.Value = resources.GetObject("textBoxCompany11.Value");
            // 
            // textBoxCompany13
            // 
            this.textBoxCompany13.ButtonTranslatorIsShowed = true;
            this.textBoxCompany13.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany13.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany13.Location = new System.Drawing.Point(108, 225);
            this.textBoxCompany13.Name = "textBoxCompany13";
            this.textBoxCompany13.OldValue = null;
            this.textBoxCompany13.Size = new System.Drawing.Size(164, 20);
            this.textBoxCompany13.TabIndex = 23;
            this.textBoxCompany13.TargetTranslatorTextBox = this.textBoxCompany11;
            this.textBoxCompany13.Value = resources.GetObject("textBoxCompany13.Value");
            // 
            // textBoxCompany14
            // 
            this.textBoxCompany14.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany14.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany14.Location = new System.Drawing.Point(108, 39);
            this.textBoxCompany14.Name = "textBoxCompany14";
            this.textBoxCompany14.OldValue = null;
            this.textBoxCompany14.Size = new System.Drawing.Size(164, 20);
            this.textBoxCompany14.TabIndex = 5;
            this.textBoxCompany14.TargetTranslatorTextBox = null;
            this.textBoxCompany14.Value = resources.GetObject("textBoxCompany14.Value");
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label21.Location = new System.Drawing.Point(9, 35);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(93, 28);
            this.label21.TabIndex = 4;
            this.label21.Text = "cpBank";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.TextStringID = 329;
            // 
            // textBoxCompany15
            // 
            this.textBoxCompany15.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany15.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany15.Location = new System.Drawing.Point(525, 39);
            this.textBoxCompany15.Name = "textBoxCompany15";
            this.textBoxCompany15.OldValue = null;
            this.textBoxCompany15.Size = new System.Drawing.Size(160, 20);
            this.textBoxCompany15.TabIndex = 7;
            this.textBoxCompany15.TargetTranslatorTextBox = null;
            this.textBoxCompany15.Value = resources.GetObject("textBoxCompany15.Value");
            // 
            // textBoxCompany16
            // 
            this.textBoxCompany16.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCompany16.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany16.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany16.Location = new System.Drawing.Point(108, 7);
            this.textBoxCompany16.Name = "textBoxCompany16";
            this.textBoxCompany16.OldValue = null;
            this.textBoxCompany16.Size = new System.Drawing.Size(164, 20);
            this.textBoxCompany16.TabIndex = 1;
            this.textBoxCompany16.TargetTranslatorTextBox = null;
            this.textBoxCompany16.Value = resources.GetObject("textBoxCompany16.Value");
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label22.Location = new System.Drawing.Point(426, 35);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(93, 28);
            this.label22.TabIndex = 6;
            this.label22.Text = "cpRegisteredOffice";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label22.TextStringID = 1033;
            // 
            // textBoxCompany17
            // 
            this.textBoxCompany17.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCompany17.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany17.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany17.Location = new System.Drawing.Point(525, 7);
            this.textBoxCompany17.Name = "textBoxCompany17";
            this.textBoxCompany17.OldValue = null;
            this.textBoxCompany17.Size = new System.Drawing.Size(160, 20);
            this.textBoxCompany17.TabIndex = 3;
            this.textBoxCompany17.TargetTranslatorTextBox = null;
            this.textBoxCompany17.Value = resources.GetObject("textBoxCompany17.Value");
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label23.Location = new System.Drawing.Point(9, 3);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(93, 28);
            this.label23.TabIndex = 0;
            this.label23.Text = "Registration";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.TextStringID = 328;
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label24.Location = new System.Drawing.Point(426, 3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(93, 28);
            this.label24.TabIndex = 2;
            this.label24.Text = "Legal";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label24.TextStringID = 1032;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label25.ForeColor = System.Drawing.Color.Blue;
            this.label25.Location = new System.Drawing.Point(9, 197);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 14);
            this.label25.TabIndex = 20;
            this.label25.Text = "Banking Company";
            this.label25.TextDoubleRows = false;
            this.label25.TextStringID = 1518;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label26.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label26.Location = new System.Drawing.Point(11, 205);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(674, 2);
            this.label26.TabIndex = 21;
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label27.Location = new System.Drawing.Point(9, 285);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(93, 28);
            this.label27.TabIndex = 30;
            this.label27.Text = "User key 3";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label27.TextStringID = 1521;
            // 
            // textBoxCompany18
            // 
            this.textBoxCompany18.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany18.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany18.Location = new System.Drawing.Point(440, 321);
            this.textBoxCompany18.Name = "textBoxCompany18";
            this.textBoxCompany18.OldValue = null;
            this.textBoxCompany18.Size = new System.Drawing.Size(244, 20);
            this.textBoxCompany18.TabIndex = 37;
            this.textBoxCompany18.TargetTranslatorTextBox = null;
            this.textBoxCompany18.Value = resources.GetObject("textBoxCompany18.Value");
            // 
            // textBoxCompany19
            // 
            this.textBoxCompany19.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany19.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany19.Location = new System.Drawing.Point(440, 257);
            this.textBoxCompany19.Name = "textBoxCompany19";
            this.textBoxCompany19.OldValue = null;
            this.textBoxCompany19.Size = new System.Drawing.Size(244, 20);
            this.textBoxCompany19.TabIndex = 29;
            this.textBoxCompany19.TargetTranslatorTextBox = null;
            this.textBoxCompany19.Value = resources.GetObject("textBoxCompany19.Value");
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label28.Location = new System.Drawing.Point(9, 221);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(93, 28);
            this.label28.TabIndex = 22;
            this.label28.Text = "User key 1";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label28.TextStringID = 1519;
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label29.Location = new System.Drawing.Point(9, 317);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(93, 28);
            this.label29.TabIndex = 34;
            this.label29.Text = "Additional";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label29.TextStringID = 1522;
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label30.Location = new System.Drawing.Point(9, 253);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(93, 28);
            this.label30.TabIndex = 26;
            this.label30.Text = "User key 2";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label30.TextStringID = 1520;
            // 
            // textBoxCompany21
            // 
            this.textBoxCompany21.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany21.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany21.Location = new System.Drawing.Point(440, 289);
            this.textBoxCompany21.Name = "textBoxCompany21";
            this.textBoxCompany21.OldValue = null;
            this.textBoxCompany21.Size = new System.Drawing.Size(244, 20);
            this.textBoxCompany21.TabIndex = 33;
            this.textBoxCompany21.TargetTranslatorTextBox = null;
            this.textBoxCompany21.Value = resources.GetObject("textBoxCompany21.Value");
            // 
            // textBoxCompany23
            // 
            this.textBoxCompany23.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany23.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany23.Location = new System.Drawing.Point(440, 225);
            this.textBoxCompany23.Name = "textBoxCompany23";
            this.textBoxCompany23.OldValue = null;
            this.textBoxCompany23.Size = new System.Drawing.Size(244, 20);
            this.textBoxCompany23.TabIndex = 25;
            this.textBoxCompany23.TargetTranslatorTextBox = null;
            this.textBoxCompany23.Value = resources.GetObject("textBoxCompany23.Value");
            // 
            // dateTextControl1
            // 
            this.dateTextControl1.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.dateTextControl1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dateTextControl1.Location = new System.Drawing.Point(604, 167);
            this.dateTextControl1.Mask = "00.00.0000";
            this.dateTextControl1.Name = "dateTextControl1";
            this.dateTextControl1.OldValue = null;
            this.dateTextControl1.Size = new System.Drawing.Size(80, 20);
            this.dateTextControl1.TabIndex = 19;
            this.dateTextControl1.Value = resources.GetObject("dateTextControl1.Value");
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label31.Location = new System.Drawing.Point(395, 163);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(203, 28);
            this.label31.TabIndex = 18;
            this.label31.Text = "cpDateStartDate";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label31.TextStringID = 611;
            // 
            // textBoxCompany24
            // 
            this.textBoxCompany24.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany24.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany24.Location = new System.Drawing.Point(108, 167);
            this.textBoxCompany24.Name = "textBoxCompany24";
            this.textBoxCompany24.OldValue = null;
            this.textBoxCompany24.Size = new System.Drawing.Size(164, 20);
            this.textBoxCompany24.TabIndex = 17;
            this.textBoxCompany24.TargetTranslatorTextBox = null;
            this.textBoxCompany24.Value = resources.GetObject("textBoxCompany24.Value");
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label32.Location = new System.Drawing.Point(9, 163);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(93, 28);
            this.label32.TabIndex = 16;
            this.label32.Text = "Directory";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label32.TextStringID = 473;
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label33.Location = new System.Drawing.Point(9, 131);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(93, 28);
            this.label33.TabIndex = 14;
            this.label33.Text = "resFax";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label33.TextStringID = 610;
            // 
            // textBoxCompany25
            // 
            this.textBoxCompany25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCompany25.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany25.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany25.Location = new System.Drawing.Point(108, 135);
            this.textBoxCompany25.Name = "textBoxCompany25";
            this.textBoxCompany25.OldValue = null;
            this.textBoxCompany25.Size = new System.Drawing.Size(577, 20);
            this.textBoxCompany25.TabIndex = 15;
            this.textBoxCompany25.TargetTranslatorTextBox = null;
            this.textBoxCompany25.Value = resources.GetObject("textBoxCompany25.Value");
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label34.Location = new System.Drawing.Point(9, 99);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(93, 28);
            this.label34.TabIndex = 12;
            this.label34.Text = "cpWeb";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label34.TextStringID = 609;
            // 
            // textBoxCompany26
            // 
            this.textBoxCompany26.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCompany26.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany26.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany26.Location = new System.Drawing.Point(108, 103);
            this.textBoxCompany26.Name = "textBoxCompany26";
            this.textBoxCompany26.OldValue = null;
            this.textBoxCompany26.Size = new System.Drawing.Size(577, 20);
            this.textBoxCompany26.TabIndex = 13;
            this.textBoxCompany26.TargetTranslatorTextBox = null;
            this.textBoxCompany26.Value = resources.GetObject("textBoxCompany26.Value");
            // 
            // textBoxCompany12
            // 
            this.textBoxCompany12.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCompany12.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany12.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany12.Location = new System.Drawing.Point(108, 71);
            this.textBoxCompany12.Name = "textBoxCompany12";
            this.textBoxCompany12.OldValue = null;
            this.textBoxCompany12.ReadOnly = true;
            this.textBoxCompany12.Size = new System.Drawing.Size(164, 20);
            this.textBoxCompany12.TabIndex = 9;
            this.textBoxCompany12.TargetTranslatorTextBox = null;
            this.textBoxCompany12.Value = resources.GetObject("textBoxCompany12.Value");
            // 
            // textBoxCompany27
            // 
            this.textBoxCompany27.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCompany27.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany27.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany27.Location = new System.Drawing.Point(525, 71);
            this.textBoxCompany27.Name = "textBoxCompany27";
            this.textBoxCompany27.OldValue = null;
            this.textBoxCompany27.Size = new System.Drawing.Size(160, 20);
            this.textBoxCompany27.TabIndex = 11;
            this.textBoxCompany27.TargetTranslatorTextBox = null;
            this.textBoxCompany27.Value = resources.GetObject("textBoxCompany27.Value");
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label35.Location = new System.Drawing.Point(397, 67);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(122, 28);
            this.label35.TabIndex = 10;
            this.label35.Text = "cpResidentialEmail";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label35.TextStringID = 608;
            // 
            // label36
            // 
            this.label36.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label36.Location = new System.Drawing.Point(9, 67);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(93, 28);
            this.label36.TabIndex = 8;
            this.label36.Text = "TaxCode";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label36.TextStringID = 567;
            // 
            // panelСompanBcd
            // 
            this.panelСompanBcd.Controls.Add(this.text31);
            this.panelСompanBcd.Controls.Add(this.textBoxCompany100);
            this.panelСompanBcd.Controls.Add(this.textBoxCompany97);
            this.panelСompanBcd.Controls.Add(this.textBoxCompany101);
            this.panelСompanBcd.Controls.Add(this.textBoxCompany102);
            this.panelСompanBcd.Controls.Add(this.label75);
            this.panelСompanBcd.Controls.Add(this.label72);
            this.panelСompanBcd.Controls.Add(this.label77);
            this.panelСompanBcd.Controls.Add(this.label76);
            this.panelСompanBcd.Controls.Add(this.textBoxCompany28);
            this.panelСompanBcd.Controls.Add(this.label37);
            this.panelСompanBcd.Controls.Add(this.check32);
            this.panelСompanBcd.Controls.Add(this.textBoxCompany40);
            this.panelСompanBcd.Controls.Add(this.textBoxCompany39);
            this.panelСompanBcd.Controls.Add(this.label38);
            this.panelСompanBcd.Controls.Add(this.textBoxCompany38);
            this.panelСompanBcd.Controls.Add(this.textBoxCompany36);
            this.panelСompanBcd.Controls.Add(this.textBoxCompany33);
            this.panelСompanBcd.Controls.Add(this.textBoxCompany35);
            this.panelСompanBcd.Controls.Add(this.label39);
            this.panelСompanBcd.Controls.Add(this.textBoxCompany32);
            this.panelСompanBcd.Controls.Add(this.label40);
            this.panelСompanBcd.Controls.Add(this.label41);
            this.panelСompanBcd.Controls.Add(this.label42);
            this.panelСompanBcd.Controls.Add(this.label43);
            this.panelСompanBcd.Controls.Add(this.check29);
            this.panelСompanBcd.Controls.Add(this.CheckHTMLPrintForm);
            this.panelСompanBcd.Controls.Add(this.check30);
            this.panelСompanBcd.Controls.Add(this.textBoxCompany34);
            this.panelСompanBcd.Controls.Add(this.check31);
            this.panelСompanBcd.Controls.Add(this.textNumeric7);
            this.panelСompanBcd.Controls.Add(this.textBoxCompany29);
            this.panelСompanBcd.Controls.Add(this.label44);
            this.panelСompanBcd.Controls.Add(this.label45);
            this.panelСompanBcd.Controls.Add(this.label46);
            this.panelСompanBcd.Controls.Add(this.label47);
            this.panelСompanBcd.Controls.Add(this.label48);
            this.panelСompanBcd.Controls.Add(this.label49);
            this.panelСompanBcd.Controls.Add(this.label50);
            this.panelСompanBcd.Controls.Add(this.label51);
            this.panelСompanBcd.Controls.Add(this.label52);
            this.panelСompanBcd.Controls.Add(this.label88);
            this.panelСompanBcd.Controls.Add(this.textBoxCompany30);
            this.panelСompanBcd.Controls.Add(this.label58);
            this.panelСompanBcd.Controls.Add(this.textBoxCompany31);
            this.panelСompanBcd.Controls.Add(this.label53);
            this.panelСompanBcd.Location = new System.Drawing.Point(0, 166);
            this.panelСompanBcd.Name = "tableLayoutPanelBcd";
            this.panelСompanBcd.Size = new System.Drawing.Size(697, 352);
            this.panelСompanBcd.TabIndex = 16;
            this.panelСompanBcd.Visible = false;
            // 
            // text31
            // 
            this.text31.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.text31.Location = new System.Drawing.Point(12, 222);
            this.text31.Multiline = true;
            this.text31.Name = "text31";
            this.text31.OldValue = null;
            this.text31.Size = new System.Drawing.Size(672, 118);
            this.text31.TabIndex = 85;
            this.text31.TargetTranslatorTextBox = null;
            this.text31.Value = resources.GetObject("text31.Value");
            this.text31.Visible = false;
            // 
            // textBoxCompany100
            // 
            this.textBoxCompany100.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany100.Location = new System.Drawing.Point(108, 84);
            this.textBoxCompany100.MaxLength = 32;
            this.textBoxCompany100.Name = "textBoxCompany100";
            this.textBoxCompany100.OldValue = null;
            this.textBoxCompany100.Size = new System.Drawing.Size(225, 20);
            this.textBoxCompany100.TabIndex = 66;
            this.textBoxCompany100.TargetTranslatorTextBox = null;
            this.textBoxCompany100.Value = resources.GetObject("textBoxCompany100.Value");
            // 
            // textBoxCompany97
            // 
            this.textBoxCompany97.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany97.Location = new System.Drawing.Point(108, 52);
            this.textBoxCompany97.MaxLength = 32;
            this.textBoxCompany97.Name = "textBoxCompany97";
            this.textBoxCompany97.OldValue = null;
            this.textBoxCompany97.Size = new System.Drawing.Size(225, 20);
            this.textBoxCompany97.TabIndex = 62;
            this.textBoxCompany97.TargetTranslatorTextBox = null;
            this.textBoxCompany97.Value = resources.GetObject("textBoxCompany97.Value");
            // 
            // textBoxCompany101
            // 
            this.textBoxCompany101.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany101.Location = new System.Drawing.Point(508, 84);
            this.textBoxCompany101.MaxLength = 128;
            this.textBoxCompany101.Name = "textBoxCompany101";
            this.textBoxCompany101.OldValue = null;
            this.textBoxCompany101.Size = new System.Drawing.Size(176, 20);
            this.textBoxCompany101.TabIndex = 68;
            this.textBoxCompany101.TargetTranslatorTextBox = null;
            this.textBoxCompany101.UseSystemPasswordChar = true;
            this.textBoxCompany101.Value = resources.GetObject("textBoxCompany101.Value");
            // 
            // textBoxCompany102
            // 
            this.textBoxCompany102.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany102.Location = new System.Drawing.Point(508, 52);
            this.textBoxCompany102.MaxLength = 128;
            this.textBoxCompany102.Name = "textBoxCompany102";
            this.textBoxCompany102.OldValue = null;
            this.textBoxCompany102.Size = new System.Drawing.Size(176, 20);
            this.textBoxCompany102.TabIndex = 64;
            this.textBoxCompany102.TargetTranslatorTextBox = null;
            this.textBoxCompany102.UseSystemPasswordChar = true;
            this.textBoxCompany102.Value = resources.GetObject("textBoxCompany102.Value");
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(449, 88);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(53, 13);
            this.label75.TabIndex = 75;
            this.label75.Text = "Password";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(9, 55);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(85, 13);
            this.label72.TabIndex = 69;
            this.label72.Text = "HTTP-Запросы";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(449, 55);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(53, 13);
            this.label77.TabIndex = 71;
            this.label77.Text = "Password";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(9, 88);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(84, 13);
            this.label76.TabIndex = 73;
            this.label76.Text = "Platform ID - User";
            // 
            // textBoxCompany28
            // 
            this.textBoxCompany28.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany28.Location = new System.Drawing.Point(108, 20);
            this.textBoxCompany28.MaxLength = 128;
            this.textBoxCompany28.Name = "textBoxCompany28";
            this.textBoxCompany28.OldValue = null;
            this.textBoxCompany28.Size = new System.Drawing.Size(576, 20);
            this.textBoxCompany28.TabIndex = 57;
            this.textBoxCompany28.TargetTranslatorTextBox = null;
            this.textBoxCompany28.Value = resources.GetObject("textBoxCompany28.Value");
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(9, 23);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(40, 13);
            this.label37.TabIndex = 58;
            this.label37.Text = "Host Reply Address";
            // 
            // check32
            // 
            this.check32.AutoSize = true;
            this.check32.Location = new System.Drawing.Point(580, 223);
            this.check32.Name = "check32";
            this.check32.Size = new System.Drawing.Size(81, 17);
            this.check32.TabIndex = 86;
            this.check32.TabStop = false;
            this.check32.Text = "Transliterate";
            this.check32.UseVisualStyleBackColor = true;
            // 
            // textBoxCompany40
            // 
            this.textBoxCompany40.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany40.Location = new System.Drawing.Point(508, 310);
            this.textBoxCompany40.MaxLength = 2;
            this.textBoxCompany40.Name = "textBoxCompany40";
            this.textBoxCompany40.OldValue = null;
            this.textBoxCompany40.Size = new System.Drawing.Size(176, 20);
            this.textBoxCompany40.TabIndex = 96;
            this.textBoxCompany40.TargetTranslatorTextBox = null;
            this.textBoxCompany40.Value = resources.GetObject("textBoxCompany40.Value");
            // 
            // textBoxCompany39
            // 
            this.textBoxCompany39.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany39.Location = new System.Drawing.Point(108, 310);
            this.textBoxCompany39.MaxLength = 20;
            this.textBoxCompany39.Name = "textBoxCompany39";
            this.textBoxCompany39.OldValue = null;
            this.textBoxCompany39.Size = new System.Drawing.Size(176, 20);
            this.textBoxCompany39.TabIndex = 94;
            this.textBoxCompany39.TargetTranslatorTextBox = null;
            this.textBoxCompany39.Value = resources.GetObject("textBoxCompany39.Value");
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(445, 313);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(57, 13);
            this.label38.TabIndex = 34;
            this.label38.Text = "SenderID";
            // 
            // textBoxCompany38
            // 
            this.textBoxCompany38.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany38.Location = new System.Drawing.Point(108, 289);
            this.textBoxCompany38.MaxLength = 128;
            this.textBoxCompany38.Name = "textBoxCompany38";
            this.textBoxCompany38.OldValue = null;
            this.textBoxCompany38.Size = new System.Drawing.Size(576, 20);
            this.textBoxCompany38.TabIndex = 92;
            this.textBoxCompany38.TargetTranslatorTextBox = null;
            this.textBoxCompany38.UseSystemPasswordChar = true;
            this.textBoxCompany38.Value = resources.GetObject("textBoxCompany38.Value");
            // 
            // textBoxCompany36
            // 
            this.textBoxCompany36.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany36.Location = new System.Drawing.Point(108, 268);
            this.textBoxCompany36.MaxLength = 128;
            this.textBoxCompany36.Name = "textBoxCompany36";
            this.textBoxCompany36.OldValue = null;
            this.textBoxCompany36.Size = new System.Drawing.Size(576, 20);
            this.textBoxCompany36.TabIndex = 90;
            this.textBoxCompany36.TargetTranslatorTextBox = null;
            this.textBoxCompany36.Value = resources.GetObject("textBoxCompany36.Value");
            // 
            // textBoxCompany33
            // 
            this.textBoxCompany33.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany33.Location = new System.Drawing.Point(108, 151);
            this.textBoxCompany33.MaxLength = 128;
            this.textBoxCompany33.Name = "textBoxCompany33";
            this.textBoxCompany33.OldValue = null;
            this.textBoxCompany33.Size = new System.Drawing.Size(576, 20);
            this.textBoxCompany33.TabIndex = 77;
            this.textBoxCompany33.TargetTranslatorTextBox = null;
            this.textBoxCompany33.Value = resources.GetObject("textBoxCompany33.Value");
            // 
            // textBoxCompany35
            // 
            this.textBoxCompany35.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany35.Location = new System.Drawing.Point(108, 247);
            this.textBoxCompany35.MaxLength = 128;
            this.textBoxCompany35.Name = "textBoxCompany35";
            this.textBoxCompany35.OldValue = null;
            this.textBoxCompany35.Size = new System.Drawing.Size(576, 20);
            this.textBoxCompany35.TabIndex = 88;
            this.textBoxCompany35.TargetTranslatorTextBox = null;
            this.textBoxCompany35.Value = resources.GetObject("textBoxCompany35.Value");
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(9, 292);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(59, 13);
            this.label39.TabIndex = 30;
            this.label39.Text = "FormatType";
            // 
            // textBoxCompany32
            // 
            this.textBoxCompany32.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany32.Location = new System.Drawing.Point(108, 130);
            this.textBoxCompany32.MaxLength = 128;
            this.textBoxCompany32.Name = "textBoxCompany32";
            this.textBoxCompany32.OldValue = null;
            this.textBoxCompany32.Size = new System.Drawing.Size(225, 20);
            this.textBoxCompany32.TabIndex = 73;
            this.textBoxCompany32.TargetTranslatorTextBox = null;
            this.textBoxCompany32.Value = resources.GetObject("textBoxCompany32.Value");
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(9, 313);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(66, 13);
            this.label40.TabIndex = 32;
            this.label40.Text = "Header HTML";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(9, 154);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(72, 13);
            this.label41.TabIndex = 13;
            this.label41.Text = "Transfer";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(9, 271);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(45, 13);
            this.label42.TabIndex = 28;
            this.label42.Text = "Footer!!";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(9, 250);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(20, 13);
            this.label43.TabIndex = 26;
            this.label43.Text = "TTN";
            // 
            // check29
            // 
            this.check29.AutoSize = true;
            this.check29.Location = new System.Drawing.Point(508, 199);
            this.check29.Name = "check29";
            this.check29.Size = new System.Drawing.Size(137, 17);
            this.check29.TabIndex = 84;
            this.check29.Text = "In Background";
            this.check29.UseVisualStyleBackColor = true;
            // 
            // CheckHTMLPrintForm
            // 
            this.CheckHTMLPrintForm.Appearance = System.Windows.Forms.Appearance.Button;
            this.CheckHTMLPrintForm.AutoSize = true;
            this.CheckHTMLPrintForm.Location = new System.Drawing.Point(11, 196);
            this.CheckHTMLPrintForm.Name = "CheckHTMLPrintForm";
            this.CheckHTMLPrintForm.Size = new System.Drawing.Size(62, 23);
            this.CheckHTMLPrintForm.TabIndex = 82;
            this.CheckHTMLPrintForm.Text = "HTML";
            this.CheckHTMLPrintForm.UseVisualStyleBackColor = true;
            this.CheckHTMLPrintForm.CheckedChanged += new System.EventHandler(this.CheckHTMLPrintForm_CheckedChanged);
            // 
            // check30
            // 
            this.check30.AutoSize = true;
            this.check30.Location = new System.Drawing.Point(98, 199);
            this.check30.Name = "check30";
            this.check30.Size = new System.Drawing.Size(82, 17);
            this.check30.TabIndex = 83;
            this.check30.Text = "Addit. Header/F";
            this.check30.UseVisualStyleBackColor = true;
            // 
            // textBoxCompany34
            // 
            this.textBoxCompany34.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany34.Location = new System.Drawing.Point(508, 172);
            this.textBoxCompany34.MaxLength = 32;
            this.textBoxCompany34.Name = "textBoxCompany34";
            this.textBoxCompany34.OldValue = null;
            this.textBoxCompany34.Size = new System.Drawing.Size(176, 20);
            this.textBoxCompany34.TabIndex = 81;
            this.textBoxCompany34.TargetTranslatorTextBox = null;
            this.textBoxCompany34.UseSystemPasswordChar = true;
            this.textBoxCompany34.Value = resources.GetObject("textBoxCompany34.Value");
            // 
            // check31
            // 
            this.check31.AutoSize = true;
            this.check31.Location = new System.Drawing.Point(580, 105);
            this.check31.Name = "check31";
            this.check31.Size = new System.Drawing.Size(81, 17);
            this.check31.TabIndex = 71;
            this.check31.TabStop = false;
            this.check31.Text = "Transliterate";
            this.check31.UseVisualStyleBackColor = true;
            // 
            // textNumeric7
            // 
            this.textNumeric7.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textNumeric7.Location = new System.Drawing.Point(508, 130);
            this.textNumeric7.Name = "textNumeric9";
            this.textNumeric7.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric7.OldValue = null;
            this.textNumeric7.Size = new System.Drawing.Size(176, 20);
            this.textNumeric7.TabIndex = 75;
            this.textNumeric7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric7.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.textNumeric7.Value = resources.GetObject("textNumeric7.Value");
            // 
            // textBoxCompany29
            // 
            this.textBoxCompany29.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany29.Location = new System.Drawing.Point(108, 172);
            this.textBoxCompany29.MaxLength = 128;
            this.textBoxCompany29.Name = "textBoxCompany29";
            this.textBoxCompany29.OldValue = null;
            this.textBoxCompany29.Size = new System.Drawing.Size(225, 20);
            this.textBoxCompany29.TabIndex = 79;
            this.textBoxCompany29.TargetTranslatorTextBox = null;
            this.textBoxCompany29.Value = resources.GetObject("textBoxCompany29.Value");
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(449, 175);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(53, 13);
            this.label44.TabIndex = 17;
            this.label44.Text = "Password";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(9, 175);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(41, 13);
            this.label45.TabIndex = 15;
            this.label45.Text = "User Key †";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(476, 133);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(26, 13);
            this.label46.TabIndex = 11;
            this.label46.Text = "Header #";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(9, 133);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(29, 13);
            this.label47.TabIndex = 9;
            this.label47.Text = "MarkUp †";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.Blue;
            this.label48.Location = new System.Drawing.Point(9, 224);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(27, 13);
            this.label48.TabIndex = 23;
            this.label48.Text = "Text Printing";
            // 
            // label49
            // 
            this.label49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label49.Location = new System.Drawing.Point(11, 232);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(620, 2);
            this.label49.TabIndex = 24;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Blue;
            this.label50.Location = new System.Drawing.Point(9, 106);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(32, 13);
            this.label50.TabIndex = 6;
            this.label50.Text = "cpBank";
            // 
            // label51
            // 
            this.label51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label51.Location = new System.Drawing.Point(11, 114);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(620, 2);
            this.label51.TabIndex = 7;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label52.ForeColor = System.Drawing.Color.Blue;
            this.label52.Location = new System.Drawing.Point(9, 5);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(94, 14);
            this.label52.TabIndex = 0;
            this.label52.Text = "Accounts";
            this.label52.TextDoubleRows = false;
            this.label52.TextStringID = 1985;
            // 
            // label88
            // 
            this.label88.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label88.Location = new System.Drawing.Point(9, 48);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(93, 28);
            this.label88.TabIndex = 2;
            this.label88.Text = "Header";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label88.TextStringID = 2043;
            // 
            // textBoxCompany30
            // 
            this.textBoxCompany30.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany30.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany30.Location = new System.Drawing.Point(108, 52);
            this.textBoxCompany30.MaxLength = 32;
            this.textBoxCompany30.Name = "textBoxCompany30";
            this.textBoxCompany30.OldValue = null;
            this.textBoxCompany30.Size = new System.Drawing.Size(576, 20);
            this.textBoxCompany30.TabIndex = 58;
            this.textBoxCompany30.TargetTranslatorTextBox = null;
            this.textBoxCompany30.Value = resources.GetObject("textBoxCompany30.Value");
            // 
            // label58
            // 
            this.label58.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label58.Location = new System.Drawing.Point(9, 80);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(93, 28);
            this.label58.TabIndex = 4;
            this.label58.Text = "Footer";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label58.TextStringID = 2044;
            // 
            // textBoxCompany31
            // 
            this.textBoxCompany31.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBoxCompany31.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.textBoxCompany31.Location = new System.Drawing.Point(108, 84);
            this.textBoxCompany31.MaxLength = 128;
            this.textBoxCompany31.Name = "textBoxCompany31";
            this.textBoxCompany31.OldValue = null;
            this.textBoxCompany31.Size = new System.Drawing.Size(576, 20);
            this.textBoxCompany31.TabIndex = 60;
            this.textBoxCompany31.TargetTranslatorTextBox = null;
            this.textBoxCompany31.Value = resources.GetObject("textBoxCompany31.Value");
            // 
            // label53
            // 
            this.label53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label53.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.label53.Location = new System.Drawing.Point(11, 13);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(674, 2);
            this.label53.TabIndex = 1;
            // 
            // btnBackBcd
            // 
            this.btnBackBcd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBackBcd.Enabled = false;
            this.btnBackBcd.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.btnBackBcd.Location = new System.Drawing.Point(0, 512);
            this.btnBackBcd.Name = "__btnWebMailBack__";
            this.btnBackBcd.Size = new System.Drawing.Size(27, 23);
            this.btnBackBcd.TabIndex = 18;
            this.btnBackBcd.TabStop = false;
            this.btnBackBcd.Text = " < 1";
            this.btnBackBcd.UseVisualStyleBackColor = true;
            this.btnBackBcd.Click += new System.EventHandler(this.btnBackBcd_Click);
            // 
            // btnForwardBcd
            // 
            this.btnForwardBcd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnForwardBcd.Font = new System.Drawing.Font("DialogFont", 8.25F);
            this.btnForwardBcd.Location = new System.Drawing.Point(670, 512);
            this.btnForwardBcd.Name = "btnForwardWebMail";
            this.btnForwardBcd.Size = new System.Drawing.Size(27, 23);
            this.btnForwardBcd.TabIndex = 19;
            this.btnForwardBcd.TabStop = false;
            this.btnForwardBcd.Text = "2 >";
            this.btnForwardBcd.UseVisualStyleBackColor = true;
            this.btnForwardBcd.Click += new System.EventHandler(this.btnForwardBcd_Click);
            // 
            // FormCompanyEditor
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(697, 568);
            this.Controls.Add(this.btnBackBcd);
            this.Controls.Add(this.btnForwardBcd);
            this.Controls.Add(this.panelСompanBcd);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pictureCompanyLogo);
            this.Controls.Add(this.textBoxCompany20Option);
            this.Controls.Add(this.textBoxCompany20);
            this.Controls.Add(this.textBoxCompany22);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.textBoxCompany04);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.textBoxCompany03);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.textBoxCompany02);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textBoxCompany01);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCompanyEditor";
            this.ShowInTaskbar = false;
            this.Text = "Предприятие";
            this.TextStringID = 602;
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.label20, 0);
            this.Controls.SetChildIndex(this.textBoxCompany01, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.textBoxCompany02, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.textBoxCompany03, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.textBoxCompany04, 0);
            this.Controls.SetChildIndex(this.label19, 0);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.label18, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.textBoxCompany22, 0);
            this.Controls.SetChildIndex(this.textBoxCompany20, 0);
            this.Controls.SetChildIndex(this.textBoxCompany20Option, 0);
            this.Controls.SetChildIndex(this.pictureCompanyLogo, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.panelСompanBcd, 0);
            this.Controls.SetChildIndex(this.btnForwardBcd, 0);
            this.Controls.SetChildIndex(this.btnBackBcd, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.pictureCompanyLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PCLogoBackGroundImage)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.panelСompanBcd.ResumeLayout(false);
            this.panelСompanBcd.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;

        private Controls.BtnControl btnOK;
        private Controls.BtnControl btnCancel;

        private Controls.LabelControl label20;
        private Controls.TextControl textBoxCompany01;
        private Controls.LabelControl label13;
        private Controls.TextControl textBoxCompany02;
        private Controls.LabelControl label14;
        private Controls.TextControl textBoxCompany03;
        private Controls.LabelControl label15;
        private Controls.TextControl textBoxCompany04;
        private Controls.LabelControl label16;
        /// <summary>
        /// Two-character upper-case code loaded from cpCityTower. Its validator rejects any other
        /// trimmed length, and NewChecked does not change its read-only state.
        /// </summary>
        private Controls.TextControl textBoxCompany22;
        private Controls.LabelControl label17;
        private Controls.LabelControl label18;
        /// <summary>
        /// Company code box: upper case, at most four characters, trimmed. It starts read-only and
        /// becomes editable only through NewChecked, and its validator demands exactly four
        /// characters.
        /// </summary>
        private Controls.TextControl textBoxCompany20;
        private Controls.LabelControl label19;
        /// <summary>
        /// Holds cpOpt, with input mask 0000 and initial value 0000. It is read-only until
        /// NewChecked is set to true.
        /// </summary>
        private Controls.TextOption textBoxCompany20Option;
        private Controls.LabelControl label12;
        private System.Windows.Forms.Panel pictureCompanyLogo;
        /// <summary>
        /// Logo picture inside the pictureCompanyLogo panel; clicking it opens the file chooser in
        /// Logo_Click.
        /// </summary>
        private System.Windows.Forms.PictureBox PCLogoBackGroundImage;
        /// <summary>
        /// A Panel despite its name, holding the first page of bank, registration and contact
        /// fields. The arrow buttons swap it with panelСompanBcd.
        /// </summary>
        private System.Windows.Forms.Panel tabControl1;
        private Controls.TextControl textBoxCompany05;
        private Controls.TextControl textBoxCompany06;
        private Controls.TextControl textBoxCompany07;
        private Controls.TextControl textBoxCompany08;
        private Controls.TextControl textBoxCompany09;
        private Controls.TextControl textBoxCompany10;
        private Controls.TextControl textBoxCompany11;
        private Controls.TextControl textBoxCompany13;
        private Controls.TextControl textBoxCompany14;
        private Controls.LabelControl label21;
        private Controls.TextControl textBoxCompany15;
        private Controls.TextControl textBoxCompany16;
        private Controls.LabelControl label22;
        private Controls.TextControl textBoxCompany17;
        private Controls.LabelControl label23;
        private Controls.LabelControl label24;
        private Controls.LabelControl label25;
        private Controls.LabelControl label26;
        private Controls.LabelControl label27;
        private Controls.TextControl textBoxCompany18;
        private Controls.TextControl textBoxCompany19;
        private Controls.LabelControl label28;
        private Controls.LabelControl label29;
        private Controls.LabelControl label30;
        private Controls.TextControl textBoxCompany21;
        private Controls.TextControl textBoxCompany23;
        /// <summary>
        /// Start date box with mask 00.00.0000 in overwrite mode. Its Value must not be
        /// DBNull.Value for OK to proceed.
        /// </summary>
        private Controls.TextDate dateTextControl1;
        private Controls.LabelControl label31;
        private Controls.TextControl textBoxCompany24;
        private Controls.LabelControl label32;
        private Controls.LabelControl label33;
        private Controls.TextControl textBoxCompany25;
        private Controls.LabelControl label34;
        private Controls.TextControl textBoxCompany26;
        private Controls.TextControl textBoxCompany12;
        private Controls.TextControl textBoxCompany27;
        private Controls.LabelControl label35;
        private Controls.LabelControl label36;
        /// <summary>
        /// Second page, hidden at start. It holds the exchange and print fields, both header/footer
        /// control sets and the HTML toggle.
        /// </summary>
        private System.Windows.Forms.Panel panelСompanBcd;
        /// <summary>
        /// Multiline box for the header/footer rich text. It is loaded and saved by separate helper
        /// calls rather than through tblData, and stays hidden until CheckHTMLPrintForm is checked.
        /// </summary>
        private Controls.TextControl text31;
        private System.Windows.Forms.CheckBox check32;
        private Controls.TextControl textBoxCompany40;
        private Controls.TextControl textBoxCompany39;
        private System.Windows.Forms.Label label38;
        private Controls.TextControl textBoxCompany38;
        private Controls.TextControl textBoxCompany36;
        private Controls.TextControl textBoxCompany33;
        private Controls.TextControl textBoxCompany35;
        private System.Windows.Forms.Label label39;
        private Controls.TextControl textBoxCompany32;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.CheckBox check29;
        /// <summary>
        /// Button-style toggle whose CheckedChanged handler swaps text31 with the positional
        /// header/footer fields.
        /// </summary>
        private System.Windows.Forms.CheckBox CheckHTMLPrintForm;
        private System.Windows.Forms.CheckBox check30;
        private Controls.TextControl textBoxCompany34;
        private System.Windows.Forms.CheckBox check31;
        private Controls.TextNumeric textNumeric7;
        private Controls.TextControl textBoxCompany29;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private Controls.LabelControl label52;
        private Controls.LabelControl label88;
        /// <summary>
        /// Header box used when InvoiceTypePrinted is not 3, at most 32 characters. It sits at the
        /// same point (108,52) as textBoxCompany97, and the constructor shows only one of them.
        /// </summary>
        private Controls.TextControl textBoxCompany30;
        private Controls.LabelControl label58;
        /// <summary>
        /// Footer box used when InvoiceTypePrinted is not 3, at most 128 characters. It shares
        /// position (108,84) with textBoxCompany100, which belongs to the other set.
        /// </summary>
        private Controls.TextControl textBoxCompany31;
        private Controls.LabelControl label53;
        /// <summary>
        /// Disabled at start because the first page is the one showing.
        /// </summary>
        private Controls.BtnControl btnBackBcd;
        private Controls.BtnControl btnForwardBcd;
        private Controls.TextControl textBoxCompany100;
        private Controls.TextControl textBoxCompany97;
        /// <summary>
        /// textBoxCompany101 and textBoxCompany102 use the system password character, so their
        /// stored footer values are masked on screen.
        /// </summary>
        private Controls.TextControl textBoxCompany101;
        private Controls.TextControl textBoxCompany102;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label76;
        private Controls.TextControl textBoxCompany28;
        private System.Windows.Forms.Label label37;

        #endregion
    }
}
