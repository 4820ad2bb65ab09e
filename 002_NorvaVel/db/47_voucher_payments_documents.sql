-- NorvaVel database, MariaDB form: what a voucher lister offers beside its own vouchers, through
-- EZInvoiceLibDataAccess: the invoices a cash or bank voucher pays (FormPaymentDetail), the
-- exchange-rate differences of a foreign-currency account (FormExchangeRate), the documents
-- attached to a voucher (FormInvoiceDocuments) and the bank details printed on it. Loaded after
-- 40-46. Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- Which invoice a voucher line pays and how much: DOrder the paying voucher, Ma_Hd its line,
-- InvoiceOrder the sales invoice paid.
CREATE TABLE IF NOT EXISTS GaranteeDeposit (
    Id            BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    DOrder        VARCHAR(40)    NOT NULL,
    InvoiceOrder  VARCHAR(40)    NOT NULL,
    Ma_Bp         VARCHAR(32)    NULL,
    Ma_Hd         VARCHAR(40)    NULL,
    Ma_Dt         VARCHAR(32)    NULL,
    No_Co         VARCHAR(1)     NULL,
    Tk            VARCHAR(32)    NULL,
    Ma_Tte        VARCHAR(8)     NULL,
    Tien_Nt       DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Han_Tt0       DATETIME       NULL,
    Han_Tt1       DATETIME       NULL,
    KEY IX_GaranteeDeposit_DOrder (DOrder),
    KEY IX_GaranteeDeposit_Invoice (InvoiceOrder)
);

-- The exchange-rate differences stored for a date, account and currency, one row a line revalued.
CREATE TABLE IF NOT EXISTS CurrencyDifference (
    Id             BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Subsidiary     VARCHAR(8)     NULL,
    Ngay_Ct        DATETIME       NOT NULL,
    Tk             VARCHAR(32)    NOT NULL,
    Ma_Tte         VARCHAR(8)     NOT NULL,
    MasterKey      VARCHAR(40)    NULL,
    Ma_Bp          VARCHAR(32)    NULL,
    Ma_Hd          VARCHAR(32)    NULL,
    Ma_Dt          VARCHAR(32)    NULL,
    Ngay_Nt        DATETIME       NULL,
    Ty_Gia_Nt      DECIMAL(19,4)  NULL,
    Ty_Gia_Htoan   DECIMAL(19,4)  NULL,
    So_Hd          VARCHAR(32)    NULL,
    No_Co          VARCHAR(1)     NULL,
    Tien_Nt        DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Chenh_Lech     DECIMAL(19,4)  NOT NULL DEFAULT 0,
    Han_Tt         DATETIME       NULL,
    KEY IX_CurrencyDifference (Ngay_Ct, Tk, Ma_Tte)
);

-- The bank details printed on a voucher: A the company's side, B the partner's.
CREATE TABLE IF NOT EXISTS Inv_Bank_Account (
    MasterKey     VARCHAR(40)   NOT NULL PRIMARY KEY,
    Ten_Dvi_A     VARCHAR(254)  NULL, Dia_Chi_A VARCHAR(254) NULL, Tk_NH_A VARCHAR(64) NULL,
    Ten_NH_A      VARCHAR(254)  NULL, Chi_Nhanh_A VARCHAR(254) NULL, Ten_TP_A VARCHAR(128) NULL,
    Ten_Dvi_B     VARCHAR(254)  NULL, Dia_Chi_B VARCHAR(254) NULL, Tk_NH_B VARCHAR(64) NULL,
    Ten_NH_B      VARCHAR(254)  NULL, Chi_Nhanh_B VARCHAR(254) NULL, Ten_TP_B VARCHAR(128) NULL,
    So_CMND_B     VARCHAR(32)   NULL, Ngay_Cap_B DATETIME NULL, Noi_Cap_B VARCHAR(128) NULL,
    Dien_Thoai_B  VARCHAR(32)   NULL
);

DELIMITER $$

