-- NorvaVel database, MariaDB form: the statements (KQT viewers): balance sheet (KQT01), income statement
-- (KQT02, KQT02T), cash flow (KQT031 direct, KQT032 indirect), VAT return (KQT05), income-tax return (KQT06)
-- and the voucher register of the period (KQT01B). Each statement is a list of lines (KQT_Line, seeded
-- here) computed from the opening balances (CDKT) and the posted ledger (V_GL_Lines, 72_ledger_reports.sql)
-- with the account helpers of 75a_reports_kct.sql. Every statement can run again.
--
-- A line's accounts (Tk) are a comma list of account codes, each with its sub-accounts; Kind says what
-- the line shows of them: N the debit balance, C the credit balance (at the end of the period; the
-- opening is the balance before its first day), PN/PC the debit/credit movement of the period, ND/NC
-- the net debit/credit movement, O the debit balance before the period; Tk_Du narrows a movement to the
-- counter accounts listed. Movements leave out the closing entries (counter account 911). The current
-- period is @Ngay_Ct1..@Ngay_Ct2; the earlier one starts on @Ngay_Ct0 and is as long (none when
-- @Ngay_Ct0 is NULL: its figures are 0).
SET NAMES utf8mb4;

CREATE TABLE IF NOT EXISTS KQT_Line (
    Report  VARCHAR(16)  NOT NULL,
    Stt     INT          NOT NULL,
    Ma_So   VARCHAR(16)  NOT NULL,
    Ten     VARCHAR(254) NOT NULL,
    Ten2    VARCHAR(254) NOT NULL,
    Tk      VARCHAR(254) NOT NULL DEFAULT '',
    Tk_Du   VARCHAR(254) NOT NULL DEFAULT '',
    Kind    VARCHAR(2)   NOT NULL,
    Is_Group INT         NOT NULL DEFAULT 0,
    PRIMARY KEY (Report, Stt)
);

