-- NorvaVel database, MariaDB form: the data consistency checks of FormDataCheck (LogicalCheckDataAccess)
-- over the posted ledger lines (ETransaction_Ledger / V_GL_Lines, 41 and 72_ledger_reports.sql), the chart
-- of accounts (DM_TK, 10), the opening balances (CDKT, 65) and the stock rows (v_stock_rows,
-- 76_stock_reports.sql; opening stock CDKHO, 66). Every statement can run again.
SET NAMES utf8mb4;

DELIMITER $$

-- LogicalCheckDataAccess.DataLogicalCheck (FormDataCheck, formats 0 to 11; @ai_Check_Type is the format).
-- Formats 0 to 9: the posted vouchers of company @as_Ma_Dvcs (every company when empty) dated
-- @ad_Ngay_Ct1..@ad_Ngay_Ct2 whose debit and credit totals differ, in local or in foreign currency; @as_Tk
-- keeps the vouchers with a line on that account or its sub-accounts. One row a voucher: ItemCode the
-- voucher key, DispatchNumber/JournalCode/JournalDate its number, code and date, ItemName its description,
-- StoreCode/StoreNumber the first debit account and the debit total, CustomerCode the first credit account,
-- CustomerNumber/SupplierNumber the credit total, LocalAmount/ForeignAmount debit less credit.
-- Format 10: the posted lines of the period whose account is empty or not in the chart of accounts
-- (AccountCode the line's account, AccountNumber its side, LocalAmount/ForeignAmount its amounts).
-- Format 11: the stock lines of the period with a quantity and no amount, or an amount and no quantity
-- (CostQuantity the quantity, ForeignQuantity the unit price, LocalAmount the amount).
DROP PROCEDURE IF EXISTS BL_TONG_MON $$
CREATE PROCEDURE BL_TONG_MON(
    IN as_Ma_Dvcs    VARCHAR(8),
    IN ad_Ngay_Ct1   DATETIME,
    IN ad_Ngay_Ct2   DATETIME,
    IN ai_Check_Type INT,
    IN as_Tk         VARCHAR(32),
    IN ai_English    INT)
BEGIN
    IF IFNULL(ai_Check_Type, 0) <= 9 THEN
        SELECT e.InvoiceOrder AS ItemCode, e.So_Ct AS DispatchNumber, e.InvoiceCode AS JournalCode,
               DATE_FORMAT(e.Ngay_Ct, '%d/%m/%Y') AS JournalDate, e.Dien_Giai AS ItemName,
               (SELECT n.Tk FROM ETransaction_Ledger n WHERE n.InvoiceOrder = e.InvoiceOrder AND n.No_Co = 'N'
                 ORDER BY n.IDetailOrder LIMIT 1) AS StoreCode,
               CAST(g.No_Ps AS CHAR) AS StoreNumber,
               (SELECT c.Tk FROM ETransaction_Ledger c WHERE c.InvoiceOrder = e.InvoiceOrder AND c.No_Co = 'C'
                 ORDER BY c.IDetailOrder LIMIT 1) AS CustomerCode,
               CAST(g.Co_Ps AS CHAR) AS CustomerNumber, CAST(g.Co_Ps AS CHAR) AS SupplierNumber,
               g.No_Ps - g.Co_Ps AS LocalAmount, g.No_NT - g.Co_NT AS ForeignAmount
        FROM (SELECT l.InvoiceOrder,
                     SUM(CASE WHEN l.No_Co = 'N' THEN l.Tien_Ps ELSE 0 END) AS No_Ps,
                     SUM(CASE WHEN l.No_Co = 'C' THEN l.Tien_Ps ELSE 0 END) AS Co_Ps,
                     SUM(CASE WHEN l.No_Co = 'N' THEN l.Tien_NT ELSE 0 END) AS No_NT,
                     SUM(CASE WHEN l.No_Co = 'C' THEN l.Tien_NT ELSE 0 END) AS Co_NT
              FROM ETransaction_Ledger l
              WHERE l.Ngay_Ct BETWEEN ad_Ngay_Ct1 AND ad_Ngay_Ct2
              GROUP BY l.InvoiceOrder) g
        JOIN ETransaction e ON e.InvoiceOrder = g.InvoiceOrder
        WHERE (g.No_Ps <> g.Co_Ps OR g.No_NT <> g.Co_NT)
          AND (IFNULL(as_Ma_Dvcs, '') = '' OR e.Subsidiary = as_Ma_Dvcs)
          AND (IFNULL(as_Tk, '') = '' OR EXISTS (SELECT 1 FROM ETransaction_Ledger t
                WHERE t.InvoiceOrder = g.InvoiceOrder AND t.Tk LIKE CONCAT(as_Tk, '%')))
        ORDER BY e.Ngay_Ct, e.So_Ct;
    ELSEIF ai_Check_Type = 10 THEN
        SELECT x.InvoiceOrder AS ItemCode, x.So_Ct AS DispatchNumber, x.InvoiceCode AS JournalCode,
               DATE_FORMAT(x.Ngay_Ct, '%d/%m/%Y') AS JournalDate, x.Dien_Giai AS ItemName,
               x.Tk AS AccountCode, '' AS TaxBaseCode, x.No_Co AS AccountNumber,
               CAST(0 AS DECIMAL(19,4)) AS CostQuantity, CAST(0 AS DECIMAL(19,4)) AS ForeignQuantity,
               CAST(0 AS DECIMAL(19,4)) AS LocalQuantity, CAST(0 AS DECIMAL(19,4)) AS OtomQuantity,
               x.Tien_Ps AS LocalAmount, x.Tien_NT AS ForeignAmount
        FROM V_GL_Lines x
        WHERE x.Ngay_Ct BETWEEN ad_Ngay_Ct1 AND ad_Ngay_Ct2
          AND (IFNULL(as_Ma_Dvcs, '') = '' OR x.Subsidiary = as_Ma_Dvcs)
          AND (IFNULL(x.Tk, '') = '' OR NOT EXISTS (SELECT 1 FROM DM_TK a WHERE a.COD_TK = x.Tk))
        ORDER BY x.Ngay_Ct, x.So_Ct, x.IDetailOrder;
    ELSE
        SELECT r.Stt_Rec AS ItemCode, r.So_Ct AS DispatchNumber, r.Ma_Ct AS JournalCode,
               DATE_FORMAT(r.Ngay_Ct, '%d/%m/%Y') AS JournalDate, CONCAT(r.Ma_Vt, ' ', r.Dien_Giai) AS ItemName,
               r.Sl_Nhap + r.Sl_Xuat AS CostQuantity,
               CASE WHEN r.Sl_Nhap + r.Sl_Xuat = 0 THEN 0
                    ELSE (r.Tien_Nhap + r.Tien_Xuat) / (r.Sl_Nhap + r.Sl_Xuat) END AS ForeignQuantity,
               r.Tien_Nhap + r.Tien_Xuat AS LocalAmount, CAST(0 AS DECIMAL(19,4)) AS ForeignAmount
        FROM v_stock_rows r
        WHERE r.Is_Opening = 0
          AND r.Ngay_Ct BETWEEN ad_Ngay_Ct1 AND ad_Ngay_Ct2
          AND (IFNULL(as_Ma_Dvcs, '') = '' OR r.Ma_Dvcs = as_Ma_Dvcs)
          AND ((r.Sl_Nhap + r.Sl_Xuat <> 0 AND r.Tien_Nhap + r.Tien_Xuat = 0)
            OR (r.Sl_Nhap + r.Sl_Xuat = 0 AND r.Tien_Nhap + r.Tien_Xuat <> 0))
        ORDER BY r.Ngay_Ct, r.So_Ct;
    END IF;
END $$

-- LogicalCheckDataAccess.DataLogicalInventoryCheck (FormDataCheck, format 12): the stock account 152
-- against the stock value on @ad_Ngay_Ct2. One row a 152 account of the chart (AccountCode, AccountName in
-- the language @ai_English, AccountNumber the number of posted lines on it) whose ledger balance differs
-- from the stock value: PreviousBalance the ledger balance (CDKT opening plus posted lines up to
-- @ad_Ngay_Ct2), PreviousAskedBalance the stock value (receipts less issues of v_stock_rows up to
-- @ad_Ngay_Ct2, narrowed by warehouse @as_Ma_Kho, item group @as_Ma_Nh_Vt and item @as_Ma_Vt),
-- PreviousSoldBalance the difference, PreviousPaidBalance the movement of @ad_Ngay_Ct1..@ad_Ngay_Ct2 on the
-- ledger. The stock value is compared once, against the summary account 152 and its sub-accounts together.
DROP PROCEDURE IF EXISTS CLC_TK152_COSTPRICE_COMPARE $$
CREATE PROCEDURE CLC_TK152_COSTPRICE_COMPARE(
    IN as_Ma_Dvcs  VARCHAR(8),
    IN ad_Ngay_Ct1 DATETIME,
    IN ad_Ngay_Ct2 DATETIME,
    IN as_Ma_Kho   VARCHAR(32),
    IN as_Ma_Nh_Vt VARCHAR(32),
    IN as_Ma_Vt    VARCHAR(32),
    IN ai_English  INT)
BEGIN
    DECLARE v_Stock DECIMAL(19,4);
    SELECT IFNULL(SUM(r.Tien_Nhap - r.Tien_Xuat), 0) INTO v_Stock
    FROM v_stock_rows r LEFT JOIN dmql i ON i.maql = r.Ma_Vt
    WHERE (r.Is_Opening = 1 OR r.Ngay_Ct < ad_Ngay_Ct2 + INTERVAL 1 DAY)
      AND (IFNULL(as_Ma_Dvcs, '') = '' OR r.Ma_Dvcs = as_Ma_Dvcs)
      AND (IFNULL(as_Ma_Kho, '') = '' OR r.Ma_Kho = as_Ma_Kho)
      AND (IFNULL(as_Ma_Vt, '') = '' OR r.Ma_Vt = as_Ma_Vt)
      AND (IFNULL(as_Ma_Nh_Vt, '') = '' OR i.Ma_nh = as_Ma_Nh_Vt);
    SELECT g.AccountCode,
           IFNULL(CASE WHEN IFNULL(ai_English, 0) = 1 THEN a.Ten_Tk_Ang ELSE a.Ten_Tk END, '') AS AccountName,
           CAST(g.Line_Count AS CHAR) AS AccountNumber,
           '' AS ItemCode, '' AS DispatchNumber, '' AS JournalCode, '' AS JournalDate, '' AS ItemName,
           g.Balance AS PreviousBalance, v_Stock AS PreviousAskedBalance, g.Balance - v_Stock AS PreviousSoldBalance,
           g.Movement AS PreviousPaidBalance
    FROM (SELECT '152' AS AccountCode,
                 (SELECT IFNULL(SUM(b.nvc_Debit - b.nvc_Credit), 0) FROM CDKT b
                   WHERE b.nvc_Base LIKE '152%' AND (IFNULL(as_Ma_Dvcs, '') = '' OR b.Subsidiary = as_Ma_Dvcs))
                 + (SELECT IFNULL(SUM(CASE WHEN l.No_Co = 'N' THEN l.Tien_Ps ELSE -l.Tien_Ps END), 0) FROM V_GL_Lines l
                   WHERE l.Tk LIKE '152%' AND l.Ngay_Ct < ad_Ngay_Ct2 + INTERVAL 1 DAY
                     AND (IFNULL(as_Ma_Dvcs, '') = '' OR l.Subsidiary = as_Ma_Dvcs)) AS Balance,
                 (SELECT IFNULL(SUM(CASE WHEN l.No_Co = 'N' THEN l.Tien_Ps ELSE -l.Tien_Ps END), 0) FROM V_GL_Lines l
                   WHERE l.Tk LIKE '152%' AND l.Ngay_Ct BETWEEN ad_Ngay_Ct1 AND ad_Ngay_Ct2
                     AND (IFNULL(as_Ma_Dvcs, '') = '' OR l.Subsidiary = as_Ma_Dvcs)) AS Movement,
                 (SELECT COUNT(*) FROM V_GL_Lines l
                   WHERE l.Tk LIKE '152%' AND l.Ngay_Ct < ad_Ngay_Ct2 + INTERVAL 1 DAY
                     AND (IFNULL(as_Ma_Dvcs, '') = '' OR l.Subsidiary = as_Ma_Dvcs)) AS Line_Count) g
    LEFT JOIN DM_TK a ON a.COD_TK = g.AccountCode
    WHERE g.Balance <> v_Stock;
END $$

DELIMITER ;
