-- NorvaVel database, MariaDB form: the voucher listings and sales detail reports (ReportDataAccess: VCT viewers).
-- Sales come from the sales invoices (CTBH/CTBH_Detail, 42) with their voucher type (dm_ct, 40), partner and
-- partner group (dm_dt, DM_NHDT, 11) and item (dmql, 13); stock from the stock rows view v_stock_rows (76) through
-- VCD_Stock_Fill (79e). Filters left empty (NULL or '') are not applied; @Subsidiaries empty means every subsidiary.

-- The item and warehouse boxes of FormVCT01TKViewer read the items and warehouses under the list names VT1020 and
-- KHO1010.
CREATE OR REPLACE VIEW VT1020 AS SELECT i.*, i.maql AS Ma_Vt, i.vietnamese AS Ten_Vt FROM dmql i;
CREATE OR REPLACE VIEW KHO1010 AS SELECT k.* FROM DmKho k;
INSERT IGNORE INTO Parameter_Search (File_Code, FieldList, FieldName, FieldOrder, FilterFieldList, FilterType, MatchCase, StartPos, MaxRows, EachWord)
VALUES ('VT1020', 'Ma_Vt, Ten_Vt', 'Ma_Vt', 'Ma_Vt', '', 0, 0, 1, 10, 0),
       ('KHO1010', 'Ma_Kho, Ten_Kho', 'Ma_Kho', 'Ma_Kho', '', 0, 0, 1, 10, 0);

DELIMITER $$

