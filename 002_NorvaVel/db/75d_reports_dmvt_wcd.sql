-- NorvaVel database, MariaDB form: the item labels' sources (DMVT02: stock receipts and sales invoices, with
-- the items of 13_items.sql) and the stock by warehouse (WCD07T), over the stock rows (v_stock_rows of
-- 76_stock_reports.sql) and the sales invoices (CTBH/CTBH_Detail, 42_sales_invoices.sql). Filters left empty
-- (NULL or '') are not applied. Every statement can run again.
SET NAMES utf8mb4;

DELIMITER $$

-- Fills the session table tmp_DMVT02 with the stock receipt lines (v_stock_rows) of @pd_Ngay_Ct1..@pd_Ngay_Ct2
-- of company @ps_Subsidiary, numbers @ps_So_Ct1..@ps_So_Ct2, partner @ps_Ma_Dt, warehouse @ps_Ma_Kho, item
-- group @ps_Ma_Nh_Vt, and of the vouchers of list @ps_Stt_List (keys between FS characters, as
-- FormDMVT02PNViewer hands them on) when given.
DROP PROCEDURE IF EXISTS p_DMVT02_Receipts $$
CREATE PROCEDURE p_DMVT02_Receipts(
    IN ps_Subsidiary VARCHAR(8),
    IN pd_Ngay_Ct1   DATETIME,
    IN pd_Ngay_Ct2   DATETIME,
    IN ps_So_Ct1     VARCHAR(32),
    IN ps_So_Ct2     VARCHAR(32),
    IN ps_Ma_Dt      VARCHAR(32),
    IN ps_Ma_Kho     VARCHAR(32),
    IN ps_Ma_Nh_Vt   VARCHAR(32),
    IN ps_Stt_List   VARCHAR(4000))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_DMVT02;
    CREATE TEMPORARY TABLE tmp_DMVT02
    SELECT r.*
    FROM v_stock_rows r
    LEFT JOIN dmql i ON i.maql = r.Ma_Vt
    WHERE r.Is_Opening = 0 AND r.Sl_Nhap <> 0
      AND (IFNULL(ps_Subsidiary, '') = '' OR r.Ma_Dvcs = ps_Subsidiary)
      AND r.Ngay_Ct >= pd_Ngay_Ct1 AND r.Ngay_Ct < pd_Ngay_Ct2 + INTERVAL 1 DAY
      AND (IFNULL(ps_So_Ct1, '') = '' OR r.So_Ct >= ps_So_Ct1)
      AND (IFNULL(ps_So_Ct2, '') = '' OR r.So_Ct <= ps_So_Ct2)
      AND (IFNULL(ps_Ma_Dt, '') = '' OR r.Ma_Dt = ps_Ma_Dt)
      AND (IFNULL(ps_Ma_Kho, '') = '' OR r.Ma_Kho = ps_Ma_Kho)
      AND (IFNULL(ps_Ma_Nh_Vt, '') = '' OR i.Ma_nh = ps_Ma_Nh_Vt)
      AND (REPLACE(IFNULL(ps_Stt_List, ''), CHAR(28), '') = ''
           OR FIND_IN_SET(r.Stt_Rec, REPLACE(ps_Stt_List, CHAR(28), ',')) > 0);
END $$

-- ReportDataAccess.DMVT02PN_Get (FormDMVT02PNViewer, the stock receipts to print labels from): one row a
-- receipt voucher: Ma_Ct its key, So_Ct its number, Doanh_So_CL the number again, Doanh_So_CL_Viet_Tat its
-- code, Doanh_So_CL_Day_Du its date, Doanh_So_CL_Chi_Tiet its description, SL_Co_Thue the quantity received,
-- T_TL_CK the number of lines, T_Tien_CK the amount, T_Thue 0 (a receipt carries no tax here). @Ma_ct,
-- @Ma_bp, @Ma_hd and @Ma_nx choose nothing more: the stock rows keep no such codes.
DROP PROCEDURE IF EXISTS SPDMVT02Select $$
CREATE PROCEDURE SPDMVT02Select(
    IN Subsidiary VARCHAR(8),
    IN Ngay_ct1   DATETIME,
    IN Ngay_ct2   DATETIME,
    IN So_ct1     VARCHAR(32),
    IN So_ct2     VARCHAR(32),
    IN Ma_ct      VARCHAR(32),
    IN Ma_dt      VARCHAR(32),
    IN Ma_bp      VARCHAR(32),
    IN Ma_hd      VARCHAR(32),
    IN Ma_nx      VARCHAR(32),
    IN Ma_kho     VARCHAR(32),
    IN Ma_nh_vt   VARCHAR(32))
