-- NorvaVel database, MariaDB form: the stock balance and movement reports (ReportDataAccess: VCD viewers).
-- Stock comes from the stock rows view v_stock_rows (76): the opening stock and the stock and warehouse
-- vouchers; items from dmql, item groups from DmNhVt (13), warehouses from DmKho (12). Filters left empty
-- (NULL or '') are not applied; @Subsidiaries empty means every subsidiary. A period's opening is the stock
-- before its first day, its receipts and issues are those of the period, its closing the sum of the three.

-- The account boxes of FormVCD06CViewer and FormVCD06NViewer read the accounts under the list names DM_VaiTro and
-- VOutOffice.
CREATE OR REPLACE VIEW DM_VaiTro AS SELECT a.*, a.COD_TK AS Tk FROM DM_TK a;
CREATE OR REPLACE VIEW VOutOffice AS SELECT a.*, a.Ten_Tk AS ItemName FROM DM_TK a;
INSERT IGNORE INTO Parameter_Search (File_Code, FieldList, FieldName, FieldOrder, FilterFieldList, FilterType, MatchCase, StartPos, MaxRows, EachWord)
VALUES ('DM_VaiTro', 'COD_TK, Ten_Tk', 'COD_TK', 'COD_TK', '', 0, 0, 1, 10, 0),
       ('VOutOffice', 'COD_TK, Ten_Tk', 'COD_TK', 'COD_TK', '', 0, 0, 1, 10, 0);

DELIMITER $$

-- The figures every VCD report reads, per item and warehouse, into the temporary table tmp_vcd_stock:
-- opening (Sl1, Tien1), receipts (SlN, TienN), issues (SlX, TienX) and closing (Sl2, Tien2) quantity and amount,
-- and the date of the last receipt (Ngay_N). @p_Ngay_Ct1 NULL: everything up to @p_Ngay_Ct2 is the period's
-- movement. @p_Ma_Hd (contract) and @p_Tk (stock account, with its sub-accounts) look at the stock voucher line,
-- @p_Ma_Dt at the voucher's partner.
DROP PROCEDURE IF EXISTS VCD_Stock_Fill $$
CREATE PROCEDURE VCD_Stock_Fill(
    IN p_Subsidiaries VARCHAR(254),
    IN p_Ngay_Ct1     DATETIME,
    IN p_Ngay_Ct2     DATETIME,
    IN p_Ma_Kho       VARCHAR(32),
    IN p_Ma_Nh_Vt     VARCHAR(32),
    IN p_Ma_Vt        VARCHAR(32),
    IN p_Ma_Hd        VARCHAR(32),
    IN p_Tk           VARCHAR(32),
    IN p_Ma_Dt        VARCHAR(32))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_vcd_stock;
    CREATE TEMPORARY TABLE tmp_vcd_stock AS
    SELECT t.*, t.Sl1 + t.SlN - t.SlX AS Sl2, t.Tien1 + t.TienN - t.TienX AS Tien2,
           i.vietnamese AS Ten_Vt, i.english AS Ten_Vt2, i.dg AS Dvt, i.Ma_nh
    FROM (SELECT r.Ma_Vt, r.Ma_Kho,
                 SUM(CASE WHEN r.Is_Opening = 1 OR r.Ngay_Ct < p_Ngay_Ct1 THEN r.Sl_Nhap - r.Sl_Xuat ELSE 0 END) AS Sl1,
                 SUM(CASE WHEN r.Is_Opening = 1 OR r.Ngay_Ct < p_Ngay_Ct1 THEN r.Tien_Nhap - r.Tien_Xuat ELSE 0 END) AS Tien1,
                 SUM(CASE WHEN r.Is_Opening = 0 AND NOT r.Ngay_Ct < COALESCE(p_Ngay_Ct1, '1900-01-01') THEN r.Sl_Nhap ELSE 0 END) AS SlN,
                 SUM(CASE WHEN r.Is_Opening = 0 AND NOT r.Ngay_Ct < COALESCE(p_Ngay_Ct1, '1900-01-01') THEN r.Tien_Nhap ELSE 0 END) AS TienN,
                 SUM(CASE WHEN r.Is_Opening = 0 AND NOT r.Ngay_Ct < COALESCE(p_Ngay_Ct1, '1900-01-01') THEN r.Sl_Xuat ELSE 0 END) AS SlX,
                 SUM(CASE WHEN r.Is_Opening = 0 AND NOT r.Ngay_Ct < COALESCE(p_Ngay_Ct1, '1900-01-01') THEN r.Tien_Xuat ELSE 0 END) AS TienX,
                 MAX(CASE WHEN r.Sl_Nhap <> 0 THEN r.Ngay_Ct END) AS Ngay_N
          FROM v_stock_rows r
          WHERE fn_InSubsidiaries(p_Subsidiaries, r.Ma_Dvcs)
            AND (r.Is_Opening = 1 OR p_Ngay_Ct2 IS NULL OR r.Ngay_Ct < p_Ngay_Ct2 + INTERVAL 1 DAY)
            AND (COALESCE(p_Ma_Kho, '') = '' OR r.Ma_Kho = p_Ma_Kho)
            AND (COALESCE(p_Ma_Vt, '') = '' OR r.Ma_Vt = p_Ma_Vt)
            AND (COALESCE(p_Ma_Dt, '') = '' OR r.Ma_Dt = p_Ma_Dt)
            AND (COALESCE(p_Ma_Hd, '') = '' OR EXISTS (SELECT 1 FROM ct_nx_ps p
                 WHERE p.Stt_Rec = r.Stt_Rec AND p.Stt_Rec_PS = r.Line AND p.Ma_Hd = p_Ma_Hd))
            AND (COALESCE(p_Tk, '') = '' OR EXISTS (SELECT 1 FROM ct_nx_ps p
                 WHERE p.Stt_Rec = r.Stt_Rec AND p.Stt_Rec_PS = r.Line AND p.Tk LIKE CONCAT(p_Tk, '%')))
          GROUP BY r.Ma_Vt, r.Ma_Kho) t
    JOIN dmql i ON i.maql = t.Ma_Vt
    WHERE (COALESCE(p_Ma_Nh_Vt, '') = '' OR i.Ma_nh = p_Ma_Nh_Vt);