-- The sales invoice lines every VCT and VTH report reads, into the temporary table tmp_sales: the invoice (key
-- Stt_Rec, code Ma_Ct and its name, date, number, serial, partner, currency and rate, accounts, staff, department,
-- description, posted) and the line (item, warehouse, quantity, price and amount in local and invoice currency,
-- VAT, discount, cost, contract, product, lot). @p_Ma_Ct_List is a comma list of invoice codes; @p_Tien1/@p_Tien2
-- bound the invoice total (0 is no bound); an account filter takes the account and its sub-accounts.
DROP PROCEDURE IF EXISTS VCT_Sales_Fill $$
CREATE PROCEDURE VCT_Sales_Fill(
    IN p_Subsidiaries VARCHAR(254), IN p_Ma_Ct_List VARCHAR(254), IN p_Ngay_Ct1 DATETIME, IN p_Ngay_Ct2 DATETIME,
    IN p_So_Ct1 VARCHAR(20), IN p_So_Ct2 VARCHAR(20), IN p_Tien1 DECIMAL(19,4), IN p_Tien2 DECIMAL(19,4),
    IN p_Ma_Nh_Dt VARCHAR(32), IN p_Ma_Dt VARCHAR(32), IN p_Dien_Giai VARCHAR(254), IN p_Ma_Nh_Vt VARCHAR(32),
    IN p_Ma_Kho VARCHAR(32), IN p_Ma_Vt VARCHAR(32), IN p_Ma_Bp VARCHAR(32), IN p_Ma_NVBH VARCHAR(32),
    IN p_Ma_NVGH VARCHAR(32), IN p_Ma_Sp VARCHAR(32), IN p_Ma_Hd VARCHAR(32), IN p_Tk_No VARCHAR(32),
    IN p_Tk_Co VARCHAR(32), IN p_Ong_Ba VARCHAR(128))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_sales;
    CREATE TEMPORARY TABLE tmp_sales AS
    SELECT m.InvoiceOrder AS Stt_Rec, m.InvoiceCode AS Ma_Ct, COALESCE(c.Ten_Ct, '') AS Ten_Ct, COALESCE(c.Ten_Ct_E, '') AS Ten_Ct_E,
           m.Subsidiary AS Ma_Dvcs, m.Ngay_Ct, m.So_Ct, COALESCE(m.So_Seri, '') AS So_Seri,
           COALESCE(m.Ma_Dt, '') AS Ma_Dt, COALESCE(p.ten_dt, '') AS Ten_Dt, COALESCE(p.alias, '') AS Ten_Dt2,
           COALESCE(m.Dia_Chi, p.dia_chi, '') AS Dia_Chi, COALESCE(p.ma_so_thue, '') AS Ma_So_Thue, COALESCE(p.dien_thoai, '') AS Dien_Thoai,
           COALESCE(p.khu_vuc, '') AS Ma_Nh_Dt, COALESCE(g.Dien_Giai, '') AS Ten_Nh_Dt,
           COALESCE(m.Ong_Ba, '') AS Ong_Ba, COALESCE(m.Dien_Giai, '') AS Dien_Giai, COALESCE(m.Ma_Bp, '') AS Ma_Bp,
           COALESCE(m.Ma_NVBH, '') AS Ma_NVBH, COALESCE(m.Ma_NVGH, '') AS Ma_NVGH, COALESCE(m.Ma_Tte, '') AS Ma_Tte,
           COALESCE(NULLIF(m.Ty_Gia, 0), 1) AS Ty_Gia, COALESCE(m.Tk_No, '') AS Tk_No, COALESCE(m.Tk_Co, '') AS Tk_Co,
           m.Posted, COALESCE(m.UserName, '') AS UserName,
           d.DetailLine AS Line, d.Stt_Nv, COALESCE(d.Ma_Vt, '') AS Ma_Vt, COALESCE(i.vietnamese, '') AS Ten_Vt,
           COALESCE(i.english, '') AS Ten_Vt2, COALESCE(i.dg, '') AS Dvt, COALESCE(i.Ma_nh, '') AS Ma_Nh_Vt,
           COALESCE(d.Ma_Kho_I, '') AS Ma_Kho, d.So_Luong, d.So_Luong1, d.Gia2 AS Gia, d.Gia_Nt2 AS Gia_Nt,
           d.Tien2 AS Tien, d.Tien_Nt2 AS Tien_Nt, d.Thue_GTGT_P, d.Thue_GTGT AS Thue, d.Thue_GTGT_NT AS Thue_Nt,
           d.Tien_CK AS Ck, d.Tien_CK_NT AS Ck_Nt, d.Ti_Le_CK, d.Von, d.Von_Nt,
           d.Tien2 - d.Tien_CK + d.Thue_GTGT AS Tong, d.Tien_Nt2 - d.Tien_CK_NT + d.Thue_GTGT_NT AS Tong_Nt,
           COALESCE(d.Ma_Sp, '') AS Ma_Sp, COALESCE(d.Ma_Hd, '') AS Ma_Hd, COALESCE(d.Ma_Lo_Sx, '') AS Lo_Hang,
           COALESCE(d.TK_Co, m.Tk_Co, '') AS Tk_Dt, COALESCE(d.Tk_Gv, '') AS Tk_Gv, COALESCE(d.Ghi_Chu, '') AS Ghi_Chu
    FROM CTBH m
    JOIN CTBH_Detail d ON d.InvoiceOrder = m.InvoiceOrder
    LEFT JOIN dm_ct c ON c.Ma_Ct = m.InvoiceCode
    LEFT JOIN dm_dt p ON p.ma_dt = m.Ma_Dt
    LEFT JOIN DM_NHDT g ON g.Ma_Nhom = p.khu_vuc
    LEFT JOIN dmql i ON i.maql = d.Ma_Vt
    WHERE fn_InSubsidiaries(p_Subsidiaries, m.Subsidiary)
      AND (COALESCE(p_Ma_Ct_List, '') = '' OR FIND_IN_SET(m.InvoiceCode, REPLACE(REPLACE(p_Ma_Ct_List, ' ', ''), '''', '')) > 0)
      AND (p_Ngay_Ct1 IS NULL OR m.Ngay_Ct >= p_Ngay_Ct1)
      AND (p_Ngay_Ct2 IS NULL OR m.Ngay_Ct < p_Ngay_Ct2 + INTERVAL 1 DAY)
      AND (COALESCE(p_So_Ct1, '') = '' OR m.So_Ct >= p_So_Ct1)
      AND (COALESCE(p_So_Ct2, '') = '' OR m.So_Ct <= p_So_Ct2)
      AND (COALESCE(p_Tien1, 0) = 0 OR m.Tong_Tien >= p_Tien1)
      AND (COALESCE(p_Tien2, 0) = 0 OR m.Tong_Tien <= p_Tien2)
      AND (COALESCE(p_Ma_Nh_Dt, '') = '' OR p.khu_vuc = p_Ma_Nh_Dt)
      AND (COALESCE(p_Ma_Dt, '') = '' OR m.Ma_Dt = p_Ma_Dt)
      AND (COALESCE(p_Dien_Giai, '') = '' OR m.Dien_Giai LIKE CONCAT('%', p_Dien_Giai, '%'))
      AND (COALESCE(p_Ma_Nh_Vt, '') = '' OR i.Ma_nh = p_Ma_Nh_Vt)
      AND (COALESCE(p_Ma_Kho, '') = '' OR d.Ma_Kho_I = p_Ma_Kho)
      AND (COALESCE(p_Ma_Vt, '') = '' OR d.Ma_Vt = p_Ma_Vt)
      AND (COALESCE(p_Ma_Bp, '') = '' OR m.Ma_Bp = p_Ma_Bp OR d.Ma_Bp = p_Ma_Bp)
      AND (COALESCE(p_Ma_NVBH, '') = '' OR m.Ma_NVBH = p_Ma_NVBH)
      AND (COALESCE(p_Ma_NVGH, '') = '' OR m.Ma_NVGH = p_Ma_NVGH)
      AND (COALESCE(p_Ma_Sp, '') = '' OR d.Ma_Sp = p_Ma_Sp)
      AND (COALESCE(p_Ma_Hd, '') = '' OR d.Ma_Hd = p_Ma_Hd)
      AND (COALESCE(p_Tk_No, '') = '' OR COALESCE(d.TK_No, m.Tk_No) LIKE CONCAT(p_Tk_No, '%'))
      AND (COALESCE(p_Tk_Co, '') = '' OR COALESCE(d.TK_Co, m.Tk_Co) LIKE CONCAT(p_Tk_Co, '%'))
      AND (COALESCE(p_Ong_Ba, '') = '' OR m.Ong_Ba LIKE CONCAT('%', p_Ong_Ba, '%'));
END $$

-- ReportDataAccess.VCT00_Get (FormVCT00Viewer): the sales invoice lines of the period: number (So_Ct_Nkc), date,
-- serial (So_Phx), code and its name (Ma_Ct, Ten_Ct), item name (Sub_Id, Sub_Id_E) and code (Ma_Gd), partner
-- (Ma_Ngv), invoice date and number (Ngay_Ct0, So_Ct0), debit account (Tk, name Ten_Tk1) and credit account (Tkd,
-- name Ten_Tkd1), quantity (Ten_Tkd2, Ps_No), price (Ps_Co), amount (Msg), line number (So_Msg), description
-- (Ten_Msg), partner name (Ten_Msg1), debit, cost and credit accounts (Ten_Htoan_No, Ten_Htoan_No1, Ten_Htoan_Co).
DROP PROCEDURE IF EXISTS VCT00 $$
CREATE PROCEDURE VCT00(
    IN ps_Subsidiaries VARCHAR(254), IN ps_Ma_Ct_List VARCHAR(254), IN pd_Ngay_Ct1 DATETIME, IN pd_Ngay_Ct2 DATETIME,
    IN ps_So_Ct1 VARCHAR(20), IN ps_So_Ct2 VARCHAR(20), IN pi_Tien1 DECIMAL(19,4), IN pi_Tien2 DECIMAL(19,4),
    IN ps_Ma_Nh_Dt VARCHAR(32), IN ps_Ma_Dt VARCHAR(32), IN ps_Dien_Giai VARCHAR(254), IN ps_Desc_EN VARCHAR(254),
    IN ps_Ma_Nh_Vt VARCHAR(32), IN ps_Ma_Kho VARCHAR(32), IN ps_Ma_Vt VARCHAR(32), IN ps_Ma_Bp VARCHAR(32),
    IN ps_Ma_Sp VARCHAR(32), IN ps_Ma_Hd VARCHAR(32), IN ps_Ma_Km VARCHAR(32), IN ps_Ma_Nx VARCHAR(32),
    IN ps_Tk_No VARCHAR(32), IN ps_Tk_Co VARCHAR(32), IN ps_Ong_Ba VARCHAR(128), IN ps_Kieu_BC VARCHAR(32),
    IN pi_English INT)
BEGIN
    CALL VCT_Sales_Fill(ps_Subsidiaries, ps_Ma_Ct_List, pd_Ngay_Ct1, pd_Ngay_Ct2, ps_So_Ct1, ps_So_Ct2, pi_Tien1, pi_Tien2,
         ps_Ma_Nh_Dt, ps_Ma_Dt, ps_Dien_Giai, ps_Ma_Nh_Vt, ps_Ma_Kho, ps_Ma_Vt, ps_Ma_Bp, NULL, NULL, ps_Ma_Sp, ps_Ma_Hd,
         ps_Tk_No, ps_Tk_Co, ps_Ong_Ba);
    SELECT s.So_Ct AS So_Ct_Nkc, s.Ngay_Ct, s.So_Seri AS So_Phx, s.Ma_Ct, s.Ten_Ct, s.Ten_Vt AS Sub_Id, s.Ten_Vt2 AS Sub_Id_E,
           s.Ma_Vt AS Ma_Gd, s.Ma_Dt AS Ma_Ngv, s.Ngay_Ct AS Ngay_Ct0, s.So_Ct AS So_Ct0,
           s.Tk_No AS Tk, COALESCE(a.Ten_Tk, '') AS Ten_Tk1, s.Tk_Dt AS Tkd, COALESCE(b.Ten_Tk, '') AS Ten_Tkd1,
           s.So_Luong AS Ten_Tkd2, s.So_Luong AS Ps_No, s.Gia AS Ps_Co, s.Tien AS Msg, s.Stt_Nv AS So_Msg,
           s.Dien_Giai AS Ten_Msg, s.Ten_Dt AS Ten_Msg1, s.Tk_No AS Ten_Htoan_No, s.Tk_Gv AS Ten_Htoan_No1, s.Tk_Dt AS Ten_Htoan_Co
    FROM tmp_sales s
    LEFT JOIN DM_TK a ON a.COD_TK = s.Tk_No
    LEFT JOIN DM_TK b ON b.COD_TK = s.Tk_Dt
    ORDER BY s.Ngay_Ct, s.So_Ct, s.Stt_Nv;
END $$

-- ReportDataAccess.VCT00HD_Get (FormVCT00HDViewer, FormVCT00TLViewer): the sales invoice lines of the period, under
-- both viewers' names. HD: code (Ma_Ct), number and serial (So_Ct, So_Ct_E), date, code name (Ten_Ma_Ct), partner
-- (Ma_Dmct, names Ten_Ct, Ten_Ct_E), description (Dien_Giai, Desc_VN), item (Ma_Ct_List, Ma_Ct_List_E; names
-- Ten_Ct_List, Ten_Ct_List_E), quantity (Ten_Nh_Vt, Ten_Nh_Vt_E), price and amount (Gia_Nt, Tien_Nt local;
-- Gia_Nt_Nt, Tien_Nt_Nt invoice currency), rate, VAT (So_Luong), line number (Ky_Tu), posted (Status, StatusError
-- empty, Result OK: no row is in error), warehouse (Ma_Nx_Vt, Ma_Nx, Ten_Nx), debit, credit and item accounts.
-- TL: company (MA_DVCS), partner
-- (MA_KH_I; names TEN_CTY, TEN_DVQHNS; address TEN_KH; tax code MA_KH_I2; group NH_KhachHang), quantity (LOAI_KH,
-- LOAI_KH2), VAT rate and amount (THUE_SUAT, TIEN_THUE), price and amount (THUE_SUAT_QK, TIEN_QK), total (TONG_HDO),
-- discount (CHIET_KHAU), line number (TING_RATING), description (GHI_CHU), date (NGSINH), posted (TRANG_THAI_KH...),
-- user (USER_ID...). @ps_Nh_Ct names no invoice field and is not applied.
DROP PROCEDURE IF EXISTS VCT00HD $$
CREATE PROCEDURE VCT00HD(
    IN ps_Subsidiaries VARCHAR(254), IN ps_Nh_Ct VARCHAR(32), IN ps_Ma_Ct_List VARCHAR(254), IN pd_Ngay_Ct1 DATETIME,
    IN pd_Ngay_Ct2 DATETIME, IN ps_So_Ct1 VARCHAR(20), IN ps_So_Ct2 VARCHAR(20), IN pi_Tien1 DECIMAL(19,4),
    IN pi_Tien2 DECIMAL(19,4), IN ps_Ma_Nh_Dt VARCHAR(32), IN ps_Ma_Dt VARCHAR(32), IN ps_Dien_Giai VARCHAR(254),
    IN ps_Desc_EN VARCHAR(254), IN ps_Ma_Nh_Vt VARCHAR(32), IN ps_Ma_Kho VARCHAR(32), IN ps_Ma_Vt VARCHAR(32),
    IN ps_Ma_Bp VARCHAR(32), IN ps_Ma_NVBH VARCHAR(32), IN ps_Ma_NVGH VARCHAR(32), IN ps_Ma_Hd VARCHAR(32),
    IN ps_Ma_Km VARCHAR(32), IN ps_Ma_Nx VARCHAR(32), IN ps_Tk_No VARCHAR(32), IN ps_Tk_Co VARCHAR(32),
    IN ps_Ong_Ba VARCHAR(128), IN ps_Kieu_BC VARCHAR(32), IN pi_English INT)
BEGIN
    CALL VCT_Sales_Fill(ps_Subsidiaries, ps_Ma_Ct_List, pd_Ngay_Ct1, pd_Ngay_Ct2, ps_So_Ct1, ps_So_Ct2, pi_Tien1, pi_Tien2,
         ps_Ma_Nh_Dt, ps_Ma_Dt, ps_Dien_Giai, ps_Ma_Nh_Vt, ps_Ma_Kho, ps_Ma_Vt, ps_Ma_Bp, ps_Ma_NVBH, ps_Ma_NVGH, NULL,
         ps_Ma_Hd, ps_Tk_No, ps_Tk_Co, ps_Ong_Ba);
    SELECT s.Ma_Ct, s.So_Ct, s.So_Seri AS So_Ct_E, s.Ngay_Ct, s.Ten_Ct AS Ten_Ma_Ct, s.Ten_Dt AS Ten_Ct, s.Ten_Dt2 AS Ten_Ct_E,
           s.Ma_Dt AS Ma_Dmct, s.Dien_Giai, s.Dien_Giai AS Desc_VN, s.Ma_Vt AS Ma_Ct_List, s.Ten_Vt AS Ten_Ct_List,
           s.Ma_Vt AS Ma_Ct_List_E, s.Ten_Vt2 AS Ten_Ct_List_E, s.So_Luong AS Ten_Nh_Vt, s.So_Luong AS Ten_Nh_Vt_E,
           s.Gia AS Gia_Nt, s.Tien AS Tien_Nt, s.Gia_Nt AS Gia_Nt_Nt, s.Tien_Nt AS Tien_Nt_Nt, s.Ty_Gia, s.Thue AS So_Luong,
           s.Stt_Nv AS Ky_Tu, s.Posted AS Status, '' AS StatusError, 'OK' AS Result, COALESCE(k.category_name, '') AS Ten_Nx, s.Ma_Kho AS Ma_Nx_Vt,
           s.Ma_Kho AS Ma_Nx, s.Tk_No, s.Tk_Dt AS Tk_Co, s.Tk_Gv AS Tk_Vt,
           s.Ma_Dvcs AS MA_DVCS, s.Ten_Dt AS TEN_CTY, s.Ten_Dt2 AS TEN_DVQHNS, s.Dia_Chi AS TEN_KH, s.Ma_Dt AS MA_KH_I,
           s.Ma_So_Thue AS MA_KH_I2, s.Ma_Nh_Dt AS NH_KhachHang, '' AS TEN_HUYEN, '' AS TEN_TINH, '' AS TEN_PHUONG_XA,
           s.So_Luong AS LOAI_KH, s.So_Luong1 AS LOAI_KH2, s.Thue_GTGT_P AS THUE_SUAT, s.Thue AS TIEN_THUE,
           s.Gia AS THUE_SUAT_QK, s.Tien AS TIEN_QK, s.Tong AS TONG_HDO, s.Ck AS CHIET_KHAU, s.Stt_Nv AS TING_RATING,
           s.Dien_Giai AS GHI_CHU, s.Ngay_Ct AS NGSINH, s.Posted AS TRANG_THAI_KH, s.Posted AS TRANG_THAI_KH2,
           s.Posted AS TRANG_THAI_KH3, s.UserName AS USER_ID, s.UserName AS USER_ID2, s.UserName AS USER_ID3
    FROM tmp_sales s LEFT JOIN DmKho k ON k.category_code = s.Ma_Kho
    ORDER BY s.Ngay_Ct, s.So_Ct, s.Stt_Nv;
END $$

-- ReportDataAccess.VCT00X_Get (FormVCT00XViewer): the stock voucher lines of the period: voucher (Ma_Gd), code,
-- number, date, item (Ma_Vt; names Local, Foreign; unit Dvt), partner (Ten_Kh) and its group (Ma_Nh_Dt, Ten_Nh_Dt),
-- warehouse (Ma_Dv), quantity received and issued, issue price and amount; lot (Ten_Lo), product (Ma_Sp, Ten_Sp)
-- and expiry (Han_Dung): the stock rows carry none. DbCount: the voucher's number of lines. TNS_No, TNS_Co: the debit
-- and credit account of a stock voucher line (the stock account and the voucher's counter account).
DROP PROCEDURE IF EXISTS VCT00X $$
CREATE PROCEDURE VCT00X(
    IN ps_Subsidiaries VARCHAR(254), IN ps_Ma_Ct_List VARCHAR(254), IN pd_Ngay_Ct1 DATETIME, IN pd_Ngay_Ct2 DATETIME,
    IN ps_So_Ct1 VARCHAR(20), IN ps_So_Ct2 VARCHAR(20), IN pi_Tien1 DECIMAL(19,4), IN pi_Tien2 DECIMAL(19,4),
    IN ps_Ma_Nh_Dt VARCHAR(32), IN ps_Ma_Dt VARCHAR(32), IN ps_Dien_Giai VARCHAR(254), IN ps_Desc_EN VARCHAR(254),
    IN ps_Ma_Nh_Vt VARCHAR(32), IN ps_Ma_Kho VARCHAR(32), IN ps_Ma_Vt VARCHAR(32), IN ps_Ma_Bp VARCHAR(32),
    IN ps_Ma_Sp VARCHAR(32), IN ps_Ma_Hd VARCHAR(32), IN ps_Ma_Km VARCHAR(32), IN ps_Ma_Nx VARCHAR(32),
    IN ps_Tk_No VARCHAR(32), IN ps_Tk_Co VARCHAR(32), IN ps_Ong_Ba VARCHAR(128), IN ps_Kieu_BC VARCHAR(32),
    IN pi_English INT)
BEGIN
    SELECT r.Stt_Rec AS Ma_Gd, r.Ma_Ct, r.So_Ct, r.Ma_Vt, COALESCE(p.ten_dt, '') AS Ten_Kh, i.vietnamese AS `Local`,
           i.english AS `Foreign`, '' AS Ten_Lo, r.Ma_Kho AS Ma_Dv, COALESCE(p.khu_vuc, '') AS Ma_Nh_Dt,
           COALESCE(g.Dien_Giai, '') AS Ten_Nh_Dt, '' AS Ma_Sp, '' AS Ten_Sp, i.dg AS Dvt, r.Sl_Nhap AS So_Luong_Nhap,
           r.Sl_Xuat AS So_Luong_Xuat, fn_Vcd_Price(r.Tien_Xuat, r.Sl_Xuat) AS Gia_Xuat, r.Tien_Xuat AS Tien_Xuat,
           '' AS Han_Dung, r.Ngay_Ct, COUNT(*) OVER (PARTITION BY r.Stt_Rec) AS DbCount,
           CASE WHEN r.Sl_Nhap <> 0 THEN COALESCE(d.Tk, '') ELSE COALESCE(n.Ma_Nx, '') END AS TNS_No,
           CASE WHEN r.Sl_Nhap <> 0 THEN COALESCE(n.Ma_Nx, '') ELSE COALESCE(d.Tk, '') END AS TNS_Co
    FROM v_stock_rows r
    JOIN dmql i ON i.maql = r.Ma_Vt
    LEFT JOIN ct_nx n ON n.Stt_Rec = r.Stt_Rec
    LEFT JOIN ct_nx_ps d ON d.Stt_Rec = r.Stt_Rec AND d.Stt_Rec_PS = r.Line
    LEFT JOIN dm_dt p ON p.ma_dt = r.Ma_Dt
    LEFT JOIN DM_NHDT g ON g.Ma_Nhom = p.khu_vuc
    WHERE r.Is_Opening = 0 AND r.Sl_Nhap + r.Sl_Xuat <> 0
      AND fn_InSubsidiaries(ps_Subsidiaries, r.Ma_Dvcs)
      AND (COALESCE(ps_Ma_Ct_List, '') = '' OR FIND_IN_SET(r.Ma_Ct, REPLACE(REPLACE(ps_Ma_Ct_List, ' ', ''), '''', '')) > 0)
      AND (pd_Ngay_Ct1 IS NULL OR r.Ngay_Ct >= pd_Ngay_Ct1)
      AND (pd_Ngay_Ct2 IS NULL OR r.Ngay_Ct < pd_Ngay_Ct2 + INTERVAL 1 DAY)
      AND (COALESCE(ps_So_Ct1, '') = '' OR r.So_Ct >= ps_So_Ct1)
      AND (COALESCE(ps_So_Ct2, '') = '' OR r.So_Ct <= ps_So_Ct2)
      AND (COALESCE(ps_Ma_Nh_Dt, '') = '' OR p.khu_vuc = ps_Ma_Nh_Dt)
      AND (COALESCE(ps_Ma_Dt, '') = '' OR r.Ma_Dt = ps_Ma_Dt)
      AND (COALESCE(ps_Dien_Giai, '') = '' OR r.Dien_Giai LIKE CONCAT('%', ps_Dien_Giai, '%'))
      AND (COALESCE(ps_Ma_Nh_Vt, '') = '' OR i.Ma_nh = ps_Ma_Nh_Vt)
      AND (COALESCE(ps_Ma_Kho, '') = '' OR r.Ma_Kho = ps_Ma_Kho)
      AND (COALESCE(ps_Ma_Vt, '') = '' OR r.Ma_Vt = ps_Ma_Vt)
    ORDER BY r.Ngay_Ct, r.So_Ct, r.Line;
END $$

-- ReportDataAccess.VCT01HD_Get (FormVCT01HDViewer): the sales invoice lines of the period: line, date, number,
-- partner (Ma_Dt, Ten_Dt), description (Desc, Desc_EN, Dien_Giai), item (Ma_Vt, Ten_Vt), quantity (So_Luong),
-- sale price and amount in the invoice currency (Gia_Ban_Nt, TTien_Nt), cost price and cost (Gia_Tb_Nt, Tien_Vcb),
-- buyer (Ong_Ba).
DROP PROCEDURE IF EXISTS xztong_hop_ct_01hd $$
CREATE PROCEDURE xztong_hop_ct_01hd(
    IN Subsidiaries VARCHAR(254), IN Ma_Ct_List VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME,
    IN So_Ct1 VARCHAR(20), IN So_Ct2 VARCHAR(20), IN Tien1 DECIMAL(19,4), IN Tien2 DECIMAL(19,4),
    IN Ma_Nh_Dt VARCHAR(32), IN Ma_Dt VARCHAR(32), IN Dien_Giai VARCHAR(254), IN Desc_EN VARCHAR(254),
    IN Ma_Nh_Vt VARCHAR(32), IN Ma_Kho VARCHAR(32), IN Ma_Vt VARCHAR(32), IN Ma_Bp VARCHAR(32), IN Ma_NVBH VARCHAR(32),
    IN Ma_NVGH VARCHAR(32), IN Ma_Hd VARCHAR(32), IN Ma_Km VARCHAR(32), IN Ma_Nx VARCHAR(32), IN Tk_No VARCHAR(32),
    IN Tk_Co VARCHAR(32), IN Ong_Ba VARCHAR(128), IN English INT)
BEGIN
    CALL VCT_Sales_Fill(Subsidiaries, Ma_Ct_List, Ngay_Ct1, Ngay_Ct2, So_Ct1, So_Ct2, Tien1, Tien2, Ma_Nh_Dt, Ma_Dt,
         Dien_Giai, Ma_Nh_Vt, Ma_Kho, Ma_Vt, Ma_Bp, Ma_NVBH, Ma_NVGH, NULL, Ma_Hd, Tk_No, Tk_Co, Ong_Ba);
    SELECT s.Stt_Nv AS Line, s.Ngay_Ct, s.So_Ct, s.Ma_Dt, s.Ten_Dt, s.Dien_Giai AS `Desc`, s.Dien_Giai AS Desc_EN, s.Ma_Vt,
           s.Ten_Vt, s.So_Luong, s.Gia_Nt AS Gia_Ban_Nt, s.Tien_Nt AS TTien_Nt, fn_Vcd_Price(s.Von_Nt, s.So_Luong) AS Gia_Tb_Nt,
           s.Von AS Tien_Vcb, s.Dien_Giai, s.Ong_Ba, s.Stt_Rec
    FROM tmp_sales s ORDER BY s.Ngay_Ct, s.So_Ct, s.Stt_Nv;
END $$

-- ReportDataAccess.VCT01NB_Get (FormVCT01NBViewer): per item (STT row number, MA_VT, names TEN_VT, TEN_VT2) the
-- closing average price (GIA_N), the opening (SL_DK, TIEN_DK), receipts (SL_N, TIEN_N) and issues (SL_X, TIEN_X);
-- DaGhi: none of the item's stock vouchers of the period is unposted (ct_nx Status, ct_kho Posted 0); DR_CR_DU: the
-- side of the closing amount, C when below zero, else D.
DROP PROCEDURE IF EXISTS V_CT01NB $$
CREATE PROCEDURE V_CT01NB(
    IN Subsidiaries VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME, IN Ma_Kho VARCHAR(32),
    IN Ma_Vt VARCHAR(32), IN English INT)
BEGIN
    CALL VCD_Stock_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Ma_Kho, NULL, Ma_Vt, NULL, NULL, NULL);
    DROP TEMPORARY TABLE IF EXISTS tmp_vct01nb;
    CREATE TEMPORARY TABLE tmp_vct01nb (DaGhi BIT(1) NOT NULL)
    SELECT NOT EXISTS (SELECT 1 FROM v_stock_rows r LEFT JOIN ct_nx m ON m.Stt_Rec = r.Stt_Rec
                       LEFT JOIN ct_kho k ON k.InvoiceOrder = r.Stt_Rec
                       WHERE r.Is_Opening = 0 AND r.Ma_Vt = s.Ma_Vt AND fn_InSubsidiaries(Subsidiaries, r.Ma_Dvcs)
                         AND (COALESCE(Ma_Kho, '') = '' OR r.Ma_Kho = Ma_Kho) AND COALESCE(m.Status, k.Posted) = 0
                         AND (Ngay_Ct1 IS NULL OR r.Ngay_Ct >= Ngay_Ct1)
                         AND (Ngay_Ct2 IS NULL OR r.Ngay_Ct < Ngay_Ct2 + INTERVAL 1 DAY)) AS DaGhi,
           CASE WHEN SUM(s.Tien2) < 0 THEN 'C' ELSE 'D' END AS DR_CR_DU,
           ROW_NUMBER() OVER (ORDER BY s.Ma_Vt) AS STT, s.Ma_Vt AS MA_VT, MAX(s.Ten_Vt) AS TEN_VT, MAX(s.Ten_Vt2) AS TEN_VT2,
           fn_Vcd_Price(SUM(s.Tien2), SUM(s.Sl2)) AS GIA_N, SUM(s.Sl1) AS SL_DK, SUM(s.Tien1) AS TIEN_DK,
           SUM(s.SlN) AS SL_N, SUM(s.TienN) AS TIEN_N, SUM(s.SlX) AS SL_X, SUM(s.TienX) AS TIEN_X
    FROM tmp_vcd_stock s GROUP BY s.Ma_Vt;
    SELECT t.* FROM tmp_vct01nb t ORDER BY t.STT;
END $$

-- ReportDataAccess.VCT01N_Get (FormVCT01NViewer, FormCTBHPriceViewer): the sales invoice lines of the period:
-- date (ngay_ct), number (ngay_lct), invoice key (data_id), item (ma_vt; names ten_nh_vt, ten_nh_vt_e; unit dvt),
-- quantity (So_Luong), price (gia_nt2), amount (tien), VAT (TTien_nt2a), discount (TTien_nt2Q) and total
-- (TTien_nt2u); isParent 0: every row is an invoice line.
DROP PROCEDURE IF EXISTS VCT01N_Get $$
CREATE PROCEDURE VCT01N_Get(
    IN Subsidiaries VARCHAR(254), IN Ma_Ct_List VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME,
    IN So_Ct1 VARCHAR(20), IN So_Ct2 VARCHAR(20), IN Tien1 DECIMAL(19,4), IN Tien2 DECIMAL(19,4),
    IN Ma_Nh_Dt VARCHAR(32), IN Ma_Dt VARCHAR(32), IN Dien_Giai VARCHAR(254), IN Desc_EN VARCHAR(254),
    IN Ma_Nh_Vt VARCHAR(32), IN Ma_Kho VARCHAR(32), IN Ma_Vt VARCHAR(32), IN Ma_Bp VARCHAR(32), IN Ma_Sp VARCHAR(32),
    IN Ma_Hd VARCHAR(32), IN Ma_Km VARCHAR(32), IN Ma_Nx VARCHAR(32), IN Tk_No VARCHAR(32), IN Tk_Co VARCHAR(32),
    IN Ong_Ba VARCHAR(128), IN Kieu_BC VARCHAR(32), IN English INT)
BEGIN
    CALL VCT_Sales_Fill(Subsidiaries, Ma_Ct_List, Ngay_Ct1, Ngay_Ct2, So_Ct1, So_Ct2, Tien1, Tien2, Ma_Nh_Dt, Ma_Dt,
         Dien_Giai, Ma_Nh_Vt, Ma_Kho, Ma_Vt, Ma_Bp, NULL, NULL, Ma_Sp, Ma_Hd, Tk_No, Tk_Co, Ong_Ba);
    SELECT s.Ngay_Ct AS ngay_ct, s.So_Ct AS ngay_lct, s.Stt_Rec AS data_id, s.Ten_Vt AS ten_nh_vt, s.Ten_Vt2 AS ten_nh_vt_e,
           s.Ma_Vt AS ma_vt, s.Dvt AS dvt, s.So_Luong, s.Gia AS gia_nt2, s.Tien AS tien, s.Thue AS TTien_nt2a,
           s.Ck AS TTien_nt2Q, s.Tong AS TTien_nt2u, 0 AS isParent
    FROM tmp_sales s ORDER BY s.Ngay_Ct, s.So_Ct, s.Stt_Nv;
END $$

-- ReportDataAccess.VCT01X_Get (FormVCT01XViewer): sales per partner (Ten_Dt, STT_Rec its code) and item (Ma_Vt; names
-- Ten_VT, which the viewer's Ten_Vt reads too, and Ten_Vt_E) and warehouse (Ma_Kho): quantity (So_Luong_N), average price and amount in the
-- invoice currency (Gia_Nt, TTien_Nt) and local (Gia_N, TTien_N), VAT (TTien_VAT_Nt, TTien_VAT_N), total
-- (T_Tien_Nt3, T_Tien3) and number of invoices (Hd_So_Luong). @Tk_621 ... @Tk_642 name no sales field.
DROP PROCEDURE IF EXISTS VCT01X_Get $$
CREATE PROCEDURE VCT01X_Get(
    IN Subsidiaries VARCHAR(254), IN Ma_Ct_List VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME,
    IN So_Ct1 VARCHAR(20), IN So_Ct2 VARCHAR(20), IN Tien1 DECIMAL(19,4), IN Tien2 DECIMAL(19,4),
    IN Ma_Nh_Dt VARCHAR(32), IN Ma_Dt VARCHAR(32), IN Dien_Giai VARCHAR(254), IN Desc_EN VARCHAR(254),
    IN Ma_Nh_Vt VARCHAR(32), IN Ma_Kho VARCHAR(32), IN Ma_Vt VARCHAR(32), IN Ma_Bp VARCHAR(32), IN Ma_Sp VARCHAR(32),
    IN Ma_Hd VARCHAR(32), IN Ma_Km VARCHAR(32), IN Ma_Nx VARCHAR(32), IN Tk_No VARCHAR(32), IN Tk_Co VARCHAR(32),
    IN Ong_Ba VARCHAR(128), IN Tk_621 VARCHAR(32), IN Tk_627 VARCHAR(32), IN Tk_632 VARCHAR(32), IN Tk_641 VARCHAR(32),
    IN Tk_642 VARCHAR(32), IN Kieu_BC VARCHAR(32), IN English INT)
BEGIN
    CALL VCT_Sales_Fill(Subsidiaries, Ma_Ct_List, Ngay_Ct1, Ngay_Ct2, So_Ct1, So_Ct2, Tien1, Tien2, Ma_Nh_Dt, Ma_Dt,
         Dien_Giai, Ma_Nh_Vt, Ma_Kho, Ma_Vt, Ma_Bp, NULL, NULL, Ma_Sp, Ma_Hd, Tk_No, Tk_Co, Ong_Ba);
    SELECT s.Ma_Dt AS STT_Rec, MAX(s.Ten_Dt) AS Ten_Dt, s.Ma_Vt, s.Ma_Kho, MAX(s.Ten_Vt) AS Ten_VT, MAX(s.Ten_Vt2) AS Ten_Vt_E, SUM(s.So_Luong) AS So_Luong_N,
           fn_Vcd_Price(SUM(s.Tien_Nt), SUM(s.So_Luong)) AS Gia_Nt, fn_Vcd_Price(SUM(s.Tien), SUM(s.So_Luong)) AS Gia_N,
           SUM(s.Tien_Nt) AS TTien_Nt, SUM(s.Tien) AS TTien_N, SUM(s.Thue_Nt) AS TTien_VAT_Nt, SUM(s.Thue) AS TTien_VAT_N,
           SUM(s.Tong_Nt) AS T_Tien_Nt3, SUM(s.Tong) AS T_Tien3, COUNT(DISTINCT s.Stt_Rec) AS Hd_So_Luong
    FROM tmp_sales s GROUP BY s.Ma_Dt, s.Ma_Vt, s.Ma_Kho ORDER BY s.Ma_Dt, s.Ma_Vt, s.Ma_Kho;
END $$

-- ReportDataAccess.VCT02HD_Get (FormVCT02HDViewer): the sales invoice lines of the period: partner (Ma_Dt, Ten_Dt,
-- Dia_Chi, phone So_Dt1, tax code So_Dt2), currency (Ma_Tt), salesperson (Ma_Nvbh), item (Ma_Kh; names Ten_Tt,
-- Ten_Tt2; unit Ma_Higia, Ma_Higia2), date (Ngay_Lct), number, serial, quantity (So_Luong, So_Luong2), price in the
-- invoice currency and local (Gia_Nt, Gia; list price Gia_Goc_Nt, Gia_Goc), amount before discount (Thanh_Tien2),
-- discount rate and amount (Phan_Tram_Ck, Ck), amount after discount (Thanh_Tien) and in the invoice currency (Tt_Nt),
-- the item's stock on the last day (Ton_Kho), revenue and debit accounts (Ten_Tk, Ten_Tk2), description.
-- Is_Huy: the invoice is cancelled (Posted 2). @Ma_Dt takes the partner; @Kieu_BC names no invoice field.
DROP PROCEDURE IF EXISTS VCT02HD_Get $$
CREATE PROCEDURE VCT02HD_Get(
    IN Subsidiaries VARCHAR(254), IN Ma_Ct_List VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME,
    IN So_Ct1 VARCHAR(20), IN So_Ct2 VARCHAR(20), IN Tien1 DECIMAL(19,4), IN Tien2 DECIMAL(19,4),
    IN Ma_Nh_Dt VARCHAR(32), IN Ma_Dt VARCHAR(32), IN Dien_Giai VARCHAR(254), IN Desc_EN VARCHAR(254),
    IN Ma_Nh_Vt VARCHAR(32), IN Ma_Kho VARCHAR(32), IN Ma_Vt VARCHAR(32), IN Ma_Bp VARCHAR(32), IN Ma_NVBH VARCHAR(32),
    IN Ma_NVGH VARCHAR(32), IN Ma_Hd VARCHAR(32), IN Ma_Km VARCHAR(32), IN Ma_Nx VARCHAR(32), IN Tk_No VARCHAR(32),
    IN Tk_Co VARCHAR(32), IN Ong_Ba VARCHAR(128), IN Kieu_BC VARCHAR(32), IN English INT)
BEGIN
    CALL VCD_Stock_Fill(Subsidiaries, NULL, Ngay_Ct2, Ma_Kho, Ma_Nh_Vt, Ma_Vt, NULL, NULL, NULL);
    DROP TEMPORARY TABLE IF EXISTS tmp_vct02hd;
    CREATE TEMPORARY TABLE tmp_vct02hd AS SELECT s.Ma_Vt, SUM(s.Sl2) AS Ton FROM tmp_vcd_stock s GROUP BY s.Ma_Vt;
    CALL VCT_Sales_Fill(Subsidiaries, Ma_Ct_List, Ngay_Ct1, Ngay_Ct2, So_Ct1, So_Ct2, Tien1, Tien2, Ma_Nh_Dt, Ma_Dt,
         Dien_Giai, Ma_Nh_Vt, Ma_Kho, Ma_Vt, Ma_Bp, Ma_NVBH, Ma_NVGH, NULL, Ma_Hd, Tk_No, Tk_Co, Ong_Ba);
    ALTER TABLE tmp_sales ADD Is_Huy BIT(1);
    UPDATE tmp_sales s SET s.Is_Huy = s.Posted = 2;
    SELECT s.Is_Huy, s.Ma_Dt, s.Ten_Dt, s.Dia_Chi, s.Ma_Tte AS Ma_Tt, s.Ma_NVBH AS Ma_Nvbh, s.Ten_Vt AS Ten_Tt, s.Ten_Vt2 AS Ten_Tt2,
           s.Ngay_Ct AS Ngay_Lct, s.So_Ct, s.So_Seri, s.Dvt AS Ma_Higia, s.Dvt AS Ma_Higia2, s.So_Luong, s.So_Luong1 AS So_Luong2,
           s.Gia_Nt, s.Gia, s.Gia_Nt AS Gia_Goc_Nt, s.Gia AS Gia_Goc, s.Tien AS Thanh_Tien2, s.Ti_Le_CK AS Phan_Tram_Ck, s.Ck,
           s.Tien - s.Ck AS Thanh_Tien, s.Tien_Nt - s.Ck_Nt AS Tt_Nt, COALESCE(t.Ton, 0) AS Ton_Kho, s.Ma_Vt AS Ma_Kh,
           s.Dien_Thoai AS So_Dt1, s.Ma_So_Thue AS So_Dt2, s.Tk_Dt AS Ten_Tk, s.Tk_No AS Ten_Tk2, s.Dien_Giai
    FROM tmp_sales s LEFT JOIN tmp_vct02hd t ON t.Ma_Vt = s.Ma_Vt
    ORDER BY s.Ngay_Ct, s.So_Ct, s.Stt_Nv;
END $$

-- ReportDataAccess.VCT02_Get (FormVCT02TViewer): per item (Ma_Vt, Ma_Vt2; names Ten_Vt, Ten_Vt2; unit DVT) and lot
-- (Lo_Hang: the stock rows carry none, so a lot filter finds nothing) the closing price (Don_Gia), the receipts
-- (So_Luong, Thanh_Tien), issues (So_Luong9, Thanh_Tien9) and closing stock (So_Luong1, Thanh_Tien1) of the period;
-- Loai_Ct 1 for an item with stock left, 2 for one without (the viewer draws each its way).
DROP PROCEDURE IF EXISTS V_VCT02_Select $$
CREATE PROCEDURE V_VCT02_Select(
    IN Subsidiaries VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME, IN Ma_Kho VARCHAR(32),
    IN Ma_Vt VARCHAR(32), IN Lo_Hang VARCHAR(32), IN Posted INT, IN English INT)
BEGIN
    CALL VCD_Stock_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Ma_Kho, NULL, Ma_Vt, NULL, NULL, NULL);
    SELECT MAX(s.Ten_Vt) AS Ten_Vt, MAX(s.Ten_Vt2) AS Ten_Vt2, s.Ma_Vt, s.Ma_Vt AS Ma_Vt2, MAX(s.Dvt) AS DVT, '' AS Lo_Hang,
           fn_Vcd_Price(SUM(s.Tien2), SUM(s.Sl2)) AS Don_Gia, SUM(s.SlN) AS So_Luong, SUM(s.TienN) AS Thanh_Tien,
           SUM(s.SlX) AS So_Luong9, SUM(s.TienX) AS Thanh_Tien9, SUM(s.Sl2) AS So_Luong1, SUM(s.Tien2) AS Thanh_Tien1,
           CASE WHEN SUM(s.Sl2) <> 0 THEN 1 ELSE 2 END AS Loai_Ct
    FROM tmp_vcd_stock s WHERE COALESCE(Lo_Hang, '') = ''
    GROUP BY s.Ma_Vt ORDER BY s.Ma_Vt;
END $$

DELIMITER ;
