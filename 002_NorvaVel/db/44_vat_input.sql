-- NorvaVel database, MariaDB form: the VAT invoices entered on a voucher (CTVAT; FormVATInput
-- through CTVATDataAccess, procedures aspk_CTVAT_*). Menus 391 (HD_BH) and 396 (XTRA) list those of
-- one voucher code; a voucher's Detail VAT lists those of the voucher. Loaded after 42_sales_invoices.
-- Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- One row a VAT invoice, keyed by InvoiceOrder, under its voucher (MasterInvoiceOrder) and the
-- voucher code it was saved under (ActiveTransaction). The columns carry the names FormVATInput's
-- grid and CTVATDataAccess.Save read: Number / Serial / FormNumber / InvoiceTemplate the invoice's
-- number, serial, form number and template, VATObjectName the tax code, ObjectID1 / FullName1 the
-- partner, VATAnaKey1 the address, VATAnaKey2 the description, VATTaxLedger the VAT account,
-- TaxRate the rate, TaxParidLedger the tax amount, TaxDebitLedger / TaxDebitExpLedger the amount in
-- currency and in VND, BatchType the user who entered it.
CREATE TABLE IF NOT EXISTS CTVAT (
    InvoiceOrder       VARCHAR(40)   NOT NULL PRIMARY KEY,
    Subsidiary         VARCHAR(8)    NULL,
    MasterInvoiceOrder VARCHAR(40)   NULL,
    ActiveTransaction  VARCHAR(32)   NULL,
    InvoiceCode        VARCHAR(32)   NULL,
    InvoiceDate        DATETIME      NULL,
    DueDate            DATETIME      NULL,
    JournalPages       VARCHAR(32)   NULL,
    Number             VARCHAR(32)   NULL,
    Serial             VARCHAR(20)   NULL,
    FormNumber         VARCHAR(32)   NULL,
    InvoiceTemplate    VARCHAR(20)   NULL,
    ObjectID1          VARCHAR(32)   NULL,
    FullName1          VARCHAR(254)  NULL,
    DetailCode         VARCHAR(32)   NULL,
    VATObjectName      VARCHAR(32)   NULL,
    VATAnaKey1         VARCHAR(254)  NULL,
    VATAnaKey2         VARCHAR(254)  NULL,
    TaxRate            DECIMAL(9,4)  NULL,
    ObjectID2          VARCHAR(32)   NULL,
    FullName2          VARCHAR(254)  NULL,
    AnaKey3            VARCHAR(32)   NULL,
    AnaKey4            VARCHAR(32)   NULL,
    TaxPaidExpSetup    VARCHAR(32)   NULL,
    VATTaxLedger       VARCHAR(32)   NULL,
    TaxParidLedger     DECIMAL(19,4) NULL,
    TaxDebitLedger     DECIMAL(19,4) NULL,
    TaxDebitExpLedger  DECIMAL(19,4) NULL,
    InvoiceType        VARCHAR(32)   NULL,
    TransactionTypeID  VARCHAR(32)   NULL,
    CreditLedgerID     VARCHAR(32)   NULL,
    CreditLedgerID2    VARCHAR(32)   NULL,
    DebitLedgerID      VARCHAR(32)   NULL,
    CreditLedgerID3    VARCHAR(32)   NULL,
    BatchType          VARCHAR(32)   NULL,
    BatchID            INT           NULL,
    Posted             INT           NOT NULL DEFAULT 0,
    Locked             BOOLEAN       NOT NULL DEFAULT FALSE,
    KEY IX_CTVAT_Master (MasterInvoiceOrder),
    KEY IX_CTVAT_Code (Subsidiary, ActiveTransaction, InvoiceDate)
);

-- An earlier state of a VAT invoice, kept by aspk_InvoiceHistory_Save before a change.
CREATE TABLE IF NOT EXISTS CTVAT_History (
    HistoryID         INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    TransactionTypeID INT           NULL,
    UserName          VARCHAR(32)   NULL,
    SavedAt           DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    InvoiceOrder      VARCHAR(40)   NULL,
    Number            VARCHAR(32)   NULL,
    Serial            VARCHAR(20)   NULL,
    InvoiceDate       DATETIME      NULL,
    VATObjectName     VARCHAR(32)   NULL,
    TaxRate           DECIMAL(9,4)  NULL,
    TaxParidLedger    DECIMAL(19,4) NULL,
    TaxDebitExpLedger DECIMAL(19,4) NULL
);