BEGIN
    CALL p_DMVT02_Receipts(Subsidiary, Ngay_ct1, Ngay_ct2, So_ct1, So_ct2, Ma_dt, Ma_kho, Ma_nh_vt, NULL);
    SELECT r.Stt_Rec AS Ma_Ct, r.So_Ct, r.So_Ct AS Doanh_So_CL, MAX(r.Ma_Ct) AS Doanh_So_CL_Viet_Tat,
           MAX(r.Ngay_Ct) AS Doanh_So_CL_Day_Du, MAX(r.Dien_Giai) AS Doanh_So_CL_Chi_Tiet, SUM(r.Sl_Nhap) AS SL_Co_Thue,
           COUNT(*) AS T_TL_CK, SUM(r.Tien_Nhap) AS T_Tien_CK, 0 AS T_Thue
    FROM tmp_DMVT02 r
    GROUP BY r.Stt_Rec, r.So_Ct
    ORDER BY MAX(r.Ngay_Ct), r.So_Ct;
    DROP TEMPORARY TABLE IF EXISTS tmp_DMVT02;
END $$

-- ReportDataAccess.DMVT02PN_Get with a list (FormDMVT02PNFilter, labels from stock receipts): one row an
-- item received on the receipts of p_DMVT02_Receipts (the chosen vouchers @Stt_list, every one when empty)
-- with what a label prints (as SPDMNHVT of 71_report_items.sql) and N_COUNT the quantity received, the
-- number of labels.
DROP PROCEDURE IF EXISTS SPDMVT02Selectnk $$
CREATE PROCEDURE SPDMVT02Selectnk(
    IN Subsidiary VARCHAR(8),
    IN Ngay_ct1   DATETIME,
    IN Ngay_ct2   DATETIME,
    IN So_ct1     VARCHAR(32),
    IN So_ct2     VARCHAR(32),
    IN Ma_ct      VARCHAR(32),
    IN Ma_dt      VARCHAR(32),
    IN Ma_bp      VARCHAR(32),
    IN Ma_hd      VARCHAR(32),
    IN Ma_nx      VARCHAR(32),
    IN Ma_kho     VARCHAR(32),
    IN Ma_nh_vt   VARCHAR(32),
    IN Stt_list   VARCHAR(4000))
BEGIN
    CALL p_DMVT02_Receipts(Subsidiary, Ngay_ct1, Ngay_ct2, So_ct1, So_ct2, Ma_dt, Ma_kho, Ma_nh_vt, Stt_list);
    SELECT q.maql AS S_CODE, q.vietnamese AS S_NAME, '' AS S_SIZE, q.dg AS S_UNIT, '' AS S_INFO1,
           q.tgnt_xk AS N_PRICE1, q.tgnt_nk2 AS N_PRICE2, q.tgnt_nk AS N_IN_PRICE, CAST(SUM(r.Sl_Nhap) AS INT) AS N_COUNT
    FROM tmp_DMVT02 r JOIN dmql q ON q.maql = r.Ma_Vt
    GROUP BY q.maql, q.vietnamese, q.dg, q.tgnt_xk, q.tgnt_nk2, q.tgnt_nk
    ORDER BY q.maql;
    DROP TEMPORARY TABLE IF EXISTS tmp_DMVT02;
END $$