INSERT IGNORE INTO KQT_Line (Report, Stt, Ma_So, Ten, Ten2, Tk, Tk_Du, Kind, Is_Group) VALUES
    ('KQT01', 10, '100', 'Tài sản ngắn hạn', 'Current assets', '111,112,113,121,131,133,136,138,141,151,152,153,154,155,156', '', 'N', 1),
    ('KQT01', 20, '110', 'Tiền và tương đương tiền', 'Cash and cash equivalents', '111,112,113', '', 'N', 0),
    ('KQT01', 30, '130', 'Phải thu ngắn hạn', 'Short-term receivables', '131,133,136,138,141', '', 'N', 0),
    ('KQT01', 40, '140', 'Hàng tồn kho', 'Inventories', '151,152,153,154,155,156', '', 'N', 0),
    ('KQT01', 50, '200', 'Tài sản dài hạn', 'Long-term assets', '211,212,213,214,241,242', '', 'N', 1),
    ('KQT01', 60, '270', 'Tổng cộng tài sản', 'Total assets', '1,2', '', 'N', 1),
    ('KQT01', 70, '300', 'Nợ phải trả', 'Liabilities', '3', '', 'C', 1),
    ('KQT01', 80, '400', 'Vốn chủ sở hữu', 'Owners'' equity', '4', '', 'C', 1),
    ('KQT01', 90, '440', 'Tổng cộng nguồn vốn', 'Total resources', '3,4', '', 'C', 1),
    ('KQT02', 10, '01', 'Doanh thu bán hàng và cung cấp dịch vụ', 'Revenue from sales and services', '511', '', 'PC', 0),
    ('KQT02', 20, '02', 'Các khoản giảm trừ doanh thu', 'Revenue deductions', '521', '', 'PN', 0),
    ('KQT02', 30, '11', 'Giá vốn hàng bán', 'Cost of goods sold', '632', '', 'PN', 0),
    ('KQT02', 40, '21', 'Doanh thu hoạt động tài chính', 'Financial income', '515', '', 'PC', 0),
    ('KQT02', 50, '22', 'Chi phí tài chính', 'Financial expenses', '635', '', 'PN', 0),
    ('KQT02', 60, '25', 'Chi phí bán hàng', 'Selling expenses', '641', '', 'PN', 0),
    ('KQT02', 70, '26', 'Chi phí quản lý doanh nghiệp', 'General and administrative expenses', '642', '', 'PN', 0),
    ('KQT02', 80, '31', 'Thu nhập khác', 'Other income', '711', '', 'PC', 0),
    ('KQT02', 90, '32', 'Chi phí khác', 'Other expenses', '811', '', 'PN', 0),
    ('KQT02', 100, '50', 'Tổng lợi nhuận kế toán trước thuế', 'Profit before tax', '511,515,521,632,635,641,642,711,811', '', 'NC', 1),
    ('KQT031', 10, '01', 'Tiền thu từ bán hàng, cung cấp dịch vụ', 'Cash received from customers', '111,112,113', '131,511,3331', 'PN', 0),
    ('KQT031', 20, '02', 'Tiền chi trả cho người cung cấp', 'Cash paid to suppliers', '111,112,113', '331,152,153,156,1331', 'PC', 0),
    ('KQT031', 30, '03', 'Tiền chi trả cho người lao động', 'Cash paid to employees', '111,112,113', '334', 'PC', 0),
    ('KQT031', 40, '50', 'Lưu chuyển tiền thuần trong kỳ', 'Net cash flow of the period', '111,112,113', '', 'ND', 1),
    ('KQT031', 50, '60', 'Tiền đầu kỳ', 'Cash at the beginning of the period', '111,112,113', '', 'O', 0),
    ('KQT031', 60, '70', 'Tiền cuối kỳ', 'Cash at the end of the period', '111,112,113', '', 'N', 1),
    ('KQT032', 10, '01', 'Lợi nhuận trước thuế', 'Profit before tax', '511,515,521,632,635,641,642,711,811', '', 'NC', 0),
    ('KQT032', 20, '02', 'Khấu hao tài sản cố định', 'Depreciation of fixed assets', '214', '', 'PC', 0),
    ('KQT032', 30, '09', 'Tăng, giảm các khoản phải thu', 'Change in receivables', '131,133,136,138,141', '', 'NC', 0),
    ('KQT032', 40, '10', 'Tăng, giảm hàng tồn kho', 'Change in inventories', '151,152,153,154,155,156', '', 'NC', 0),
    ('KQT032', 50, '11', 'Tăng, giảm các khoản phải trả', 'Change in payables', '331,333,334,335,338', '', 'NC', 0),
    ('KQT032', 60, '50', 'Lưu chuyển tiền thuần trong kỳ', 'Net cash flow of the period', '111,112,113', '', 'ND', 1),
    ('KQT032', 70, '60', 'Tiền đầu kỳ', 'Cash at the beginning of the period', '111,112,113', '', 'O', 0),
    ('KQT032', 80, '70', 'Tiền cuối kỳ', 'Cash at the end of the period', '111,112,113', '', 'N', 1),
    ('KQT05', 10, '23', 'Giá trị hàng hóa, dịch vụ mua vào', 'Purchases of goods and services', '152,153,156,211,642', '331,111,112', 'PN', 0),
    ('KQT05', 20, '25', 'Thuế GTGT được khấu trừ', 'Deductible input VAT', '133', '', 'PN', 0),
    ('KQT05', 30, '34', 'Doanh thu hàng hóa, dịch vụ bán ra', 'Sales of goods and services', '511', '', 'PC', 0),
    ('KQT05', 40, '35', 'Thuế GTGT đầu ra', 'Output VAT', '3331', '', 'PC', 0),
    ('KQT05', 50, '40', 'Thuế GTGT phải nộp', 'VAT payable', '3331,133', '', 'NC', 1),
    ('KQT06', 10, '01', 'Doanh thu', 'Revenue', '511,515,711', '', 'PC', 0),
    ('KQT06', 20, '02', 'Chi phí', 'Expenses', '521,632,635,641,642,811', '', 'PN', 0),
    ('KQT06', 30, '03', 'Thu nhập chịu thuế', 'Taxable income', '511,515,521,632,635,641,642,711,811', '', 'NC', 1),
    ('KQT06', 40, '04', 'Thuế thu nhập doanh nghiệp', 'Corporate income tax', '8211', '', 'PN', 0);

DELIMITER $$