END $$

-- A price from an amount and a quantity (0 without quantity).
DROP FUNCTION IF EXISTS fn_Vcd_Price $$
CREATE FUNCTION fn_Vcd_Price(p_Amount DECIMAL(19,4), p_Quantity DECIMAL(19,4)) RETURNS DECIMAL(19,4) DETERMINISTIC
    RETURN CASE WHEN p_Quantity <> 0 THEN p_Amount / p_Quantity ELSE 0 END $$

-- ReportDataAccess.VCD01NB_Get (FormVCD01NBViewer): per item (VendorCode; names VendorName, ForeignVendorCode;
-- unit VMAddressName) the opening (NDPrePayMoney), receipts (PrePayMoney), issues (CurrentPrePayMoney) and
-- closing (BalancePrePayMoney) as quantity (LC-), price (LP-) and amount (ND-). TransType: the report's code.
DROP PROCEDURE IF EXISTS V_CD01NB $$
CREATE PROCEDURE V_CD01NB(
    IN Subsidiaries VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME, IN Ma_Kho VARCHAR(32),
    IN Ma_Nh_Vt VARCHAR(32), IN Ma_Vt VARCHAR(32), IN English INT)
BEGIN
    CALL VCD_Stock_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Ma_Kho, Ma_Nh_Vt, Ma_Vt, NULL, NULL, NULL);
    SELECT s.Ma_Vt AS VendorCode, MAX(s.Ten_Vt) AS VendorName, MAX(s.Ten_Vt2) AS ForeignVendorCode,
           MAX(s.Dvt) AS VMAddressName, 'VCD01NB' AS TransType,
           SUM(s.Sl1) AS `LC-NDPrePayMoney`, fn_Vcd_Price(SUM(s.Tien1), SUM(s.Sl1)) AS `LP-NDPrePayMoney`, SUM(s.Tien1) AS `ND-NDPrePayMoney`,
           SUM(s.SlN) AS `LC-PrePayMoney`, fn_Vcd_Price(SUM(s.TienN), SUM(s.SlN)) AS `LP-PrePayMoney`, SUM(s.TienN) AS `ND-PrePayMoney`,
           SUM(s.SlX) AS `LC-CurrentPrePayMoney`, fn_Vcd_Price(SUM(s.TienX), SUM(s.SlX)) AS `LP-CurrentPrePayMoney`, SUM(s.TienX) AS `ND-CurrentPrePayMoney`,
           SUM(s.Sl2) AS `LC-BalancePrePayMoney`, fn_Vcd_Price(SUM(s.Tien2), SUM(s.Sl2)) AS `LP-BalancePrePayMoney`, SUM(s.Tien2) AS `ND-BalancePrePayMoney`
    FROM tmp_vcd_stock s GROUP BY s.Ma_Vt ORDER BY s.Ma_Vt;
