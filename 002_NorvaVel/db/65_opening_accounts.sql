-- NorvaVel database, MariaDB form: opening account balances (job G1), as CDKTDataAccess reads and saves
-- them for FormCDKTLister (one row an account) → FormCDKT0Lister (the balance rows of an account) →
-- FormCDKTEditor. Loaded after 01-16 by stubs/SqlServer/start.sh. Every statement can run again.
SET NAMES utf8mb4;

-- One opening balance row. The columns are the ones CDKTDataAccess.Save sends (its parameter names
-- without the @p prefix); nvc_Code is the key it sends back to usp_TC_DeleteCDKT. From FormCDKTEditor
-- (the row names Save reads): nvc_Code its number (OriginalNo), dsc_Code its description (ItemName),
-- nvc_Base the account (TKBankCode, DM_TK.COD_TK); nvc_Debit / nvc_Credit the local-currency amounts
-- (InitialDebitMO / InitialCreditMO), nvc_DebitProc / nvc_CreditProc the foreign-currency ones
-- (InitialDebitCO / InitialCreditCO), nvc_DebitConfig / nvc_CreditConfig the second local-currency pair
-- (InitialDebitMON / InitialCreditMON). nvc_Note1 is the item and nvc_Note2 the currency of the seeded rows.
CREATE TABLE IF NOT EXISTS CDKT (
    nvc_Code          BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Subsidiary        VARCHAR(8)     NOT NULL DEFAULT '',
    dsc_Code          VARCHAR(254)   NULL,
    nvc_Base          VARCHAR(32)    NULL,
    b_Active          BOOLEAN        NULL,
    nvc_LineIndex     VARCHAR(32)    NULL,
    nvc_FMLineNr      VARCHAR(32)    NULL,
    nvc_Hide          VARCHAR(32)    NULL,
    nvc_Note1         VARCHAR(64)    NULL,
    nvc_Note2         VARCHAR(64)    NULL,
    nvc_Note3         VARCHAR(254)   NULL,
    nvc_Note4         VARCHAR(254)   NULL,
    nvc_Note5         VARCHAR(254)   NULL,
    nvc_Note6         VARCHAR(254)   NULL,
    nvc_Note7         VARCHAR(254)   NULL,
    nvc_Note8         VARCHAR(254)   NULL,
    nvc_Debit         DECIMAL(19,4)  NULL,
    nvc_Credit        DECIMAL(19,4)  NULL,
    nvc_DebitProc     DECIMAL(19,4)  NULL,
    nvc_CreditProc    DECIMAL(19,4)  NULL,
    nvc_DebitConfig   DECIMAL(19,4)  NULL,
    nvc_CreditConfig  DECIMAL(19,4)  NULL
);

DELIMITER $$

-- CDKTDataAccess.GetDataTable(subsidiary) (FormCDKTLister.OnRefresh): every account of the chart with
-- the sums of its opening balances in the subsidiary, by code. Columns as EZDataNames names them for the
-- grid; SubsidiaryID (the account code), TenTK and ChiTietPhatSinh are what FormCDKT0Lister reads from
-- the row it is opened for.
DROP PROCEDURE IF EXISTS usp_TC_GetCDKT $$
CREATE PROCEDURE usp_TC_GetCDKT(
    IN pnvc_Subsidiary  VARCHAR(8))
BEGIN
    SELECT a.COD_TK AS MainAccount, a.Ten_Tk AS ForeignAccount,
           COALESCE(SUM(b.nvc_Debit), 0) AS BeginBalanceDebit, COALESCE(SUM(b.nvc_Credit), 0) AS BeginBalanceCredit,
           COALESCE(SUM(b.nvc_DebitProc), 0) AS YearAccumulatedDebit, COALESCE(SUM(b.nvc_CreditProc), 0) AS YearAccumulatedCredit,
           COALESCE(SUM(b.nvc_DebitConfig), 0) AS PeriodEndBalanceDebit, COALESCE(SUM(b.nvc_CreditConfig), 0) AS PeriodEndBalanceCredit,
           a.COD_TK AS SubsidiaryID, a.Ten_Tk AS TenTK, '' AS ChiTietPhatSinh
    FROM DM_TK a
    LEFT JOIN CDKT b ON b.nvc_Base = a.COD_TK AND b.Subsidiary = pnvc_Subsidiary
    GROUP BY a.COD_TK, a.Ten_Tk
    ORDER BY a.COD_TK;
END $$