-- Fills the session table tmp_KQT with the lines of statement @ps_Report: Cur the line's figure for the
-- current period, Prv for the earlier one, Open (balance lines) the balance before the current period.
DROP PROCEDURE IF EXISTS p_KQT_Fill $$
CREATE PROCEDURE p_KQT_Fill(
    IN ps_Report       VARCHAR(16),
    IN ps_Subsidiaries VARCHAR(1000),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME,
    IN pd_Ngay_Ct0     DATETIME)
BEGIN
    DECLARE vd_End0 DATETIME DEFAULT pd_Ngay_Ct0 + INTERVAL DATEDIFF(pd_Ngay_Ct2, pd_Ngay_Ct1) DAY;
    DROP TEMPORARY TABLE IF EXISTS tmp_KQT;
    CREATE TEMPORARY TABLE tmp_KQT
    SELECT q.Stt, q.Ma_So, q.Ten, q.Ten2, q.Tk, q.Is_Group,
           fn_KQT_Value(ps_Subsidiaries, q.Kind, q.Tk, q.Tk_Du, pd_Ngay_Ct1, pd_Ngay_Ct2) AS Cur,
           IF(pd_Ngay_Ct0 IS NULL, 0, fn_KQT_Value(ps_Subsidiaries, q.Kind, q.Tk, q.Tk_Du, pd_Ngay_Ct0, vd_End0)) AS Prv,
           IF(q.Kind IN ('N', 'C'), fn_KQT_Value(ps_Subsidiaries, IF(q.Kind = 'N', 'O', 'OC'), q.Tk, '', pd_Ngay_Ct1, pd_Ngay_Ct2), 0) AS Open
    FROM KQT_Line q
    WHERE q.Report = ps_Report;
END $$

-- One line's figure over @pd_Ngay_Ct1..@pd_Ngay_Ct2 (Kind as above; OC the credit balance before the period).
DROP FUNCTION IF EXISTS fn_KQT_Value $$
CREATE FUNCTION fn_KQT_Value(ps_Subsidiaries VARCHAR(1000), ps_Kind VARCHAR(2), ps_Tk VARCHAR(254), ps_Tk_Du VARCHAR(254),
                             pd_Ngay_Ct1 DATETIME, pd_Ngay_Ct2 DATETIME)
RETURNS DECIMAL(19,4) READS SQL DATA
BEGIN
    RETURN CASE ps_Kind
        WHEN 'N'  THEN fn_Acc_Bal(ps_Subsidiaries, ps_Tk, pd_Ngay_Ct2 + INTERVAL 1 DAY)
        WHEN 'C'  THEN -fn_Acc_Bal(ps_Subsidiaries, ps_Tk, pd_Ngay_Ct2 + INTERVAL 1 DAY)
        WHEN 'O'  THEN fn_Acc_Bal(ps_Subsidiaries, ps_Tk, pd_Ngay_Ct1)
        WHEN 'OC' THEN -fn_Acc_Bal(ps_Subsidiaries, ps_Tk, pd_Ngay_Ct1)
        WHEN 'PN' THEN fn_Acc_Move(ps_Subsidiaries, ps_Tk, 'N', ps_Tk_Du, pd_Ngay_Ct1, pd_Ngay_Ct2)
        WHEN 'PC' THEN fn_Acc_Move(ps_Subsidiaries, ps_Tk, 'C', ps_Tk_Du, pd_Ngay_Ct1, pd_Ngay_Ct2)
        WHEN 'ND' THEN fn_Acc_Move(ps_Subsidiaries, ps_Tk, 'N', ps_Tk_Du, pd_Ngay_Ct1, pd_Ngay_Ct2)
                     - fn_Acc_Move(ps_Subsidiaries, ps_Tk, 'C', ps_Tk_Du, pd_Ngay_Ct1, pd_Ngay_Ct2)
        ELSE fn_Acc_Move(ps_Subsidiaries, ps_Tk, 'C', ps_Tk_Du, pd_Ngay_Ct1, pd_Ngay_Ct2)
           - fn_Acc_Move(ps_Subsidiaries, ps_Tk, 'N', ps_Tk_Du, pd_Ngay_Ct1, pd_Ngay_Ct2) END;
END $$