-- EZInvoiceLibDataAccess.GetPaymentMasterTable (FormPaymentDetail): the partner lines of the voucher
-- (a partner on the line or the voucher, a receivable or payable account), one row each, under
-- FormPaymentDetail's names: MasterInvoiceOrder / pi_DetailID (line number), FundingOrderNumber
-- (voucher number), FundingOrderLineNumber (the line's key), ContractNo (partner), ContractID
-- (side), TaskID / Account (account), TaskNo / DefaultCurrencyCode (currency), Description,
-- InvoiceAmount (the line's amount), PaidAmount (what it pays already); and the ps_* / pd_*
-- names EZInvoiceLibDataAccess.Save reads. (Through a typed table: the form unboxes int and bool.)
DROP PROCEDURE IF EXISTS ubsp_Inv_GaranteeDepositMaster_Get $$
CREATE PROCEDURE ubsp_Inv_GaranteeDepositMaster_Get(IN ps_MasterKey VARCHAR(40))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_payment_lines;
    CREATE TEMPORARY TABLE tmp_payment_lines (MasterInvoiceOrder INT, pi_DetailID INT, LineNumber INT,
        IsNotLine BOOLEAN, IsCheck BOOLEAN, IsChecked BOOLEAN)
    SELECT ROW_NUMBER() OVER (ORDER BY d.Stt_Nv) AS MasterInvoiceOrder,
           ROW_NUMBER() OVER (ORDER BY d.Stt_Nv) AS pi_DetailID,
           ROW_NUMBER() OVER (ORDER BY d.Stt_Nv) AS LineNumber,
           FALSE AS IsNotLine, FALSE AS IsCheck, FALSE AS IsChecked,
           e.So_Ct AS FundingOrderNumber, d.IDetailOrder AS FundingOrderLineNumber,
           COALESCE(NULLIF(d.Ma_Dt, ''), e.Ma_Dt) AS ContractNo, d.No_Co AS ContractID,
           d.Tk AS TaskID, d.Ma_Tte AS TaskNo, d.Tk AS Account, d.Dien_Giai AS Description,
           d.Ma_Tte AS DefaultCurrencyCode, d.Ti_Gia AS DefaultExchangeRate,
           d.Tien_NT AS InvoiceAmount,
           COALESCE((SELECT SUM(g.Tien_Nt) FROM GaranteeDeposit g WHERE g.DOrder = e.InvoiceOrder AND g.Ma_Hd = d.IDetailOrder), 0) AS PaidAmount,
           CAST(0 AS DECIMAL(19,4)) AS Tax, CAST(0 AS DECIMAL(19,4)) AS TaxAmount,
           e.InvoiceOrder AS ps_MasterKey, d.Ma_Bp AS ps_Ma_Bp, d.IDetailOrder AS ps_Ma_Hd,
           COALESCE(NULLIF(d.Ma_Dt, ''), e.Ma_Dt) AS ps_Ma_Dt, d.No_Co AS ps_No_Co, d.Tk AS ps_Tk,
           d.Ma_Tte AS ps_Ma_Tte, CAST(NULL AS DATETIME) AS pd_Han_Tt, e.Ngay_Ct AS pd_Ngay_Ct
      FROM ETransaction e JOIN ETransaction_Detail d ON d.InvoiceOrder = e.InvoiceOrder
     WHERE e.InvoiceOrder = ps_MasterKey AND COALESCE(NULLIF(d.Ma_Dt, ''), e.Ma_Dt) <> ''
       AND (d.Tk LIKE '13%' OR d.Tk LIKE '33%');
    SELECT * FROM tmp_payment_lines ORDER BY MasterInvoiceOrder;
    DROP TEMPORARY TABLE tmp_payment_lines;
END $$

-- EZInvoiceLibDataAccess.GetPaymentDetailTable (FormPaymentDetail, a line of the voucher): the
-- partner's sales invoices on that account dated up to the voucher, under FormPaymentDetail's
-- names: ContractSequenceNumber / LineNumber, FundingOrderNumber (invoice number), Account,
-- Description, CurrencyCode, ExchangeRate, InvoiceAmount (the invoice's total), OriginalAmount
-- (what was still open before this line), PaidAmount (what this line pays), ContractAmount
-- (open after it), IsCheck / IsChecked; ps_MasterKey (invoice key) and pd_Han_Tt for the save.
-- The form sends the master row's FundingOrderNumber, FundingOrderLineNumber, ContractNo,
-- ContractID, TaskID, TaskNo, Description and Account as @ps_Ma_Bp ... @pd_Ngay_Ct: the line key
-- comes as @ps_Ma_Hd, the partner as @ps_Ma_Dt, the account as @ps_Tk; the rest select nothing.
DROP PROCEDURE IF EXISTS ubsp_Inv_GaranteeDepositDetail_Get $$
CREATE PROCEDURE ubsp_Inv_GaranteeDepositDetail_Get(
    IN ps_Subsidiary VARCHAR(8),
    IN ps_MasterKey  VARCHAR(40),
    IN ps_Ma_Bp      VARCHAR(64),
    IN ps_Ma_Hd      VARCHAR(40),
    IN ps_Ma_Dt      VARCHAR(32),
    IN ps_No_Co      VARCHAR(8),
    IN ps_Tk         VARCHAR(32),
    IN ps_Ma_Tte     VARCHAR(8),
    IN pd_Han_Tt     VARCHAR(254),
    IN pd_Ngay_Ct    VARCHAR(254))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_payment_invoices;
    CREATE TEMPORARY TABLE tmp_payment_invoices (MasterInvoiceOrder INT, pi_DetailID INT, ContractSequenceNumber INT,
        LineNumber INT, IsCheck BOOLEAN, IsChecked BOOLEAN)
    SELECT 0 AS MasterInvoiceOrder, 0 AS pi_DetailID,
           ROW_NUMBER() OVER (ORDER BY b.Ngay_Ct, b.So_Ct) AS ContractSequenceNumber,
           ROW_NUMBER() OVER (ORDER BY b.Ngay_Ct, b.So_Ct) AS LineNumber,
           b.So_Ct AS FundingOrderNumber, b.Tk_No AS Account, b.Dien_Giai AS Description,
           b.Ma_Tte AS CurrencyCode, b.Ty_Gia AS ExchangeRate, b.Tong_Tien AS InvoiceAmount,
           b.Tong_Tien - COALESCE(o.Paid, 0) AS OriginalAmount,
           COALESCE(m.Paid, 0) AS PaidAmount,
           b.Tong_Tien - COALESCE(o.Paid, 0) - COALESCE(m.Paid, 0) AS ContractAmount,
           CAST(0 AS DECIMAL(19,4)) AS TaxBase, CAST(0 AS DECIMAL(19,4)) AS TaxAmount,
           (m.Paid IS NOT NULL) AS IsCheck, (m.Paid IS NOT NULL) AS IsChecked,
           b.InvoiceOrder AS ps_MasterKey, b.Ngay_HD AS pd_Han_Tt, COALESCE(m.Paid, 0) AS pi_Tien_Nt
      FROM CTBH b
      JOIN ETransaction e ON e.InvoiceOrder = ps_MasterKey
      LEFT JOIN (SELECT InvoiceOrder, SUM(Tien_Nt) AS Paid FROM GaranteeDeposit
                  WHERE NOT (DOrder = ps_MasterKey AND Ma_Hd = ps_Ma_Hd) GROUP BY InvoiceOrder) o
             ON o.InvoiceOrder = b.InvoiceOrder
      LEFT JOIN (SELECT InvoiceOrder, SUM(Tien_Nt) AS Paid FROM GaranteeDeposit
                  WHERE DOrder = ps_MasterKey AND Ma_Hd = ps_Ma_Hd GROUP BY InvoiceOrder) m
             ON m.InvoiceOrder = b.InvoiceOrder
     WHERE b.Ma_Dt = ps_Ma_Dt AND b.Tk_No = ps_Tk AND b.Ngay_Ct <= e.Ngay_Ct
       AND (NULLIF(ps_Subsidiary, '') IS NULL OR COALESCE(b.Subsidiary, ps_Subsidiary) = ps_Subsidiary)
       AND (m.Paid IS NOT NULL OR b.Tong_Tien - COALESCE(o.Paid, 0) > 0);
    SELECT * FROM tmp_payment_invoices ORDER BY LineNumber;
    DROP TEMPORARY TABLE tmp_payment_invoices;
END $$

-- EZInvoiceLibDataAccess.DeletePayment (Save, a line of the voucher): drops what the line paid.
DROP PROCEDURE IF EXISTS ubsp_Inv_GaranteeDeposit_Delete $$
CREATE PROCEDURE ubsp_Inv_GaranteeDeposit_Delete(
    IN ps_MasterKey VARCHAR(40), IN ps_Ma_Bp VARCHAR(32), IN ps_Ma_Hd VARCHAR(40), IN ps_Ma_Dt VARCHAR(32),
    IN ps_No_Co VARCHAR(1), IN ps_Tk VARCHAR(32), IN ps_Ma_Tte VARCHAR(8), IN pd_Han_Tt DATETIME)
BEGIN
    DELETE FROM GaranteeDeposit WHERE DOrder = ps_MasterKey AND Ma_Hd <=> ps_Ma_Hd;
    SET @return_value = 1;
END $$

-- EZInvoiceLibDataAccess.SavePayment (Save, an invoice given an amount): @ps_DOrder's line
-- @ps_Ma_Hd pays @pi_Tien_Nt of invoice @ps_InvoiceOrder.
DROP PROCEDURE IF EXISTS ubsp_Inv_GaranteeDeposit_Save $$
CREATE PROCEDURE ubsp_Inv_GaranteeDeposit_Save(
    IN ps_InvoiceOrder VARCHAR(40), IN ps_Ma_Bp VARCHAR(32), IN ps_Ma_Hd VARCHAR(40), IN ps_Ma_Dt VARCHAR(32),
    IN ps_No_Co VARCHAR(1), IN ps_Tk VARCHAR(32), IN ps_Ma_Tte VARCHAR(8), IN pi_Tien_Nt DECIMAL(19,4),
    IN pd_Han_Tt0 DATETIME, IN pd_Han_Tt1 DATETIME, IN ps_DOrder VARCHAR(40))
BEGIN
    INSERT INTO GaranteeDeposit (DOrder, InvoiceOrder, Ma_Bp, Ma_Hd, Ma_Dt, No_Co, Tk, Ma_Tte, Tien_Nt, Han_Tt0, Han_Tt1)
    VALUES (ps_DOrder, ps_InvoiceOrder, ps_Ma_Bp, ps_Ma_Hd, ps_Ma_Dt, ps_No_Co, ps_Tk, ps_Ma_Tte, pi_Tien_Nt, pd_Han_Tt0, pd_Han_Tt1);
    SET @return_value = 1;
END $$

-- EZInvoiceLibDataAccess.InvoiceStatus (FormPaymentDetail, before showing and before saving):
-- 9 the voucher is not there, 8 it is locked, 7 it is cancelled, 0 free. One procedure a
-- transaction type; cash, bank and stock vouchers alike are read from their tables.
DROP PROCEDURE IF EXISTS ubsp_Inv_GetStatus_CashIn $$
CREATE PROCEDURE ubsp_Inv_GetStatus_CashIn(
    IN ps_Subsidiary VARCHAR(8), IN ps_UserName VARCHAR(32), IN ps_MasterKey VARCHAR(40), OUT pi_Status INT)
BEGIN
    SET pi_Status = 9;
    SELECT CASE WHEN Locked THEN 8 WHEN Posted = 2 THEN 7 ELSE 0 END INTO pi_Status
      FROM ETransaction WHERE InvoiceOrder = ps_MasterKey;
    IF pi_Status = 9 THEN
        SELECT CASE WHEN Locked THEN 8 WHEN Posted = 2 THEN 7 ELSE 0 END INTO pi_Status
          FROM CTBH WHERE InvoiceOrder = ps_MasterKey;
    END IF;
END $$

DROP PROCEDURE IF EXISTS ubsp_Inv_GetStatus_BankIn $$
CREATE PROCEDURE ubsp_Inv_GetStatus_BankIn(
    IN ps_Subsidiary VARCHAR(8), IN ps_UserName VARCHAR(32), IN ps_MasterKey VARCHAR(40), OUT pi_Status INT)
BEGIN
    CALL ubsp_Inv_GetStatus_CashIn(ps_Subsidiary, ps_UserName, ps_MasterKey, pi_Status);
END $$

DROP PROCEDURE IF EXISTS ubsp_Inv_GetStatus_SA_CNCancel $$
CREATE PROCEDURE ubsp_Inv_GetStatus_SA_CNCancel(
    IN ps_Subsidiary VARCHAR(8), IN ps_UserName VARCHAR(32), IN ps_MasterKey VARCHAR(40), OUT pi_Status INT)
BEGIN
    CALL ubsp_Inv_GetStatus_CashIn(ps_Subsidiary, ps_UserName, ps_MasterKey, pi_Status);
END $$

DROP PROCEDURE IF EXISTS ubsp_Inv_GetStatus_GNOPA $$
CREATE PROCEDURE ubsp_Inv_GetStatus_GNOPA(
    IN ps_Subsidiary VARCHAR(8), IN ps_UserName VARCHAR(32), IN ps_MasterKey VARCHAR(40), OUT pi_Status INT)
BEGIN
    SET pi_Status = 9;
    SELECT CASE WHEN `Lock` THEN 8 ELSE 0 END INTO pi_Status FROM ct_nx WHERE Stt_Rec = ps_MasterKey;
    IF pi_Status = 9 THEN
        CALL ubsp_Inv_GetStatus_CashIn(ps_Subsidiary, ps_UserName, ps_MasterKey, pi_Status);
    END IF;
END $$

-- EZInvoiceLibDataAccess.Save with the company's exchange-rate method 2 (FormPaymentDetail): the
-- voucher's amount in the local currency again from what its lines pay, at the rate of the
-- invoices paid (the cost side of a foreign-currency receipt). The local-currency vouchers
-- keep their amounts.
DROP PROCEDURE IF EXISTS ubsp_Inv_CashInCalculateCostOfGoodSold $$
CREATE PROCEDURE ubsp_Inv_CashInCalculateCostOfGoodSold(
    IN pb_Added BOOLEAN, IN ps_MasterKey VARCHAR(40), IN result BIGINT)
BEGIN
    UPDATE ETransaction_Detail d
       JOIN (SELECT g.Ma_Hd, SUM(g.Tien_Nt * COALESCE(b.Ty_Gia, 1)) AS Local_Amount, SUM(g.Tien_Nt) AS Paid
               FROM GaranteeDeposit g JOIN CTBH b ON b.InvoiceOrder = g.InvoiceOrder
              WHERE g.DOrder = ps_MasterKey GROUP BY g.Ma_Hd) p ON p.Ma_Hd = d.IDetailOrder
       SET d.Tien_Ps = p.Local_Amount + (d.Tien_NT - p.Paid) * d.Ti_Gia
     WHERE d.InvoiceOrder = ps_MasterKey AND d.Ma_Tte <> 'VND';
    SET @return_value = 1;
END $$

DROP PROCEDURE IF EXISTS ubsp_Inv_BankInCalculateCostOfGoodSold $$
CREATE PROCEDURE ubsp_Inv_BankInCalculateCostOfGoodSold(
    IN pb_Added BOOLEAN, IN ps_MasterKey VARCHAR(40), IN result BIGINT)
BEGIN
    CALL ubsp_Inv_CashInCalculateCostOfGoodSold(pb_Added, ps_MasterKey, result);
END $$

DROP PROCEDURE IF EXISTS ubsp_Inv_GNOPACalculateCostOfGoodSold $$
CREATE PROCEDURE ubsp_Inv_GNOPACalculateCostOfGoodSold(
    IN pb_Added BOOLEAN, IN ps_MasterKey VARCHAR(40), IN result BIGINT)
BEGIN
    CALL ubsp_Inv_CashInCalculateCostOfGoodSold(pb_Added, ps_MasterKey, result);
END $$

-- EZInvoiceLibDataAccess.SoCaiCL_Get (FormExchangeRate): with @pb_Calculated, the voucher lines on
-- account @ps_Tk in currency @ps_Ma_Tte of vouchers dated up to @pd_Ngay_Ct, revalued at the typed rate
-- (@pn_ExchangeRate; the book rate @pn_Ty_Gia_Ht when none is typed): pn_Chenh_Lech is the change
-- of the local amount, positive for a debit line that gains; without it, the differences stored
-- for that date. The columns are the ones SoCaiCL_Save reads.
DROP PROCEDURE IF EXISTS ubsp_CurrencyDifferenceList $$
CREATE PROCEDURE ubsp_CurrencyDifferenceList(
    IN pb_Calculated   BOOLEAN,
    IN ps_Subsidiary   VARCHAR(8),
    IN pd_Ngay_Ct      DATETIME,
    IN ps_Tk           VARCHAR(32),
    IN ps_Ma_Tte       VARCHAR(8),
    IN pn_ExchangeRate DECIMAL(19,9),
    IN pn_Ty_Gia_Ht    DECIMAL(19,9))
BEGIN
    IF COALESCE(pb_Calculated, TRUE) THEN
        SELECT d.IDetailOrder AS ps_MasterKey, d.Ma_Bp AS ps_Ma_Bp, d.H_Dong AS ps_Ma_Hd,
               COALESCE(NULLIF(d.Ma_Dt, ''), e.Ma_Dt) AS ps_Ma_Dt, d.Ma_Tte AS ps_Ma_Tte, e.Ngay_Ct AS pd_Ngay_Nt,
               d.Ti_Gia AS pn_Ty_Gia_Nt, CAST(COALESCE(NULLIF(pn_ExchangeRate, 0), pn_Ty_Gia_Ht) AS DECIMAL(19,4)) AS pn_Ty_Gia_Htoan,
               d.So_Ct AS ps_So_Hd, d.No_Co AS ps_No_Co, d.Tk AS ps_Tk, d.Tien_NT AS pi_Tien_Nt,
               CAST(d.Tien_NT * (COALESCE(NULLIF(pn_ExchangeRate, 0), pn_Ty_Gia_Ht) - d.Ti_Gia)
                    * CASE WHEN d.No_Co = 'C' THEN -1 ELSE 1 END AS DECIMAL(19,4)) AS pn_Chenh_Lech,
               CAST(NULL AS DATETIME) AS pd_Han_Tt
          FROM ETransaction_Detail d JOIN ETransaction e ON e.InvoiceOrder = d.InvoiceOrder
         WHERE d.Tk = ps_Tk AND d.Ma_Tte = ps_Ma_Tte AND e.Ngay_Ct <= pd_Ngay_Ct
           AND (NULLIF(ps_Subsidiary, '') IS NULL OR COALESCE(e.Subsidiary, ps_Subsidiary) = ps_Subsidiary)
         ORDER BY e.Ngay_Ct, e.So_Ct, d.Stt_Nv;
    ELSE
        SELECT MasterKey AS ps_MasterKey, Ma_Bp AS ps_Ma_Bp, Ma_Hd AS ps_Ma_Hd, Ma_Dt AS ps_Ma_Dt,
               Ma_Tte AS ps_Ma_Tte, Ngay_Nt AS pd_Ngay_Nt, Ty_Gia_Nt AS pn_Ty_Gia_Nt,
               Ty_Gia_Htoan AS pn_Ty_Gia_Htoan, So_Hd AS ps_So_Hd, No_Co AS ps_No_Co, Tk AS ps_Tk,
               Tien_Nt AS pi_Tien_Nt, Chenh_Lech AS pn_Chenh_Lech, Han_Tt AS pd_Han_Tt
          FROM CurrencyDifference
         WHERE Ngay_Ct = pd_Ngay_Ct AND Tk = ps_Tk AND Ma_Tte = ps_Ma_Tte
           AND (NULLIF(ps_Subsidiary, '') IS NULL OR COALESCE(Subsidiary, ps_Subsidiary) = ps_Subsidiary)
         ORDER BY Id;
    END IF;
END $$

-- EZInvoiceLibDataAccess.SoCaiCL_Delete (SoCaiCL_Save, first): drops the differences of that date,
-- account and currency.
DROP PROCEDURE IF EXISTS ubsp_CurrencyDifference_Delete $$
CREATE PROCEDURE ubsp_CurrencyDifference_Delete(
    IN ps_Subsidiary VARCHAR(8), IN pd_Ngay_Ct DATETIME, IN ps_Tk VARCHAR(32), IN ps_Ma_Tte VARCHAR(8))
BEGIN
    DELETE FROM CurrencyDifference
     WHERE Ngay_Ct = pd_Ngay_Ct AND Tk = ps_Tk AND Ma_Tte = ps_Ma_Tte
       AND (NULLIF(ps_Subsidiary, '') IS NULL OR COALESCE(Subsidiary, ps_Subsidiary) = ps_Subsidiary);
END $$

-- EZInvoiceLibDataAccess.SoCaiCL_Save (a line with a difference): stores it; @pi_Tien_Goc is the
-- difference.
DROP PROCEDURE IF EXISTS ubsp_CurrencyDifference_Save $$
CREATE PROCEDURE ubsp_CurrencyDifference_Save(
    IN ps_MasterKey VARCHAR(40), IN ps_Subsidiary VARCHAR(8), IN pd_Ngay_Ct DATETIME, IN ps_Ma_Bp VARCHAR(32),
    IN ps_Ma_Hd VARCHAR(32), IN ps_Ma_Dt VARCHAR(32), IN ps_Ma_Tte VARCHAR(8), IN pd_Ngay_Nt DATETIME,
    IN pn_Ty_Gia_Nt DECIMAL(19,4), IN pn_Ty_Gia_Htoan DECIMAL(19,4), IN ps_So_Hd VARCHAR(32), IN ps_No_Co VARCHAR(1),
    IN ps_Tk VARCHAR(32), IN pi_Tien_Nt DECIMAL(19,4), IN pi_Tien_Goc DECIMAL(19,4), IN pd_Han_Tt DATETIME)
BEGIN
    INSERT INTO CurrencyDifference (Subsidiary, Ngay_Ct, Tk, Ma_Tte, MasterKey, Ma_Bp, Ma_Hd, Ma_Dt, Ngay_Nt,
                                    Ty_Gia_Nt, Ty_Gia_Htoan, So_Hd, No_Co, Tien_Nt, Chenh_Lech, Han_Tt)
    VALUES (ps_Subsidiary, pd_Ngay_Ct, ps_Tk, ps_Ma_Tte, ps_MasterKey, ps_Ma_Bp, ps_Ma_Hd, ps_Ma_Dt, pd_Ngay_Nt,
            pn_Ty_Gia_Nt, pn_Ty_Gia_Htoan, ps_So_Hd, ps_No_Co, pi_Tien_Nt, pi_Tien_Goc, pd_Han_Tt);
END $$

-- EZInvoiceLibDataAccess.CTDocuments_Get (FormInvoiceDocuments): the documents attached to a
-- voucher, without their content, under the form's names (VACIJP, where the form opens a file
-- not yet stored, is the stored file's name).
DROP PROCEDURE IF EXISTS ubsp_CTDocuments_Get $$
CREATE PROCEDURE ubsp_CTDocuments_Get(IN ps_MasterKey VARCHAR(40))
BEGIN
    SELECT VACIKY, VACICI, DocumentFileName, DocumentFileName AS VACIJP, UploadedBy, DocumentUploadTime
      FROM VACIDC WHERE VACICI = ps_MasterKey ORDER BY DocumentUploadTime, VACIKY;
END $$

-- EZInvoiceLibDataAccess.CTDocuments_Save (a document added or changed; its content is written
-- after, by NorvaVel.SetFileToDB): @ps_Id 1 saved, 0 the document to change is not there.
DROP PROCEDURE IF EXISTS ubsp_CTDocuments_Save $$
CREATE PROCEDURE ubsp_CTDocuments_Save(
    IN pb_Added BOOLEAN, IN ps_MasterKey VARCHAR(40), IN ps_KeyCode VARCHAR(40), IN ps_FileName VARCHAR(254),
    IN ps_UserName VARCHAR(32), OUT ps_Id INT)
BEGIN
    IF pb_Added THEN
        INSERT INTO VACIDC (VACIKY, VACICI, DocumentFileName, UploadedBy, DocumentUploadTime)
        VALUES (ps_KeyCode, ps_MasterKey, ps_FileName, ps_UserName, NOW());
        SET ps_Id = 1;
    ELSE
        UPDATE VACIDC SET DocumentFileName = ps_FileName, UploadedBy = ps_UserName WHERE VACIKY = ps_KeyCode;
        SET ps_Id = IF(ROW_COUNT() > 0 OR EXISTS (SELECT 1 FROM VACIDC WHERE VACIKY = ps_KeyCode), 1, 0);
    END IF;
END $$

-- EZInvoiceLibDataAccess.CTDocuments_Delete: ReturnValue 1 removed, 0 not there.
DROP PROCEDURE IF EXISTS ubsp_CTDocuments_Delete $$
CREATE PROCEDURE ubsp_CTDocuments_Delete(IN ps_KeyCode VARCHAR(40))
BEGIN
    DELETE FROM VACIDC WHERE VACIKY = ps_KeyCode;
    SET @return_value = IF(ROW_COUNT() > 0, 1, 0);
END $$

-- EZInvoiceLibDataAccess.GetBankAccount: the bank details stored for a voucher (all NULL when none).
DROP PROCEDURE IF EXISTS ubsp_Inv_Bank_Account_Get $$
CREATE PROCEDURE ubsp_Inv_Bank_Account_Get(
    IN ps_MasterKey VARCHAR(40),
    OUT ps_Ten_Dvi_A VARCHAR(254), OUT ps_Dia_Chi_A VARCHAR(254), OUT ps_Tk_NH_A VARCHAR(64), OUT ps_Ten_NH_A VARCHAR(254),
    OUT ps_Chi_Nhanh_A VARCHAR(254), OUT ps_Ten_TP_A VARCHAR(128), OUT ps_Ten_Dvi_B VARCHAR(254), OUT ps_Dia_Chi_B VARCHAR(254),
    OUT ps_Tk_NH_B VARCHAR(64), OUT ps_Ten_NH_B VARCHAR(254), OUT ps_Chi_Nhanh_B VARCHAR(254), OUT ps_Ten_TP_B VARCHAR(128),
    OUT ps_So_CMND_B VARCHAR(32), OUT pd_Ngay_Cap_B DATETIME, OUT ps_Noi_Cap_B VARCHAR(128), OUT ps_Dien_Thoai_B VARCHAR(32))
BEGIN
    SELECT Ten_Dvi_A, Dia_Chi_A, Tk_NH_A, Ten_NH_A, Chi_Nhanh_A, Ten_TP_A, Ten_Dvi_B, Dia_Chi_B, Tk_NH_B, Ten_NH_B,
           Chi_Nhanh_B, Ten_TP_B, So_CMND_B, Ngay_Cap_B, Noi_Cap_B, Dien_Thoai_B
      INTO ps_Ten_Dvi_A, ps_Dia_Chi_A, ps_Tk_NH_A, ps_Ten_NH_A, ps_Chi_Nhanh_A, ps_Ten_TP_A, ps_Ten_Dvi_B, ps_Dia_Chi_B,
           ps_Tk_NH_B, ps_Ten_NH_B, ps_Chi_Nhanh_B, ps_Ten_TP_B, ps_So_CMND_B, pd_Ngay_Cap_B, ps_Noi_Cap_B, ps_Dien_Thoai_B
      FROM Inv_Bank_Account WHERE MasterKey = ps_MasterKey;
END $$

-- EZInvoiceLibDataAccess.SaveBankAccount: stores the bank details of a voucher.
DROP PROCEDURE IF EXISTS ubsp_Inv_Bank_Account_Save $$
CREATE PROCEDURE ubsp_Inv_Bank_Account_Save(
    IN ps_MasterKey VARCHAR(40),
    IN ps_Ten_Dvi_A VARCHAR(254), IN ps_Dia_Chi_A VARCHAR(254), IN ps_Tk_NH_A VARCHAR(64), IN ps_Ten_NH_A VARCHAR(254),
    IN ps_Chi_Nhanh_A VARCHAR(254), IN ps_Ten_TP_A VARCHAR(128), IN ps_Ten_Dvi_B VARCHAR(254), IN ps_Dia_Chi_B VARCHAR(254),
    IN ps_Tk_NH_B VARCHAR(64), IN ps_Ten_NH_B VARCHAR(254), IN ps_Chi_Nhanh_B VARCHAR(254), IN ps_Ten_TP_B VARCHAR(128),
    IN ps_So_CMND_B VARCHAR(32), IN pd_Ngay_Cap_B DATETIME, IN ps_Noi_Cap_B VARCHAR(128), IN ps_Dien_Thoai_B VARCHAR(32))
BEGIN
    REPLACE INTO Inv_Bank_Account VALUES (ps_MasterKey, ps_Ten_Dvi_A, ps_Dia_Chi_A, ps_Tk_NH_A, ps_Ten_NH_A, ps_Chi_Nhanh_A,
        ps_Ten_TP_A, ps_Ten_Dvi_B, ps_Dia_Chi_B, ps_Tk_NH_B, ps_Ten_NH_B, ps_Chi_Nhanh_B, ps_Ten_TP_B, ps_So_CMND_B,
        pd_Ngay_Cap_B, ps_Noi_Cap_B, ps_Dien_Thoai_B);
END $$

-- EZInvoiceLibDataAccess.DeleteBankAccount: clears a bank account number (@ps_Tk_A_B 'A' the
-- company's side, else the partner's) wherever it is stored.
DROP PROCEDURE IF EXISTS ubsp_Inv_Bank_Account_Delete $$
CREATE PROCEDURE ubsp_Inv_Bank_Account_Delete(IN ps_Tk_A_B VARCHAR(1), IN ps_Tk_NH VARCHAR(64))
BEGIN
    IF ps_Tk_A_B = 'A' THEN
        UPDATE Inv_Bank_Account SET Tk_NH_A = NULL WHERE Tk_NH_A = ps_Tk_NH;
    ELSE
        UPDATE Inv_Bank_Account SET Tk_NH_B = NULL WHERE Tk_NH_B = ps_Tk_NH;
    END IF;
END $$

DELIMITER ;