-- Fills the session table tmp_DMVT02HD with the sales invoice lines (CTBH/CTBH_Detail) of
-- @pd_Ngay_Ct1..@pd_Ngay_Ct2 of company @ps_Subsidiary, numbers @ps_So_Ct1..@ps_So_Ct2, partner @ps_Ma_Dt,
-- department @ps_Ma_Bp, contract @ps_Ma_Hd, warehouse @ps_Ma_Kho, item group @ps_Ma_Nh_Vt, cancelled ones
-- left out, and of the lines of list @ps_Stt_List (line numbers between commas) when given.
DROP PROCEDURE IF EXISTS p_DMVT02_Invoices $$
CREATE PROCEDURE p_DMVT02_Invoices(
    IN ps_Subsidiary VARCHAR(8),
    IN pd_Ngay_Ct1   DATETIME,
    IN pd_Ngay_Ct2   DATETIME,
    IN ps_So_Ct1     VARCHAR(32),
    IN ps_So_Ct2     VARCHAR(32),
    IN ps_Ma_Dt      VARCHAR(32),
    IN ps_Ma_Bp      VARCHAR(32),
    IN ps_Ma_Hd      VARCHAR(32),
    IN ps_Ma_Kho     VARCHAR(32),
    IN ps_Ma_Nh_Vt   VARCHAR(32),
    IN ps_Stt_List   VARCHAR(4000))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_DMVT02HD;
    CREATE TEMPORARY TABLE tmp_DMVT02HD
    SELECT d.Stt_Nv AS Stt, h.So_Ct, h.Ngay_Ct, h.InvoiceOrder AS So_CtHD, d.Ma_Vt, d.So_Luong, d.Gia_Nt
    FROM CTBH h
    JOIN CTBH_Detail d ON d.InvoiceOrder = h.InvoiceOrder
    LEFT JOIN dmql i ON i.maql = d.Ma_Vt
    WHERE h.Posted <> 2
      AND (IFNULL(ps_Subsidiary, '') = '' OR h.Subsidiary = ps_Subsidiary)
      AND h.Ngay_Ct >= pd_Ngay_Ct1 AND h.Ngay_Ct < pd_Ngay_Ct2 + INTERVAL 1 DAY
      AND (IFNULL(ps_So_Ct1, '') = '' OR h.So_Ct >= ps_So_Ct1)
      AND (IFNULL(ps_So_Ct2, '') = '' OR h.So_Ct <= ps_So_Ct2)
      AND (IFNULL(ps_Ma_Dt, '') = '' OR h.Ma_Dt = ps_Ma_Dt)
      AND (IFNULL(ps_Ma_Bp, '') = '' OR h.Ma_Bp = ps_Ma_Bp)
      AND (IFNULL(ps_Ma_Hd, '') = '' OR d.Ma_Hd = ps_Ma_Hd)
      AND (IFNULL(ps_Ma_Kho, '') = '' OR d.Ma_Kho_I = ps_Ma_Kho)
      AND (IFNULL(ps_Ma_Nh_Vt, '') = '' OR i.Ma_nh = ps_Ma_Nh_Vt)
      AND (REPLACE(IFNULL(ps_Stt_List, ''), ',', '') = '' OR FIND_IN_SET(d.Stt_Nv, ps_Stt_List) > 0);
END $$

-- ReportDataAccess.DMVT02HD_Get (FormDMVT02HDViewer, the sales invoices to print labels from): one row an
-- invoice line of p_DMVT02_Invoices: Stt its line number, So_Ct/Ngay_Ct the invoice's number and date,
-- So_CtHD its key, Ma_Vt the item, So_Luong the quantity, Dvt the item's unit, Gia_Nt the price. @Ma_ct and
-- @Ma_nx choose nothing more here.
DROP PROCEDURE IF EXISTS SPDMVT02SelecthdnewDo $$
CREATE PROCEDURE SPDMVT02SelecthdnewDo(
    IN Subsidiary VARCHAR(8),
    IN Ngay_ct1   DATETIME,
    IN Ngay_ct2   DATETIME,
    IN So_ct1     VARCHAR(32),
    IN So_ct2     VARCHAR(32),
    IN Ma_ct      VARCHAR(32),
    IN Ma_dt      VARCHAR(32),
    IN Ma_bp      VARCHAR(32),
    IN Ma_hd      VARCHAR(32),
    IN Ma_nx      VARCHAR(32),
    IN Ma_kho     VARCHAR(32),
    IN Ma_nh_vt   VARCHAR(32))
BEGIN
    CALL p_DMVT02_Invoices(Subsidiary, Ngay_ct1, Ngay_ct2, So_ct1, So_ct2, Ma_dt, Ma_bp, Ma_hd, Ma_kho, Ma_nh_vt, NULL);
    SELECT h.Stt, h.So_Ct, h.Ngay_Ct, h.So_CtHD, h.Ma_Vt, h.So_Luong, i.dg AS Dvt, h.Gia_Nt
    FROM tmp_DMVT02HD h LEFT JOIN dmql i ON i.maql = h.Ma_Vt
    ORDER BY h.Ngay_Ct, h.So_Ct, h.Stt;
    DROP TEMPORARY TABLE IF EXISTS tmp_DMVT02HD;
END $$

-- ReportDataAccess.DMVT02HD_Get with a list (FormDMVT02HDFilter, labels from sales invoices): one row an item
-- of the invoice lines of p_DMVT02_Invoices (the lines @Stt_list, every one when empty) with what a label
-- prints (as SPDMNHVT) and N_COUNT the quantity sold, the number of labels.
DROP PROCEDURE IF EXISTS SPDMVT02Selecthdnek $$
CREATE PROCEDURE SPDMVT02Selecthdnek(
    IN Subsidiary VARCHAR(8),
    IN Ngay_ct1   DATETIME,
    IN Ngay_ct2   DATETIME,
    IN So_ct1     VARCHAR(32),
    IN So_ct2     VARCHAR(32),
    IN Ma_ct      VARCHAR(32),
    IN Ma_dt      VARCHAR(32),
    IN Ma_bp      VARCHAR(32),
    IN Ma_hd      VARCHAR(32),
    IN Ma_nx      VARCHAR(32),
    IN Ma_kho     VARCHAR(32),
    IN Ma_nh_vt   VARCHAR(32),
    IN Stt_list   VARCHAR(4000))