-- ReportDataAccess.KQT01_Get (FormKQT01Viewer, the balance sheet): a line a row: TENBAOCAO/TENBAOCAO2 its
-- name (local/foreign), TAIKHOAN its code, IA02_N its place, IA40_N the balance at the end of @Ngay_Ct2,
-- IA20_N the balance before @Ngay_Ct1, CHOPHEPNHOM 1 on the total lines (shown in bold).
-- @Ngay_Bd_Ht (the company's first day) chooses nothing more: the balances run from the opening ones.
DROP PROCEDURE IF EXISTS K_kqt01 $$
CREATE PROCEDURE K_kqt01(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Ngay_Bd_Ht   DATETIME,
    IN English      INT)
BEGIN
    CALL p_KQT_Fill('KQT01', Subsidiaries, Ngay_Ct1, Ngay_Ct2, NULL);
    SELECT k.Ten AS TENBAOCAO, k.Ten2 AS TENBAOCAO2, CAST(k.Ma_So AS INT) AS TAIKHOAN, k.Stt AS IA02_N,
           k.Cur AS IA40_N, k.Open AS IA20_N, k.Is_Group AS CHOPHEPNHOM
    FROM tmp_KQT k ORDER BY k.Stt;
    DROP TEMPORARY TABLE IF EXISTS tmp_KQT;
END $$

-- ReportDataAccess.KQT01B_Get (FormKQT01BViewer, the register of the period's vouchers that make the
-- statements): a posted accounting voucher a row, in date and number order: ReportVoucherCode its code,
-- OriginalVoucherID its number, OriginalVoucherDate its date, OriginalVoucherCode its description,
-- ReportVoucherDate the day it was posted in the ledger, AttachmentQty its amount; ReportRecordType 1
-- (the last row, the period's total, ReportRecordType 1 in bold) or 0.
DROP PROCEDURE IF EXISTS K_kqt01b $$
CREATE PROCEDURE K_kqt01b(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Ngay_Bd_Ht   DATETIME,
    IN English      INT)
BEGIN
    SELECT r.ReportVoucherCode, r.OriginalVoucherID, r.OriginalVoucherDate, r.OriginalVoucherCode,
           r.ReportVoucherDate, r.AttachmentQty, r.ReportRecordType
    FROM (SELECT e.InvoiceCode AS ReportVoucherCode, e.So_Ct AS OriginalVoucherID, e.Ngay_Ct AS OriginalVoucherDate,
                 IF(IFNULL(English, 0) = 1, e.Dien_GiaiC, e.Dien_Giai) AS OriginalVoucherCode,
                 e.Ngay_Ct AS ReportVoucherDate, e.Tien_Ps AS AttachmentQty, 0 AS ReportRecordType, 0 AS Grp
          FROM ETransaction e
          WHERE e.Posted = 1 AND fn_InSubsidiaries(Subsidiaries, e.Subsidiary) AND e.Ngay_Ct BETWEEN Ngay_Ct1 AND Ngay_Ct2
          UNION ALL
          SELECT NULL, NULL, NULL, NULL, NULL, IFNULL(SUM(e.Tien_Ps), 0), 1, 1
          FROM ETransaction e
          WHERE e.Posted = 1 AND fn_InSubsidiaries(Subsidiaries, e.Subsidiary) AND e.Ngay_Ct BETWEEN Ngay_Ct1 AND Ngay_Ct2) r
    ORDER BY r.Grp, r.OriginalVoucherDate, r.OriginalVoucherID;
END $$

-- ReportDataAccess.KQT02_Get (FormKQT02Viewer, FormKQT02TViewer: the income statement): a line a row with
-- both viewers' names: SumAccountLocalName/ACCOUNT_LCL and SumAccountEnglishName/ACCOUNT_FLG its name
-- (local/foreign), SumAccountCode/EZ_UNIQUEID its code, ContraAccountCode/PARENT_ACCOUNT its accounts,
-- EndingAmount/COLUMN_CURDATA the current period's figure, PaymentAmount/COLUMN_PRVDATA the earlier
-- period's, NOTE_LEVEL 1 on the total line. A second result set names the period columns (XCOLUMN), as
-- FormKQT02TViewer adds them. @Months (the viewer's font size) chooses nothing here.
DROP PROCEDURE IF EXISTS K_kqt02 $$
CREATE PROCEDURE K_kqt02(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Ngay_Ct0     DATETIME,
    IN Months       INT,
    IN English      INT)
BEGIN
    CALL p_KQT_Fill('KQT02', Subsidiaries, Ngay_Ct1, Ngay_Ct2, Ngay_Ct0);
    SELECT k.Ten AS SumAccountLocalName, k.Ten2 AS SumAccountEnglishName, k.Ma_So AS SumAccountCode,
           k.Tk AS ContraAccountCode, k.Cur AS EndingAmount, k.Prv AS PaymentAmount,
           k.Ten AS ACCOUNT_LCL, k.Ten2 AS ACCOUNT_FLG, k.Ma_So AS EZ_UNIQUEID, k.Tk AS PARENT_ACCOUNT,
           k.Cur AS COLUMN_CURDATA, k.Prv AS COLUMN_PRVDATA, k.Is_Group AS NOTE_LEVEL
    FROM tmp_KQT k ORDER BY k.Stt;
    SELECT 'COLUMN_CURDATA' AS XCOLUMN UNION ALL SELECT 'COLUMN_PRVDATA';
    DROP TEMPORARY TABLE IF EXISTS tmp_KQT;
END $$

-- ReportDataAccess.KQT031_Get (FormKQT031Viewer, the cash flow, direct method): Col4/Col17 the line's name
-- (local/foreign), Col3 its code, Col2 the current period's figure, Col5 the earlier period's, StatusID 4
-- on the total lines (shown in bold). @Tk_List, when given, a list of accounts that hold the cash instead
-- of 111, 112, 113.
DROP PROCEDURE IF EXISTS K_kqt031 $$
CREATE PROCEDURE K_kqt031(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Ngay_Ct0     DATETIME,
    IN Tk_List      VARCHAR(1000),
    IN English      INT)
BEGIN
    CALL p_KQT_Fill('KQT031', Subsidiaries, Ngay_Ct1, Ngay_Ct2, Ngay_Ct0);
    IF IFNULL(Tk_List, '') <> '' THEN
        DROP TEMPORARY TABLE IF EXISTS tmp_KQT031;
        CREATE TEMPORARY TABLE tmp_KQT031
        SELECT q.Stt, q.Ma_So, q.Ten, q.Ten2, q.Tk, q.Is_Group,
               fn_KQT_Value(Subsidiaries, q.Kind, Tk_List, q.Tk_Du, Ngay_Ct1, Ngay_Ct2) AS Cur,
               IF(Ngay_Ct0 IS NULL, 0, fn_KQT_Value(Subsidiaries, q.Kind, Tk_List, q.Tk_Du, Ngay_Ct0,
                                                    Ngay_Ct0 + INTERVAL DATEDIFF(Ngay_Ct2, Ngay_Ct1) DAY)) AS Prv
        FROM KQT_Line q WHERE q.Report = 'KQT031';
        UPDATE tmp_KQT k JOIN tmp_KQT031 c ON c.Stt = k.Stt SET k.Cur = c.Cur, k.Prv = c.Prv;
        DROP TEMPORARY TABLE IF EXISTS tmp_KQT031;
    END IF;
    SELECT k.Ten AS Col4, k.Ten2 AS Col17, k.Ma_So AS Col3, k.Cur AS Col2, k.Prv AS Col5,
           IF(k.Is_Group = 1, 4, 0) AS StatusID
    FROM tmp_KQT k ORDER BY k.Stt;
    DROP TEMPORARY TABLE IF EXISTS tmp_KQT;
END $$

-- ReportDataAccess.KQT032_Get (FormKQT032Viewer, the cash flow, indirect method): MESSAGE/MESSAGE_EN the
-- line's name (local/foreign), FNAME its code, FADDRESS its accounts, REGISTERID the current period's
-- figure, LNAME the earlier period's. @Tk_List0..@Tk_List1 (the viewer's credit-account range) choose
-- nothing more here.
DROP PROCEDURE IF EXISTS K_kqt032 $$
CREATE PROCEDURE K_kqt032(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Ngay_Ct0     DATETIME,
    IN Tk_List0     VARCHAR(1000),
    IN Tk_List1     VARCHAR(1000),
    IN English      INT)
BEGIN
    CALL p_KQT_Fill('KQT032', Subsidiaries, Ngay_Ct1, Ngay_Ct2, Ngay_Ct0);
    SELECT k.Ten AS MESSAGE, k.Ten2 AS MESSAGE_EN, k.Ma_So AS FNAME, k.Tk AS FADDRESS,
           k.Cur AS REGISTERID, k.Prv AS LNAME
    FROM tmp_KQT k ORDER BY k.Stt;
    DROP TEMPORARY TABLE IF EXISTS tmp_KQT;
END $$

-- ReportDataAccess.KQT05_Get (FormKQT05Viewer, the VAT return): Id the line's code, LocalName/ForeignName
-- its name, LocalAmount the period's figure, ForeignAmount the same (the ledger keeps no foreign total of a
-- line), AMOUNT the figure again (the viewer shows non-zero lines in colour), ItemType 9 on the total line
-- (it opens the detail list). Of the amounts the user types, @Chi_Tieu_40b is added to the VAT payable and
-- @Chi_Tieu_42 taken off it. @Mua_Ban_Ck (OUTPUT) comes back as the name of the detail table.
DROP PROCEDURE IF EXISTS spKQT05_Get $$
CREATE PROCEDURE spKQT05_Get(
    IN    Subsidiaries  VARCHAR(1000),
    IN    Ngay_Ct1      DATETIME,
    IN    Ngay_Ct2      DATETIME,
    IN    Chi_Tieu_40b  VARCHAR(64),
    IN    Chi_Tieu_42   VARCHAR(64),
    INOUT Mua_Ban_Ck    VARCHAR(254),
    IN    English       INT)
BEGIN
    CALL p_KQT_Fill('KQT05', Subsidiaries, Ngay_Ct1, Ngay_Ct2, NULL);
    UPDATE tmp_KQT SET Cur = Cur + fn_Num(Chi_Tieu_40b) - fn_Num(Chi_Tieu_42) WHERE Is_Group = 1;
    SET Mua_Ban_Ck = 'CTVAT';
    SELECT k.Ma_So AS Id, k.Ten AS LocalName, k.Ten2 AS ForeignName, k.Cur AS LocalAmount, k.Cur AS ForeignAmount,
           k.Cur AS AMOUNT, IF(k.Is_Group = 1, 9, 0) AS ItemType
    FROM tmp_KQT k ORDER BY k.Stt;
    DROP TEMPORARY TABLE IF EXISTS tmp_KQT;
END $$

-- ReportDataAccess.KQT06_Get (FormKQT06Viewer, the income-tax return): C0 the line's code, C1/C2 its name
-- (local/foreign), C3 the period's figure, C4 the same, Amount the figure again (the viewer shows the
-- zero lines in colour), Level 1 on the total line, ReportHeader the line's code. The amounts the user
-- types (@i_Chi_Tieu_21a, 28a, 30, 30a, 31) are added to the taxable income.
DROP PROCEDURE IF EXISTS p_KQT06 $$
CREATE PROCEDURE p_KQT06(
    IN s_Subsidiaries   VARCHAR(1000),
    IN d_Ngay_Ct1       DATETIME,
    IN d_Ngay_Ct2       DATETIME,
    IN i_Chi_Tieu_21a   VARCHAR(64),
    IN i_Chi_Tieu_28a   VARCHAR(64),
    IN i_Chi_Tieu_30    VARCHAR(64),
    IN i_Chi_Tieu_30a   VARCHAR(64),
    IN i_Chi_Tieu_31    VARCHAR(64),
    IN i_English        INT)
BEGIN
    CALL p_KQT_Fill('KQT06', s_Subsidiaries, d_Ngay_Ct1, d_Ngay_Ct2, NULL);
    UPDATE tmp_KQT SET Cur = Cur + fn_Num(i_Chi_Tieu_21a) + fn_Num(i_Chi_Tieu_28a) + fn_Num(i_Chi_Tieu_30)
                           + fn_Num(i_Chi_Tieu_30a) + fn_Num(i_Chi_Tieu_31)
     WHERE Is_Group = 1;
    SELECT k.Ma_So AS C0, k.Ten AS C1, k.Ten2 AS C2, k.Cur AS C3, k.Cur AS C4, k.Cur AS Amount,
           k.Is_Group AS Level, k.Ma_So AS ReportHeader
    FROM tmp_KQT k ORDER BY k.Stt;
    DROP TEMPORARY TABLE IF EXISTS tmp_KQT;
END $$

DELIMITER ;