END $$

-- ReportDataAccess.VCD02_Get (FormVCD02Viewer): the stock on @Ngay_Ct1 per item (CustomerCode, names CustomerName
-- and VCustomerName) and warehouse (AccountCode): quantity (SubsidiaryBalance) and amount (VoucherBalance);
-- rows without stock are left out.
DROP PROCEDURE IF EXISTS V_CD02 $$
CREATE PROCEDURE V_CD02(
    IN Subsidiaries VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ma_Kho VARCHAR(32), IN Ma_Nh_Vt VARCHAR(32),
    IN Ma_Vt VARCHAR(32), IN English INT)
BEGIN
    CALL VCD_Stock_Fill(Subsidiaries, NULL, Ngay_Ct1, Ma_Kho, Ma_Nh_Vt, Ma_Vt, NULL, NULL, NULL);
    SELECT s.Ma_Vt AS CustomerCode, s.Ten_Vt AS CustomerName, s.Ten_Vt2 AS VCustomerName, s.Ma_Kho AS AccountCode,
           s.Sl2 AS SubsidiaryBalance, s.Tien2 AS VoucherBalance
    FROM tmp_vcd_stock s WHERE s.Sl2 <> 0 OR s.Tien2 <> 0 ORDER BY s.Ma_Vt, s.Ma_Kho;
END $$

-- ReportDataAccess.VCD02A_Get (FormVCD02AViewer): the stock on @Ngay_Ct1, one quantity and one amount column a
-- warehouse. First result: a row an item group (Depth 1) followed by its items (Depth 2): code (Fiscal), names
-- (Local_Name, Foreign_Name), unit (TLC), per warehouse Q_<code> and A_<code>, totals Quantity and AmountUSD.
-- Second result: the warehouse columns, one row each (QtyType 1, CurrentQtyCD, CurrentAmountCD, SubItemCode,
-- CurrentName, CurrentForeignName).
DROP PROCEDURE IF EXISTS V_CD02A $$
CREATE PROCEDURE V_CD02A(
    IN Subsidiaries VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ma_Kho VARCHAR(32), IN Ma_Nh_Vt VARCHAR(32),
    IN Ma_Vt VARCHAR(32), IN English INT)