BEGIN
    CALL p_DMVT02_Invoices(Subsidiary, Ngay_ct1, Ngay_ct2, So_ct1, So_ct2, Ma_dt, Ma_bp, Ma_hd, Ma_kho, Ma_nh_vt, Stt_list);
    SELECT q.maql AS S_CODE, q.vietnamese AS S_NAME, '' AS S_SIZE, q.dg AS S_UNIT, '' AS S_INFO1,
           q.tgnt_xk AS N_PRICE1, q.tgnt_nk2 AS N_PRICE2, q.tgnt_nk AS N_IN_PRICE, CAST(SUM(h.So_Luong) AS INT) AS N_COUNT
    FROM tmp_DMVT02HD h JOIN dmql q ON q.maql = h.Ma_Vt
    GROUP BY q.maql, q.vietnamese, q.dg, q.tgnt_xk, q.tgnt_nk2, q.tgnt_nk
    ORDER BY q.maql;
    DROP TEMPORARY TABLE IF EXISTS tmp_DMVT02HD;
END $$

-- ReportDataAccess.WCD07_Get (FormWCD07TViewer, the stock by warehouse): one row a warehouse with stock rows,
-- in code order: SubsidiaryNo its number in the list, SubsidiaryCode the warehouse, SubsidiaryLongName its
-- name, WCCCode the company, RequstRankAsset the quantity before @Ngay_Ct1 (opening stock included),
-- RequstRankTB the quantity received and RequstRankLG the quantity issued in @Ngay_Ct1..@Ngay_Ct2,
-- TotalCount the quantity at its end; ColorClass '1' on a warehouse whose stock is below nought (shown in
-- colour), '0' otherwise. @Ma_Kho narrows to a warehouse, @Ma_Nh_Vt to an item group, @Ma_Vt to an item;
-- @PXDC_Ck and @UserName choose nothing more here.
DROP PROCEDURE IF EXISTS WCD07_Get $$
CREATE PROCEDURE WCD07_Get(
    IN Subsidiaries VARCHAR(1000),
    IN Ngay_Ct1     DATETIME,
    IN Ngay_Ct2     DATETIME,
    IN Ma_Kho       VARCHAR(32),
    IN Ma_Nh_Vt     VARCHAR(32),
    IN Ma_Vt        VARCHAR(32),
    IN PXDC_Ck      VARCHAR(32),
    IN UserName     VARCHAR(32),
    IN English      INT)
BEGIN
    SELECT ROW_NUMBER() OVER (ORDER BY t.Ma_Kho) AS SubsidiaryNo, t.Ma_Kho AS SubsidiaryCode,
           k.category_name AS SubsidiaryLongName, t.Ma_Dvcs AS WCCCode, t.Sl1 AS RequstRankAsset,
           t.SlN AS RequstRankTB, t.SlX AS RequstRankLG, t.Sl1 + t.SlN - t.SlX AS TotalCount,
           IF(t.Sl1 + t.SlN - t.SlX < 0, '1', '0') AS ColorClass
    FROM (SELECT r.Ma_Kho, MAX(r.Ma_Dvcs) AS Ma_Dvcs,
                 SUM(IF(r.Is_Opening = 1 OR r.Ngay_Ct < Ngay_Ct1, r.Sl_Nhap - r.Sl_Xuat, 0)) AS Sl1,
                 SUM(IF(r.Is_Opening = 0 AND r.Ngay_Ct >= Ngay_Ct1, r.Sl_Nhap, 0)) AS SlN,
                 SUM(IF(r.Is_Opening = 0 AND r.Ngay_Ct >= Ngay_Ct1, r.Sl_Xuat, 0)) AS SlX
          FROM v_stock_rows r
          LEFT JOIN dmql i ON i.maql = r.Ma_Vt
          WHERE fn_InSubsidiaries(Subsidiaries, r.Ma_Dvcs)
            AND (r.Is_Opening = 1 OR r.Ngay_Ct < Ngay_Ct2 + INTERVAL 1 DAY)
            AND (IFNULL(Ma_Kho, '') = '' OR r.Ma_Kho = Ma_Kho)
            AND (IFNULL(Ma_Nh_Vt, '') = '' OR i.Ma_nh = Ma_Nh_Vt)
            AND (IFNULL(Ma_Vt, '') = '' OR r.Ma_Vt = Ma_Vt)
          GROUP BY r.Ma_Kho) t
    LEFT JOIN DmKho k ON k.category_code = t.Ma_Kho
    ORDER BY t.Ma_Kho;
END $$

DELIMITER ;