-- CDKTDataAccess.GetDataTable(subsidiary, code) (FormCDKT0Lister.OnRefresh): the balance rows of the
-- account @pnvc_Code (all accounts when it is empty). The grid's columns (SoTaiKhoanChinh … "5", "6"),
-- SubsidiaryID (the row's key, which the lister's delete sends; MasterOrder, where the editor puts the lister back), FormCDKTEditor's columns, and the
-- columns CDKTDataAccess.Save reads back from the row.
DROP PROCEDURE IF EXISTS usp_TC_GetCDKT_ByCode $$
CREATE PROCEDURE usp_TC_GetCDKT_ByCode(
    IN pnvc_Subsidiary  VARCHAR(8),
    IN pnvc_Code        VARCHAR(32))
BEGIN
    SELECT b.nvc_Base AS SoTaiKhoanChinh, COALESCE(a.Tk_Cha, '') AS SoTaiKhoanChiTiet, '' AS ChiTietPhatSinh,
           b.nvc_Debit AS NoVND, b.nvc_Credit AS CoVND, b.nvc_DebitProc AS NoEUR, b.nvc_CreditProc AS CoEUR,
           b.nvc_DebitConfig AS `5`, b.nvc_CreditConfig AS `6`,
           b.nvc_Note1 AS ChiTietMatHang, COALESCE(i.vietnamese, '') AS ChiTietMatHang_TenMatHang,
           b.nvc_Code AS SubsidiaryID, COALESCE(a.Ten_Tk, '') AS TenTK, b.nvc_Code AS MasterOrder,
           b.nvc_Code AS OriginalNo, CAST(NULL AS DATETIME) AS OriginalDate, CAST(NULL AS CHAR(64)) AS RefNo,
           b.nvc_Note2 AS TranCurrencyCode, CAST(1 AS DECIMAL(19,4)) AS ExchangeRateOfBook,
           CAST(1 AS DECIMAL(19,4)) AS ExchangeRateOfJournal,
           CAST(NULL AS CHAR(32)) AS CustomerCode, CAST(NULL AS CHAR(128)) AS CustomerName,
           CAST(NULL AS CHAR(32)) AS SupplierCode, CAST(NULL AS CHAR(128)) AS SupplierName,
           b.dsc_Code AS ItemName, CAST(NULL AS CHAR(254)) AS ItemName2,
           b.nvc_Base AS TKBankCode, COALESCE(a.Ten_Tk, '') AS TKBankName,
           CAST(NULL AS CHAR(32)) AS TKCCCode, CAST(NULL AS CHAR(128)) AS TKCCName,
           CAST(NULL AS CHAR(32)) AS TKCode, CAST(NULL AS CHAR(128)) AS TKName,
           b.nvc_Debit AS InitialDebitMO, b.nvc_Credit AS InitialCreditMO,
           b.nvc_DebitProc AS InitialDebitCO, b.nvc_CreditProc AS InitialCreditCO,
           b.nvc_DebitConfig AS InitialDebitMON, b.nvc_CreditConfig AS InitialCreditMON,
           CAST(0 AS DECIMAL(19,4)) AS InitialDebitCON, CAST(0 AS DECIMAL(19,4)) AS InitialCreditCON,
           CAST(NULL AS DATETIME) AS OriginalDate2,
           b.*
    FROM CDKT b
    LEFT JOIN DM_TK a ON a.COD_TK = b.nvc_Base
    LEFT JOIN dmql i ON i.maql = b.nvc_Note1
    WHERE b.Subsidiary = pnvc_Subsidiary
      AND (COALESCE(pnvc_Code, '') = '' OR b.nvc_Base = pnvc_Code)
    ORDER BY b.nvc_Base, b.nvc_Code;
END $$

-- CDKTDataAccess.Save: a new row when @newChecked (under the key @nvc_Code, the number FormCDKTEditor
-- takes from NorvaVel.Cong_So_Tt; handed out here when it is empty), else the row @nvc_Code.
-- @pni_Return: 1 saved, -3 the row to change is gone.
DROP PROCEDURE IF EXISTS usp_TC_SaveCDKT $$
CREATE PROCEDURE usp_TC_SaveCDKT(
    IN  newChecked          BOOLEAN,
    IN  nvc_Code            BIGINT,
    IN  pnvc_Subsidiary     VARCHAR(8),
    IN  pnvc_Description    VARCHAR(254),
    IN  pnvc_Base           VARCHAR(32),
    IN  pb_Active           BOOLEAN,
    IN  pnvc_LineIndex      VARCHAR(32),
    IN  pnvc_FMLineNr       VARCHAR(32),
    IN  pnvc_Hide           VARCHAR(32),
    IN  pnvc_Note1          VARCHAR(64),
    IN  pnvc_Note2          VARCHAR(64),
    IN  pnvc_Note3          VARCHAR(254),
    IN  pnvc_Note4          VARCHAR(254),
    IN  pnvc_Note5          VARCHAR(254),
    IN  pnvc_Code           BIGINT,
    IN  pnvc_Note6          VARCHAR(254),
    IN  pnvc_Note7          VARCHAR(254),
    IN  pnvc_Note8          VARCHAR(254),
    IN  pnvc_Debit          DECIMAL(19,4),
    IN  pnvc_Credit         DECIMAL(19,4),
    IN  pnvc_DebitProc      DECIMAL(19,4),
    IN  pnvc_CreditProc     DECIMAL(19,4),
    IN  pnvc_DebitConfig    DECIMAL(19,4),
    IN  pnvc_CreditConfig   DECIMAL(19,4),
    OUT pni_Return          INT)