DELIMITER $$

-- CTVATDataAccess.GetTableByMaster (FormVATInput from a voucher's Detail VAT): the VAT invoices of
-- one voucher.
DROP PROCEDURE IF EXISTS aspk_CTVAT_LoadData $$
CREATE PROCEDURE aspk_CTVAT_LoadData(
    IN MasterInvoiceOrder VARCHAR(40))
BEGIN
    SELECT v.* FROM CTVAT v
     WHERE v.MasterInvoiceOrder = MasterInvoiceOrder
     ORDER BY v.InvoiceDate, v.Number, v.InvoiceOrder;
END $$

-- CTVATDataAccess.GetTableByType (FormVATInput from menus 391 / 396): the company's VAT invoices
-- saved under one voucher code.
DROP PROCEDURE IF EXISTS aspk_CTVAT_LoadData2 $$
CREATE PROCEDURE aspk_CTVAT_LoadData2(
    IN Subsidiary        VARCHAR(8),
    IN ActiveTransaction VARCHAR(32))
BEGIN
    SELECT v.* FROM CTVAT v
     WHERE v.Subsidiary = Subsidiary AND v.ActiveTransaction = ActiveTransaction
     ORDER BY v.InvoiceDate, v.Number, v.InvoiceOrder;
END $$

-- CTVATDataAccess.GetDataRow: one VAT invoice.
DROP PROCEDURE IF EXISTS aspk_CTVAT_Info $$
CREATE PROCEDURE aspk_CTVAT_Info(
    IN InvoiceOrder VARCHAR(40))
BEGIN
    SELECT v.* FROM CTVAT v WHERE v.InvoiceOrder = InvoiceOrder;
END $$

-- CTVATDataAccess.NumberExisted: Existed = 1 when another VAT invoice of the company has the same
-- number, serial, form number, tax code, side (No_Co) and rate; a changed row (CheckNewRow 0) is not
-- compared with itself.
DROP PROCEDURE IF EXISTS aspk_CTVAT_Exist $$
CREATE PROCEDURE aspk_CTVAT_Exist(
    IN  Subsidiary   VARCHAR(8),
    IN  CheckNewRow  BOOLEAN,
    IN  InvoiceOrder VARCHAR(40),
    IN  No_Co        VARCHAR(254),
    IN  Ma_DtGTGT    VARCHAR(32),
    IN  So_Ct0       VARCHAR(32),
    IN  So_Seri0     VARCHAR(20),
    IN  Mau_So0      VARCHAR(32),
    IN  Thue_GTGT    DECIMAL(9,4),
    OUT Existed      BOOLEAN)
BEGIN
    SET Existed = EXISTS (SELECT 1 FROM CTVAT v
                           WHERE v.Subsidiary = Subsidiary
                             AND (CheckNewRow OR v.InvoiceOrder <> InvoiceOrder)
                             AND v.Number <=> So_Ct0 AND v.Serial <=> So_Seri0 AND v.FormNumber <=> Mau_So0
                             AND v.VATObjectName <=> Ma_DtGTGT AND v.FullName2 <=> No_Co
                             AND v.TaxRate <=> Thue_GTGT);
END $$

-- CTVATDataAccess.So_Seri_Get (FormVATInput from a voucher): the serial, form number and template of
-- the company's latest VAT invoice of the invoice code on or before the date (NULL when none).
DROP PROCEDURE IF EXISTS aspk_Invoice_So_Seri $$
CREATE PROCEDURE aspk_Invoice_So_Seri(
    IN  Subsidiary         VARCHAR(8),
    IN  InvoiceCode        VARCHAR(32),
    IN  Ngay_Ct            DATETIME,
    IN  MasterInvoiceOrder VARCHAR(40),
    OUT So_Seri0           VARCHAR(20),
    OUT Mau_So0            VARCHAR(32),
    OUT Ma_Hd0             VARCHAR(20))
BEGIN
    SELECT v.Serial, v.FormNumber, v.InvoiceTemplate INTO So_Seri0, Mau_So0, Ma_Hd0
      FROM CTVAT v
     WHERE v.Subsidiary = Subsidiary AND v.InvoiceCode = InvoiceCode
       AND (Ngay_Ct IS NULL OR v.InvoiceDate <= Ngay_Ct)
     ORDER BY v.InvoiceDate DESC, v.Number DESC
     LIMIT 1;
END $$

-- CTVATDataAccess.Save, a changed VAT invoice (inside Save's transaction): keeps it as it was.
DROP PROCEDURE IF EXISTS aspk_InvoiceHistory_Save $$
CREATE PROCEDURE aspk_InvoiceHistory_Save(
    IN TransactionTypeID INT,
    IN UserName          VARCHAR(32),
    IN InvoiceOrder      VARCHAR(40))
BEGIN
    INSERT INTO CTVAT_History (TransactionTypeID, UserName, InvoiceOrder, Number, Serial, InvoiceDate,
                               VATObjectName, TaxRate, TaxParidLedger, TaxDebitExpLedger)
        SELECT TransactionTypeID, UserName, v.InvoiceOrder, v.Number, v.Serial, v.InvoiceDate,
               v.VATObjectName, v.TaxRate, v.TaxParidLedger, v.TaxDebitExpLedger
          FROM CTVAT v WHERE v.InvoiceOrder = InvoiceOrder;
END $$

-- CTVATDataAccess.Save: adds a VAT invoice (a new key when the row has none) or changes it. BatchID
-- and Lock (the posted state) come back as stored; TaxPaidExp = 1 saved, 0 the invoice is locked.
DROP PROCEDURE IF EXISTS aspk_CTVAT_Save $$
CREATE PROCEDURE aspk_CTVAT_Save(
    IN    InvoiceOrder       VARCHAR(40),
    IN    Subsidiary         VARCHAR(8),
    IN    MasterInvoiceOrder VARCHAR(40),
    IN    InvoiceCode        VARCHAR(32),
    IN    Ngay_Ct            DATETIME,
    IN    DueDate            DATETIME,
    IN    JournalPages       VARCHAR(32),
    IN    So_Ct0             VARCHAR(32),
    IN    So_Seri0           VARCHAR(20),
    IN    Mau_So0            VARCHAR(32),
    IN    Ma_Hd0             VARCHAR(20),
    IN    ObjectID1          VARCHAR(32),
    IN    FullName1          VARCHAR(254),
    IN    DetailCode         VARCHAR(32),
    IN    Ma_DtGTGT          VARCHAR(32),
    IN    VATAnaKey1         VARCHAR(254),
    IN    VATAnaKey2         VARCHAR(254),
    IN    Thue_GTGT          DECIMAL(9,4),
    IN    ObjectID2          VARCHAR(32),
    IN    No_Co              VARCHAR(254),
    IN    AnaKey3            VARCHAR(32),
    IN    AnaKey4            VARCHAR(32),
    IN    TaxPaidExpSetup    VARCHAR(32),
    IN    VATTaxLedger       VARCHAR(32),
    IN    TaxParidLedger     DECIMAL(19,4),
    IN    TaxDebitLedger     DECIMAL(19,4),
    IN    TaxDebitExpLedger  DECIMAL(19,4),
    IN    InvoiceType        VARCHAR(32),
    IN    TransactionTypeID  VARCHAR(32),
    IN    CreditLedgerID     VARCHAR(32),
    IN    CreditLedgerID2    VARCHAR(32),
    IN    DebitLedgerID      VARCHAR(32),
    IN    CreditLedgerID3    VARCHAR(32),
    IN    ActiveTransaction  VARCHAR(32),
    IN    UserName           VARCHAR(32),
    INOUT BatchID            INT,
    INOUT `Lock`             BOOLEAN,
    OUT   TaxPaidExp         INT)
BEGIN
    DECLARE lk_Key VARCHAR(40) DEFAULT COALESCE(NULLIF(InvoiceOrder, ''), UUID());
    IF EXISTS (SELECT 1 FROM CTVAT v WHERE v.InvoiceOrder = lk_Key AND v.Locked) THEN
        SET TaxPaidExp = 0;
    ELSE
        INSERT INTO CTVAT (InvoiceOrder, Subsidiary, MasterInvoiceOrder, ActiveTransaction, InvoiceCode,
                InvoiceDate, DueDate, JournalPages, Number, Serial, FormNumber, InvoiceTemplate, ObjectID1,
                FullName1, DetailCode, VATObjectName, VATAnaKey1, VATAnaKey2, TaxRate, ObjectID2, FullName2,
                AnaKey3, AnaKey4, TaxPaidExpSetup, VATTaxLedger, TaxParidLedger, TaxDebitLedger,
                TaxDebitExpLedger, InvoiceType, TransactionTypeID, CreditLedgerID, CreditLedgerID2,
                DebitLedgerID, CreditLedgerID3, BatchType, BatchID, Posted)
            VALUES (lk_Key, Subsidiary, MasterInvoiceOrder, ActiveTransaction, InvoiceCode,
                Ngay_Ct, DueDate, JournalPages, So_Ct0, So_Seri0, Mau_So0, Ma_Hd0, ObjectID1,
                FullName1, DetailCode, Ma_DtGTGT, VATAnaKey1, VATAnaKey2, Thue_GTGT, ObjectID2, No_Co,
                AnaKey3, AnaKey4, TaxPaidExpSetup, VATTaxLedger, TaxParidLedger, TaxDebitLedger,
                TaxDebitExpLedger, InvoiceType, TransactionTypeID, CreditLedgerID, CreditLedgerID2,
                DebitLedgerID, CreditLedgerID3, UserName, BatchID, COALESCE(`Lock`, 0))
        ON DUPLICATE KEY UPDATE
                Subsidiary = VALUES(Subsidiary), MasterInvoiceOrder = VALUES(MasterInvoiceOrder),
                ActiveTransaction = VALUES(ActiveTransaction), InvoiceCode = VALUES(InvoiceCode),
                InvoiceDate = VALUES(InvoiceDate), DueDate = VALUES(DueDate), JournalPages = VALUES(JournalPages),
                Number = VALUES(Number), Serial = VALUES(Serial), FormNumber = VALUES(FormNumber),
                InvoiceTemplate = VALUES(InvoiceTemplate), ObjectID1 = VALUES(ObjectID1),
                FullName1 = VALUES(FullName1), DetailCode = VALUES(DetailCode),
                VATObjectName = VALUES(VATObjectName), VATAnaKey1 = VALUES(VATAnaKey1),
                VATAnaKey2 = VALUES(VATAnaKey2), TaxRate = VALUES(TaxRate), ObjectID2 = VALUES(ObjectID2),
                FullName2 = VALUES(FullName2), AnaKey3 = VALUES(AnaKey3), AnaKey4 = VALUES(AnaKey4),
                TaxPaidExpSetup = VALUES(TaxPaidExpSetup), VATTaxLedger = VALUES(VATTaxLedger),
                TaxParidLedger = VALUES(TaxParidLedger), TaxDebitLedger = VALUES(TaxDebitLedger),
                TaxDebitExpLedger = VALUES(TaxDebitExpLedger), InvoiceType = VALUES(InvoiceType),
                TransactionTypeID = VALUES(TransactionTypeID), CreditLedgerID = VALUES(CreditLedgerID),
                CreditLedgerID2 = VALUES(CreditLedgerID2), DebitLedgerID = VALUES(DebitLedgerID),
                CreditLedgerID3 = VALUES(CreditLedgerID3), BatchType = VALUES(BatchType),
                BatchID = VALUES(BatchID), Posted = VALUES(Posted);
        SET TaxPaidExp = 1;
    END IF;
    SELECT v.BatchID, v.Posted <> 0 INTO BatchID, `Lock` FROM CTVAT v WHERE v.InvoiceOrder = lk_Key;
END $$

-- CTVATDataAccess.Delete: one VAT invoice; RETURN 1 done, 0 it is locked.
DROP PROCEDURE IF EXISTS aspk_CTVAT_Delete $$
CREATE PROCEDURE aspk_CTVAT_Delete(
    IN InvoiceOrder VARCHAR(40),
    IN UserName     VARCHAR(32))
BEGIN
    IF EXISTS (SELECT 1 FROM CTVAT v WHERE v.InvoiceOrder = InvoiceOrder AND v.Locked) THEN
        SET @return_value = 0;   -- RETURN 0: locked
    ELSE
        DELETE v FROM CTVAT v WHERE v.InvoiceOrder = InvoiceOrder;
        SET @return_value = 1;   -- RETURN 1: done
    END IF;
END $$

-- CTVATDataAccess.CheckInvoiceStatus: Existed = how many VAT invoices the voucher has.
DROP PROCEDURE IF EXISTS aspk_CTVAT_Status $$
CREATE PROCEDURE aspk_CTVAT_Status(
    IN  Subsidiary         VARCHAR(8),
    IN  UserName           VARCHAR(32),
    IN  MasterInvoiceOrder VARCHAR(40),
    OUT Existed            INT)
BEGIN
    SELECT COUNT(*) INTO Existed FROM CTVAT v WHERE v.MasterInvoiceOrder = MasterInvoiceOrder;
END $$

-- CTVATDataAccess.CheckInvoiceLock: Existed = 1 when a VAT invoice of the voucher is locked, else 0.
DROP PROCEDURE IF EXISTS aspk_Invoice_Lock $$
CREATE PROCEDURE aspk_Invoice_Lock(
    IN  Subsidiary         VARCHAR(8),
    IN  UserName           VARCHAR(32),
    IN  MasterInvoiceOrder VARCHAR(40),
    OUT Existed            INT)
BEGIN
    SET Existed = EXISTS (SELECT 1 FROM CTVAT v WHERE v.MasterInvoiceOrder = MasterInvoiceOrder AND v.Locked);
END $$

-- CTVATDataAccess.Lock: locks (Lock 1) or unlocks the VAT invoices of a voucher.
DROP PROCEDURE IF EXISTS aspk_CTVAT_Lock $$
CREATE PROCEDURE aspk_CTVAT_Lock(
    IN UserName           VARCHAR(32),
    IN MasterInvoiceOrder VARCHAR(40),
    IN `Lock`             BOOLEAN)
BEGIN
    UPDATE CTVAT v SET v.Locked = COALESCE(`Lock`, FALSE) WHERE v.MasterInvoiceOrder = MasterInvoiceOrder;
END $$

-- EZInvoiceLibDataAccess.CtVAT_Status_Get (the colour and state of a voucher's Detail VAT button,
-- FormVATInput after a save or delete): pi_BKK_Ghi_Tang = 1 when the voucher has VAT invoices, else 0.
DROP PROCEDURE IF EXISTS ubsp_VAT_ExcludingInvoice_InvoiceStatus $$
CREATE PROCEDURE ubsp_VAT_ExcludingInvoice_InvoiceStatus(
    IN  ps_Ma_Nvu       VARCHAR(32),
    IN  ps_MasterKey    VARCHAR(40),
    OUT pi_BKK_Ghi_Tang INT)
BEGIN
    SET pi_BKK_Ghi_Tang = EXISTS (SELECT 1 FROM CTVAT v WHERE v.MasterInvoiceOrder = ps_MasterKey);
END $$

DELIMITER ;

-- The VAT invoices of the seeded sales invoices (HD_BH, 42_sales_invoices) and one input VAT invoice
-- from a supplier (XTRA).
INSERT IGNORE INTO CTVAT (InvoiceOrder, Subsidiary, MasterInvoiceOrder, ActiveTransaction, InvoiceCode, InvoiceDate,
        Number, Serial, FormNumber, InvoiceTemplate, ObjectID1, FullName1, VATObjectName, VATAnaKey1, VATAnaKey2,
        TaxRate, VATTaxLedger, TaxParidLedger, TaxDebitLedger, TaxDebitExpLedger, InvoiceType, BatchType, Posted) VALUES
    ('VAT-HDBH-0001', 'C001', 'BH-HDBH-0001', 'HD_BH', 'HD_BH', '2026-01-06', '0000001', 'AA/26E', '01GTKT0/001', 'HD01',
     'KH001', 'Công ty An Phú',    '0100000001', '12 Lê Lợi, Hà Nội',       'Bán đèn LED', 10, '33311', 100000, 1000000, 1000000, '1', 'ADMIN', 1),
    ('VAT-HDBH-0002', 'C001', 'BH-HDBH-0002', 'HD_BH', 'HD_BH', '2026-01-15', '0000002', 'AA/26E', '01GTKT0/001', 'HD01',
     'KH002', 'Công ty Bình Minh', '0300000002', '45 Hai Bà Trưng, TP HCM', 'Bán ổ cắm',    10, '33311',  30000,  300000,  300000, '1', 'ADMIN', 0),
    ('VAT-XTRA-0001', 'C001', 'KT-PT-0002',   'XTRA',  'XTRA',  '2026-01-12', '0004521', 'CT/26E', '01GTKT0/002', 'HD02',
     'NCC001', 'Công ty Cát Tường', '0100000003', 'Hà Nội',                 'Mua văn phòng phẩm', 10, '1331', 50000, 500000, 500000, '1', 'ADMIN', 0);