BEGIN
    DECLARE v_Cols TEXT DEFAULT '';
    CALL VCD_Stock_Fill(Subsidiaries, NULL, Ngay_Ct1, Ma_Kho, Ma_Nh_Vt, Ma_Vt, NULL, NULL, NULL);
    DROP TEMPORARY TABLE IF EXISTS tmp_vcd02a;
    CREATE TEMPORARY TABLE tmp_vcd02a (Kho VARCHAR(32), QtyType INT);
    INSERT INTO tmp_vcd02a SELECT DISTINCT s.Ma_Kho, 1 FROM tmp_vcd_stock s WHERE s.Sl2 <> 0 OR s.Tien2 <> 0;
    SELECT COALESCE(GROUP_CONCAT(CONCAT(', SUM(CASE WHEN x.Ma_Kho = ', QUOTE(t.Kho), ' THEN x.Sl2 ELSE 0 END) AS `Q_', t.Kho,
                    '`, SUM(CASE WHEN x.Ma_Kho = ', QUOTE(t.Kho), ' THEN x.Tien2 ELSE 0 END) AS `A_', t.Kho, '`')
                    ORDER BY t.Kho SEPARATOR ''), '')
      INTO v_Cols FROM tmp_vcd02a t;
    SET @vcd02a_sql = CONCAT(
        'SELECT y.* FROM (',
        'SELECT x.Ma_nh AS Grp, 1 AS Depth, x.Ma_nh AS Fiscal, COALESCE(g.Ten_nh, '''') AS Local_Name, COALESCE(g.Ten_nh_dtl, '''') AS Foreign_Name, '''' AS TLC',
        v_Cols, ', SUM(x.Sl2) AS Quantity, SUM(x.Tien2) AS AmountUSD ',
        'FROM tmp_vcd_stock x LEFT JOIN DmNhVt g ON g.Ma_nh = x.Ma_nh WHERE x.Sl2 <> 0 OR x.Tien2 <> 0 GROUP BY x.Ma_nh, g.Ten_nh, g.Ten_nh_dtl ',
        'UNION ALL ',
        'SELECT x.Ma_nh, 2, x.Ma_Vt, MAX(x.Ten_Vt), MAX(x.Ten_Vt2), MAX(x.Dvt)',
        v_Cols, ', SUM(x.Sl2), SUM(x.Tien2) ',
        'FROM tmp_vcd_stock x WHERE x.Sl2 <> 0 OR x.Tien2 <> 0 GROUP BY x.Ma_nh, x.Ma_Vt) y ORDER BY y.Grp, y.Depth, y.Fiscal');
    PREPARE vcd02a_stmt FROM @vcd02a_sql;
    EXECUTE vcd02a_stmt;
    DEALLOCATE PREPARE vcd02a_stmt;
    SELECT t.QtyType, CONCAT('Q_', t.Kho) AS CurrentQtyCD, CONCAT('A_', t.Kho) AS CurrentAmountCD,
           t.Kho AS SubItemCode, COALESCE(k.category_name, t.Kho) AS CurrentName, COALESCE(k.category_ename, t.Kho) AS CurrentForeignName
    FROM tmp_vcd02a t LEFT JOIN DmKho k ON k.category_code = t.Kho ORDER BY t.Kho;
END $$

-- ReportDataAccess.VCD03NB_Get (FormVCD03NBViewer): per item (BranchCode; names AcctItemCode, FieldLanguage; unit
-- CustomerCode) of the contract @Ma_Hd, in the order of the viewer's column groups: opening (ItemCodeName,
-- ItemPriceName, ItemAmountName), receipts (ItemQuantName, ItemAmounName; the price column repeats ItemPriceName),
-- issues (AcctQuantName, AcctPriceName, AcctAmounName) and closing (ComsQuantName, ComsPriceName, ComsAmounName).
DROP PROCEDURE IF EXISTS V_CD03NB $$
CREATE PROCEDURE V_CD03NB(
    IN Subsidiaries VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME, IN Ma_Kho VARCHAR(32),
    IN Ma_Hd VARCHAR(32), IN Ma_Vt VARCHAR(32), IN English INT)
BEGIN
    CALL VCD_Stock_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Ma_Kho, NULL, Ma_Vt, Ma_Hd, NULL, NULL);
    SELECT s.Ma_Vt AS BranchCode, MAX(s.Ten_Vt) AS AcctItemCode, MAX(s.Ten_Vt2) AS FieldLanguage, MAX(s.Dvt) AS CustomerCode,
           SUM(s.Sl1) AS ItemCodeName, fn_Vcd_Price(SUM(s.Tien1), SUM(s.Sl1)) AS ItemPriceName, SUM(s.Tien1) AS ItemAmountName,
           SUM(s.SlN) AS ItemQuantName, SUM(s.TienN) AS ItemAmounName,
           SUM(s.SlX) AS AcctQuantName, fn_Vcd_Price(SUM(s.TienX), SUM(s.SlX)) AS AcctPriceName, SUM(s.TienX) AS AcctAmounName,
           SUM(s.Sl2) AS ComsQuantName, fn_Vcd_Price(SUM(s.Tien2), SUM(s.Sl2)) AS ComsPriceName, SUM(s.Tien2) AS ComsAmounName
    FROM tmp_vcd_stock s GROUP BY s.Ma_Vt ORDER BY s.Ma_Vt;
END $$

-- ReportDataAccess.VCD04_Get (FormVCD04Viewer): the stock valuation on @Ngay_Ct1 per item (NUM; names ACC2_CODE,
-- ACC2_NAME; unit CURR_CODE): date of the last receipt (STND_DATE), average price (RATE_CZ), quantity (AMT_C) and
-- amount (AMT_M); 비고 is the row's remark, which the viewer's colour condition reads (none here).
DROP PROCEDURE IF EXISTS VCD04_Get $$
CREATE PROCEDURE VCD04_Get(
    IN Subsidiaries VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ma_Kho VARCHAR(32), IN Ma_Nh_Vt VARCHAR(32),
    IN Ma_Vt VARCHAR(32), IN English INT)
BEGIN
    CALL VCD_Stock_Fill(Subsidiaries, NULL, Ngay_Ct1, Ma_Kho, Ma_Nh_Vt, Ma_Vt, NULL, NULL, NULL);
    SELECT s.Ma_Vt AS NUM, MAX(s.Ten_Vt) AS ACC2_CODE, MAX(s.Ten_Vt2) AS ACC2_NAME, MAX(s.Dvt) AS CURR_CODE,
           COALESCE(DATE_FORMAT(MAX(s.Ngay_N), '%d/%m/%Y'), '') AS STND_DATE,
           fn_Vcd_Price(SUM(s.Tien2), SUM(s.Sl2)) AS RATE_CZ, SUM(s.Sl2) AS AMT_C, SUM(s.Tien2) AS AMT_M, '' AS `비고`
    FROM tmp_vcd_stock s GROUP BY s.Ma_Vt HAVING SUM(s.Sl2) <> 0 OR SUM(s.Tien2) <> 0 ORDER BY s.Ma_Vt;
END $$

-- ReportDataAccess.VCD06_Get (FormVCD06CViewer, FormVCD06NViewer): the balance of account @ps_Tk (with its
-- sub-accounts) per partner (of group @ps_Ma_Nh_Dt; @ps_Ma_Dt alone when given): the opening balance (debit less
-- credit: the opening balances of CDKT and the posted lines before @pd_Ngay_Ct1), the period's debit and credit and
-- the closing balance, local and in foreign currency, under both viewers' names (C: partner Ma_Bp_H, names Ten_Hd,
-- Ten_Hd_Pi, group Ten_Bp, Ton_Dau, So_Luong (foreign), So_Luong_Nhap, So_Luong_Xuat, So_Luong_Ton (foreign),
-- Ton_Cuoi; N: Voucher_No, Item_Name, Item_Name2, Voucher_Date, VC_VNDBalanceInputOUT, VC_StartQuantityInput,
-- VC_StartQuantityOutput, VC_EndQuantityInput, VC_EndQuantityOutput, VC_VNDBalanceOUTInput). A department
-- (@ps_Ma_Bp) or contract (@ps_Ma_Hd) filter takes the posted lines only; @ps_No_Co 'N' or 'C' keeps that side's
-- movement, any other value both. Bold 0: no row is a total.
DROP PROCEDURE IF EXISTS VCD06 $$
CREATE PROCEDURE VCD06(
    IN ps_Subsidiaries VARCHAR(254), IN pd_Ngay_Ct1 DATETIME, IN pd_Ngay_Ct2 DATETIME, IN ps_No_Co VARCHAR(32),
    IN ps_Tk VARCHAR(32), IN ps_Ma_Bp VARCHAR(32), IN ps_Ma_Hd VARCHAR(32), IN ps_Ma_Nh_Dt VARCHAR(32),
    IN ps_Ma_Dt VARCHAR(32), IN pi_English INT)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_vcd06;
    CREATE TEMPORARY TABLE tmp_vcd06 (Bold BIT(1) NOT NULL DEFAULT 0)
    SELECT t.*, t.Ma_Bp_H AS Voucher_No, t.Ten_Hd AS Item_Name, t.Ten_Hd_Pi AS Item_Name2, t.Ten_Bp AS Voucher_Date,
           t.Ton_Dau AS VC_VNDBalanceInputOUT, t.So_Luong AS VC_StartQuantityInput, t.So_Luong_Nhap AS VC_StartQuantityOutput,
           t.So_Luong_Xuat AS VC_EndQuantityInput, t.So_Luong_Ton AS VC_EndQuantityOutput, t.Ton_Cuoi AS VC_VNDBalanceOUTInput
    FROM (SELECT x.Ma_Dt AS Ma_Bp_H, COALESCE(p.ten_dt, '') AS Ten_Hd, COALESCE(p.alias, '') AS Ten_Hd_Pi, COALESCE(p.khu_vuc, '') AS Ten_Bp,
                 SUM(x.Open) AS Ton_Dau, SUM(x.Open_NT) AS So_Luong, SUM(x.No) AS So_Luong_Nhap, SUM(x.Co) AS So_Luong_Xuat,
                 SUM(x.Open_NT + x.No_NT - x.Co_NT) AS So_Luong_Ton, SUM(x.Open + x.No - x.Co) AS Ton_Cuoi
          FROM (SELECT COALESCE(b.nvc_Note1, '') AS Ma_Dt, COALESCE(b.nvc_Debit, 0) - COALESCE(b.nvc_Credit, 0) AS Open,
                       COALESCE(b.nvc_DebitProc, 0) - COALESCE(b.nvc_CreditProc, 0) AS Open_NT,
                       0 AS No, 0 AS Co, 0 AS No_NT, 0 AS Co_NT
                FROM CDKT b
                WHERE fn_InSubsidiaries(ps_Subsidiaries, b.Subsidiary) AND b.nvc_Base LIKE CONCAT(COALESCE(ps_Tk, ''), '%')
                  AND COALESCE(ps_Ma_Bp, '') = '' AND COALESCE(ps_Ma_Hd, '') = ''
                UNION ALL
                SELECT COALESCE(l.Ma_Dt, ''),
                       CASE WHEN l.Ngay_Ct < pd_Ngay_Ct1 THEN IF(l.No_Co = 'N', l.Tien_Ps, -l.Tien_Ps) ELSE 0 END,
                       CASE WHEN l.Ngay_Ct < pd_Ngay_Ct1 THEN IF(l.No_Co = 'N', l.Tien_NT, -l.Tien_NT) ELSE 0 END,
                       CASE WHEN NOT l.Ngay_Ct < pd_Ngay_Ct1 AND l.No_Co = 'N' AND LEFT(COALESCE(ps_No_Co, ''), 1) <> 'C' THEN l.Tien_Ps ELSE 0 END,
                       CASE WHEN NOT l.Ngay_Ct < pd_Ngay_Ct1 AND l.No_Co = 'C' AND LEFT(COALESCE(ps_No_Co, ''), 1) <> 'N' THEN l.Tien_Ps ELSE 0 END,
                       CASE WHEN NOT l.Ngay_Ct < pd_Ngay_Ct1 AND l.No_Co = 'N' AND LEFT(COALESCE(ps_No_Co, ''), 1) <> 'C' THEN l.Tien_NT ELSE 0 END,
                       CASE WHEN NOT l.Ngay_Ct < pd_Ngay_Ct1 AND l.No_Co = 'C' AND LEFT(COALESCE(ps_No_Co, ''), 1) <> 'N' THEN l.Tien_NT ELSE 0 END
                FROM V_GL_Lines l
                WHERE fn_InSubsidiaries(ps_Subsidiaries, l.Subsidiary) AND l.Tk LIKE CONCAT(COALESCE(ps_Tk, ''), '%')
                  AND (pd_Ngay_Ct2 IS NULL OR l.Ngay_Ct < pd_Ngay_Ct2 + INTERVAL 1 DAY)
                  AND (COALESCE(ps_Ma_Bp, '') = '' OR l.Ma_Bp = ps_Ma_Bp)
                  AND (COALESCE(ps_Ma_Hd, '') = '' OR l.Ma_Hd = ps_Ma_Hd)) x
          LEFT JOIN dm_dt p ON p.ma_dt = x.Ma_Dt
          WHERE (COALESCE(ps_Ma_Dt, '') = '' OR x.Ma_Dt = ps_Ma_Dt)
            AND (COALESCE(ps_Ma_Nh_Dt, '') = '' OR p.khu_vuc = ps_Ma_Nh_Dt)
          GROUP BY x.Ma_Dt, p.ten_dt, p.alias, p.khu_vuc) t;
    SELECT t.* FROM tmp_vcd06 t ORDER BY t.Ma_Bp_H;
END $$

-- ReportDataAccess.VCD07_Get (FormVCD07TViewer): per item group (CUSTOMERGROUP_ID, names CUSTOMERGROUP_NMLC and
-- CUSTOMERGROUP_NMFC) and item (ORDER_BYGROUP_ID, name INVOICE_CODE) the opening (INVOICED_DATE quantity,
-- SSUM_QTY_01 price, SSUM_AMT_01 amount), receipts (SSUM_QTY_02, SSUM_AMT_02, SSUM_PRIC_02), issues (BSUM_QTY_01,
-- BSUM_AMT_01, BSUM_PRIC_01) and closing (SALE_SUM_QTY, SALE_SUM_AMT, SALE_SUM_PRIC) as quantity, price, amount.
DROP PROCEDURE IF EXISTS VCD07_Get $$
CREATE PROCEDURE VCD07_Get(
    IN Subsidiaries VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME, IN Ma_Kho VARCHAR(32),
    IN Ma_Nh_Vt VARCHAR(32), IN Ma_Vt VARCHAR(32), IN PXDC_Ck VARCHAR(32), IN UserName VARCHAR(32),
    IN Posted INT, IN English INT)
BEGIN
    CALL VCD_Stock_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Ma_Kho, Ma_Nh_Vt, Ma_Vt, NULL, NULL, NULL);
    SELECT s.Ma_nh AS CUSTOMERGROUP_ID, COALESCE(MAX(g.Ten_nh), '') AS CUSTOMERGROUP_NMLC, COALESCE(MAX(g.Ten_nh_dtl), '') AS CUSTOMERGROUP_NMFC,
           s.Ma_Vt AS ORDER_BYGROUP_ID, MAX(s.Ten_Vt) AS INVOICE_CODE,
           SUM(s.Sl1) AS INVOICED_DATE, fn_Vcd_Price(SUM(s.Tien1), SUM(s.Sl1)) AS SSUM_QTY_01, SUM(s.Tien1) AS SSUM_AMT_01,
           SUM(s.SlN) AS SSUM_QTY_02, fn_Vcd_Price(SUM(s.TienN), SUM(s.SlN)) AS SSUM_AMT_02, SUM(s.TienN) AS SSUM_PRIC_02,
           SUM(s.SlX) AS BSUM_QTY_01, fn_Vcd_Price(SUM(s.TienX), SUM(s.SlX)) AS BSUM_AMT_01, SUM(s.TienX) AS BSUM_PRIC_01,
           SUM(s.Sl2) AS SALE_SUM_QTY, fn_Vcd_Price(SUM(s.Tien2), SUM(s.Sl2)) AS SALE_SUM_AMT, SUM(s.Tien2) AS SALE_SUM_PRIC
    FROM tmp_vcd_stock s LEFT JOIN DmNhVt g ON g.Ma_nh = s.Ma_nh
    GROUP BY s.Ma_nh, s.Ma_Vt ORDER BY s.Ma_nh, s.Ma_Vt;
END $$

-- ReportDataAccess.VCD11_Get (FormVCD11Viewer): the stock on @Ngay_Ct1 per item (CustomerCode; names CustomerName,
-- CustomerTaxID; unit DistrictCode): quantity on hand (TaxMonths) and the limit it is held against (TaxMonthe).
-- With @UserMinSL_Ck set only items below @So_Luong_Min, with @UserMaxSL_Ck set only items above @So_Luong_Max
-- (a check is set unless NULL, '', 0, False or N).
DROP PROCEDURE IF EXISTS VCD11_Get $$
CREATE PROCEDURE VCD11_Get(
    IN Subsidiaries VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ma_Kho VARCHAR(32), IN Ma_Nh_Vt VARCHAR(32),
    IN Ma_Vt VARCHAR(32), IN UserMinSL_Ck VARCHAR(64), IN So_Luong_Min VARCHAR(64), IN UserMaxSL_Ck VARCHAR(64),
    IN So_Luong_Max VARCHAR(64), IN Posted INT, IN English INT)
BEGIN
    DECLARE v_Min BOOLEAN DEFAULT COALESCE(UserMinSL_Ck, '') NOT IN ('', '0', 'False', 'N');
    DECLARE v_Max BOOLEAN DEFAULT COALESCE(UserMaxSL_Ck, '') NOT IN ('', '0', 'False', 'N');
    DECLARE v_MinQ DECIMAL(19,4) DEFAULT CASE WHEN So_Luong_Min REGEXP '^-?[0-9]+([.][0-9]+)?$' THEN So_Luong_Min ELSE 0 END;
    DECLARE v_MaxQ DECIMAL(19,4) DEFAULT CASE WHEN So_Luong_Max REGEXP '^-?[0-9]+([.][0-9]+)?$' THEN So_Luong_Max ELSE 0 END;
    CALL VCD_Stock_Fill(Subsidiaries, NULL, Ngay_Ct1, Ma_Kho, Ma_Nh_Vt, Ma_Vt, NULL, NULL, NULL);
    SELECT s.Ma_Vt AS CustomerCode, MAX(s.Ten_Vt) AS CustomerName, MAX(s.Ten_Vt2) AS CustomerTaxID, MAX(s.Dvt) AS DistrictCode,
           SUM(s.Sl2) AS TaxMonths, CASE WHEN v_Min THEN v_MinQ WHEN v_Max THEN v_MaxQ ELSE 0 END AS TaxMonthe
    FROM tmp_vcd_stock s GROUP BY s.Ma_Vt
    HAVING (NOT v_Min OR SUM(s.Sl2) < v_MinQ) AND (NOT v_Max OR SUM(s.Sl2) > v_MaxQ)
    ORDER BY s.Ma_Vt;
END $$

-- ReportDataAccess.VCD12_Get (FormVCD12Viewer): the age of the stock on @Ngay_Ct1 per item (MA_KHACH_HANG_NAME;
-- names MA_SO_DINH_DANH_TEN_GIONG, SO_DINH_DANH_TEN_GIONG; unit SO_DINH_DANH_NAME): the date of the last receipt
-- (NGAY_HOP_DONG), the quantity on hand (SO_LUONG_HOP_DONG), its age in days (So_Ngay) and VCD12_Color 1 when
-- older than @So_Ngay4 days.
DROP PROCEDURE IF EXISTS VCD12_Get $$
CREATE PROCEDURE VCD12_Get(
    IN Subsidiaries VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ma_Kho VARCHAR(32), IN Ma_Nh_Vt VARCHAR(32),
    IN Ma_Vt VARCHAR(32), IN So_Ngay1 INT, IN So_Ngay2 INT, IN So_Ngay3 INT, IN So_Ngay4 INT, IN Posted INT,
    IN English INT)
BEGIN
    CALL VCD_Stock_Fill(Subsidiaries, NULL, Ngay_Ct1, Ma_Kho, Ma_Nh_Vt, Ma_Vt, NULL, NULL, NULL);
    DROP TEMPORARY TABLE IF EXISTS tmp_vcd12;
    CREATE TEMPORARY TABLE tmp_vcd12 (
        MA_KHACH_HANG_NAME VARCHAR(32), MA_SO_DINH_DANH_TEN_GIONG VARCHAR(254), SO_DINH_DANH_TEN_GIONG VARCHAR(254),
        SO_DINH_DANH_NAME VARCHAR(16), NGAY_HOP_DONG DATETIME, SO_LUONG_HOP_DONG DECIMAL(19,4), So_Ngay INT, VCD12_Color BIT(1));
    INSERT INTO tmp_vcd12
    SELECT t.*, t.So_Ngay > COALESCE(So_Ngay4, 0)
    FROM (SELECT s.Ma_Vt, MAX(s.Ten_Vt), MAX(s.Ten_Vt2), MAX(s.Dvt), MAX(s.Ngay_N), SUM(s.Sl2),
                 COALESCE(DATEDIFF(COALESCE(Ngay_Ct1, CURDATE()), MAX(s.Ngay_N)), 0) AS So_Ngay
          FROM tmp_vcd_stock s GROUP BY s.Ma_Vt HAVING SUM(s.Sl2) <> 0) t;
    SELECT t.* FROM tmp_vcd12 t
    ORDER BY t.MA_KHACH_HANG_NAME;
END $$

-- ReportDataAccess.VCD13_Get (FormVCD13Viewer): per warehouse (LOAN_CONTRACT_NUMBER) and item
-- (ITEM_PRODUCTION_CODE, ITEM_PRODUCTION_NAME) the receipts (DEBIT_SUM_), issues (CREDIT_SUM_), opening (BEGIN_SUM_)
-- and closing (LAST_SUM_) quantity and amount of the period.
DROP PROCEDURE IF EXISTS VCD13_Get $$
CREATE PROCEDURE VCD13_Get(
    IN Subsidiaries VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME, IN Ma_Kho VARCHAR(32),
    IN Ma_Nh_Vt VARCHAR(32), IN Ma_Vt VARCHAR(32), IN PXDC_Ck VARCHAR(32), IN UserName VARCHAR(32), IN English INT)
BEGIN
    CALL VCD_Stock_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Ma_Kho, Ma_Nh_Vt, Ma_Vt, NULL, NULL, NULL);
    SELECT s.Ma_Kho AS LOAN_CONTRACT_NUMBER, s.Ma_Vt AS ITEM_PRODUCTION_CODE, s.Ten_Vt AS ITEM_PRODUCTION_NAME,
           s.SlN AS DEBIT_SUM_QUANTITY, s.TienN AS DEBIT_SUM_AMOUNT, s.SlX AS CREDIT_SUM_QUANTITY, s.TienX AS CREDIT_SUM_AMOUNT,
           s.Sl1 AS BEGIN_SUM_QUANTITY, s.Tien1 AS BEGIN_SUM_AMOUNT, s.Sl2 AS LAST_SUM_QUANTITY, s.Tien2 AS LAST_SUM_AMOUNT
    FROM tmp_vcd_stock s ORDER BY s.Ma_Kho, s.Ma_Vt;
END $$

DELIMITER ;