BEGIN
    IF newChecked THEN
        INSERT INTO CDKT (nvc_Code, Subsidiary, dsc_Code, nvc_Base, b_Active, nvc_LineIndex, nvc_FMLineNr, nvc_Hide,
                          nvc_Note1, nvc_Note2, nvc_Note3, nvc_Note4, nvc_Note5, nvc_Note6, nvc_Note7, nvc_Note8,
                          nvc_Debit, nvc_Credit, nvc_DebitProc, nvc_CreditProc, nvc_DebitConfig, nvc_CreditConfig)
        VALUES (nvc_Code, COALESCE(pnvc_Subsidiary, ''), pnvc_Description, pnvc_Base, pb_Active, pnvc_LineIndex, pnvc_FMLineNr, pnvc_Hide,
                pnvc_Note1, pnvc_Note2, pnvc_Note3, pnvc_Note4, pnvc_Note5, pnvc_Note6, pnvc_Note7, pnvc_Note8,
                pnvc_Debit, pnvc_Credit, pnvc_DebitProc, pnvc_CreditProc, pnvc_DebitConfig, pnvc_CreditConfig);
        SET pni_Return = 1;
    ELSEIF NOT EXISTS (SELECT 1 FROM CDKT b WHERE b.nvc_Code = nvc_Code) THEN
        SET pni_Return = -3;
    ELSE
        UPDATE CDKT b
           SET b.Subsidiary = COALESCE(pnvc_Subsidiary, b.Subsidiary), b.dsc_Code = pnvc_Description,
               b.nvc_Base = pnvc_Base, b.b_Active = pb_Active, b.nvc_LineIndex = pnvc_LineIndex,
               b.nvc_FMLineNr = pnvc_FMLineNr, b.nvc_Hide = pnvc_Hide, b.nvc_Note1 = pnvc_Note1,
               b.nvc_Note2 = pnvc_Note2, b.nvc_Note3 = pnvc_Note3, b.nvc_Note4 = pnvc_Note4,
               b.nvc_Note5 = pnvc_Note5, b.nvc_Note6 = pnvc_Note6, b.nvc_Note7 = pnvc_Note7,
               b.nvc_Note8 = pnvc_Note8, b.nvc_Debit = pnvc_Debit, b.nvc_Credit = pnvc_Credit,
               b.nvc_DebitProc = pnvc_DebitProc, b.nvc_CreditProc = pnvc_CreditProc,
               b.nvc_DebitConfig = pnvc_DebitConfig, b.nvc_CreditConfig = pnvc_CreditConfig
         WHERE b.nvc_Code = nvc_Code;
        SET pni_Return = 1;
    END IF;
END $$

-- CDKTDataAccess.Delete: @pni_Return 1 when the row @nvc_Code was removed, 0 when there was none.
DROP PROCEDURE IF EXISTS usp_TC_DeleteCDKT $$
CREATE PROCEDURE usp_TC_DeleteCDKT(
    IN  nvc_Code    BIGINT,
    OUT pni_Return  INT)
BEGIN
    DELETE FROM CDKT WHERE CDKT.nvc_Code = nvc_Code;
    SET pni_Return = ROW_COUNT();
END $$

DELIMITER ;

-- Opening balances of company C001 (INSERT IGNORE keeps rows already there).
INSERT IGNORE INTO CDKT (nvc_Code, Subsidiary, dsc_Code, nvc_Base, nvc_Note2, nvc_Debit, nvc_Credit, nvc_DebitProc, nvc_CreditProc, nvc_DebitConfig, nvc_CreditConfig) VALUES
    (1, 'C001', 'Opening cash',        '1111', 'VND', 50000000, 0,        0, 0, 50000000, 0),
    (2, 'C001', 'Opening receivables', '131',  'VND', 20000000, 0,        0, 0, 20000000, 0),
    (3, 'C001', 'Opening payables',    '331',  'VND', 0,        70000000, 0, 0, 0,        70000000);
