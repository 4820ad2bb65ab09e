-- NorvaVel database, MariaDB form: the last stock reports (ReportDataAccess: WCD01, WCD02A, WCT00, WCT02 viewers).
-- Stock comes from the stock rows view v_stock_rows (76); items from dmql (13), item groups from DmNhVt (13),
-- warehouses from DmKho (12), partners from dm_dt (11). Filters left empty (NULL or '') are not applied;
-- @Subsidiaries empty means every subsidiary.

DELIMITER $$

-- ReportDataAccess.WCD01_Get (FormWCD01Viewer, FormWCD01DViewer): per item, the stock before @Ngay_Ct1 (Quantity),
-- the receipts (Defective) and issues (WarehouseExcessLoss) from @Ngay_Ct1 to @Ngay_Ct2 and the closing stock
-- (Price); Op is the unit. FormWCD01DViewer reads the same figures as CarYM/CarNumber/CarNoETC/CarTypeName with
-- their amounts in the S... columns.
DROP PROCEDURE IF EXISTS WCD01_get $$
CREATE PROCEDURE WCD01_get(
    IN Subsidiaries  VARCHAR(254),
    IN Ngay_Ct1      DATETIME,
    IN Ngay_Ct2      DATETIME,
    IN Ma_Kho        VARCHAR(32),
    IN Ma_Nh_Vt      VARCHAR(32),
    IN Ma_Vt         VARCHAR(32),
    IN UserName      VARCHAR(32),
    IN English       INT)
BEGIN
    SELECT t.Ma_Vt AS ItemCode, i.vietnamese AS ItemDescription, i.english AS ItemSpecification, i.dg AS Op,
           t.Sl1 AS Quantity, t.SlN AS Defective, t.SlX AS WarehouseExcessLoss, t.Sl1 + t.SlN - t.SlX AS Price,
           t.Ma_Vt AS CompanyCode, i.vietnamese AS LocalLanguage, i.english AS ForeignLanguage, i.dg AS WCD01_Key,
           t.Sl1 AS CarYM, t.Tien1 AS SCarYM, t.SlN AS CarNumber, t.TienN AS SCarNumber, t.SlX AS CarNoETC,
           t.TienX AS SCarNoETC, t.Sl1 + t.SlN - t.SlX AS CarTypeName, t.Tien1 + t.TienN - t.TienX AS SCarTypeName
    FROM (SELECT r.Ma_Vt,
                 SUM(CASE WHEN r.Is_Opening = 1 OR r.Ngay_Ct < Ngay_Ct1 THEN r.Sl_Nhap - r.Sl_Xuat ELSE 0 END) AS Sl1,
                 SUM(CASE WHEN r.Is_Opening = 1 OR r.Ngay_Ct < Ngay_Ct1 THEN r.Tien_Nhap - r.Tien_Xuat ELSE 0 END) AS Tien1,
                 SUM(CASE WHEN r.Is_Opening = 0 AND r.Ngay_Ct >= Ngay_Ct1 THEN r.Sl_Nhap ELSE 0 END) AS SlN,
                 SUM(CASE WHEN r.Is_Opening = 0 AND r.Ngay_Ct >= Ngay_Ct1 THEN r.Tien_Nhap ELSE 0 END) AS TienN,
                 SUM(CASE WHEN r.Is_Opening = 0 AND r.Ngay_Ct >= Ngay_Ct1 THEN r.Sl_Xuat ELSE 0 END) AS SlX,
                 SUM(CASE WHEN r.Is_Opening = 0 AND r.Ngay_Ct >= Ngay_Ct1 THEN r.Tien_Xuat ELSE 0 END) AS TienX
          FROM v_stock_rows r
          WHERE (COALESCE(Subsidiaries, '') = '' OR INSTR(Subsidiaries, r.Ma_Dvcs) > 0)
            AND (r.Is_Opening = 1 OR r.Ngay_Ct < Ngay_Ct2 + INTERVAL 1 DAY)
            AND (COALESCE(Ma_Kho, '') = '' OR r.Ma_Kho = Ma_Kho)
            AND (COALESCE(Ma_Vt, '') = '' OR r.Ma_Vt = Ma_Vt)
          GROUP BY r.Ma_Vt) t
    JOIN dmql i ON i.maql = t.Ma_Vt
    WHERE (COALESCE(Ma_Nh_Vt, '') = '' OR i.Ma_nh = Ma_Nh_Vt)
    ORDER BY t.Ma_Vt;
END $$

-- ReportDataAccess.WCD02A_Get (FormWCD02AViewer): the quantity on hand at @Ngay_Ct1 per item, one column per
-- warehouse. First result: a row per item group (FLDMIXCY 1, drawn bold) followed by its items (FLDMIXCY 2):
-- code (FLDITMCD), names (FLDITMCD local, FRGITMCD foreign), unit (FLD000I), the stock of the first ten
-- warehouses by code in FLD001..FLD010 and the total (FLD000O). Second result: the warehouse columns, one row
-- each: FLDASXXX 1 (shown), the column (FLDREMCD) and the warehouse name (FLDCPTLL3, FLDCPTLD).
DROP PROCEDURE IF EXISTS WCD02A_Get $$
CREATE PROCEDURE WCD02A_Get(
    IN Subsidiaries  VARCHAR(254),
    IN Ngay_Ct1      DATETIME,
    IN Ma_Kho        VARCHAR(32),
    IN Ma_Nh_Vt      VARCHAR(32),
    IN Ma_Vt         VARCHAR(32),
    IN English       INT)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_wcd02a;
    CREATE TEMPORARY TABLE tmp_wcd02a AS
        SELECT r.Ma_Vt, i.Ma_nh, i.vietnamese, i.english, i.dg, w.Slot, SUM(r.Sl_Nhap - r.Sl_Xuat) AS Sl
        FROM v_stock_rows r
        JOIN dmql i ON i.maql = r.Ma_Vt
        JOIN (SELECT d.Ma_Kho, ROW_NUMBER() OVER (ORDER BY d.Ma_Kho) AS Slot FROM DmKho d) w ON w.Ma_Kho = r.Ma_Kho
        WHERE (COALESCE(Subsidiaries, '') = '' OR INSTR(Subsidiaries, r.Ma_Dvcs) > 0)
          AND (r.Is_Opening = 1 OR Ngay_Ct1 IS NULL OR r.Ngay_Ct < Ngay_Ct1 + INTERVAL 1 DAY)
          AND (COALESCE(Ma_Kho, '') = '' OR r.Ma_Kho = Ma_Kho)
          AND (COALESCE(Ma_Nh_Vt, '') = '' OR i.Ma_nh = Ma_Nh_Vt)
          AND (COALESCE(Ma_Vt, '') = '' OR r.Ma_Vt = Ma_Vt)
          AND w.Slot <= 10
        GROUP BY r.Ma_Vt, i.Ma_nh, i.vietnamese, i.english, i.dg, w.Slot;

    SELECT t.Ma_nh AS Grp, t.Ord AS FLDMIXCY, t.Code AS FLDITMCD, t.Name AS FRGITMCD, t.Unit AS FLD000I,
           t.S1 AS FLD001, t.S2 AS FLD002, t.S3 AS FLD003, t.S4 AS FLD004, t.S5 AS FLD005,
           t.S6 AS FLD006, t.S7 AS FLD007, t.S8 AS FLD008, t.S9 AS FLD009, t.S10 AS FLD010,
           t.S1 + t.S2 + t.S3 + t.S4 + t.S5 + t.S6 + t.S7 + t.S8 + t.S9 + t.S10 AS FLD000O
    FROM (SELECT x.Ma_nh, 1 AS Ord, x.Ma_nh AS Code, COALESCE(MAX(g.Ten_nh), '') AS Name, '' AS Unit,
                 SUM(CASE WHEN x.Slot = 1 THEN x.Sl ELSE 0 END) AS S1, SUM(CASE WHEN x.Slot = 2 THEN x.Sl ELSE 0 END) AS S2,
                 SUM(CASE WHEN x.Slot = 3 THEN x.Sl ELSE 0 END) AS S3, SUM(CASE WHEN x.Slot = 4 THEN x.Sl ELSE 0 END) AS S4,
                 SUM(CASE WHEN x.Slot = 5 THEN x.Sl ELSE 0 END) AS S5, SUM(CASE WHEN x.Slot = 6 THEN x.Sl ELSE 0 END) AS S6,
                 SUM(CASE WHEN x.Slot = 7 THEN x.Sl ELSE 0 END) AS S7, SUM(CASE WHEN x.Slot = 8 THEN x.Sl ELSE 0 END) AS S8,
                 SUM(CASE WHEN x.Slot = 9 THEN x.Sl ELSE 0 END) AS S9, SUM(CASE WHEN x.Slot = 10 THEN x.Sl ELSE 0 END) AS S10
          FROM tmp_wcd02a x LEFT JOIN DmNhVt g ON g.Ma_nh = x.Ma_nh
          GROUP BY x.Ma_nh
          UNION ALL
          SELECT x.Ma_nh, 2, x.Ma_Vt, CASE WHEN English = 1 THEN x.english ELSE x.vietnamese END, x.dg,
                 SUM(CASE WHEN x.Slot = 1 THEN x.Sl ELSE 0 END), SUM(CASE WHEN x.Slot = 2 THEN x.Sl ELSE 0 END),
                 SUM(CASE WHEN x.Slot = 3 THEN x.Sl ELSE 0 END), SUM(CASE WHEN x.Slot = 4 THEN x.Sl ELSE 0 END),
                 SUM(CASE WHEN x.Slot = 5 THEN x.Sl ELSE 0 END), SUM(CASE WHEN x.Slot = 6 THEN x.Sl ELSE 0 END),
                 SUM(CASE WHEN x.Slot = 7 THEN x.Sl ELSE 0 END), SUM(CASE WHEN x.Slot = 8 THEN x.Sl ELSE 0 END),
                 SUM(CASE WHEN x.Slot = 9 THEN x.Sl ELSE 0 END), SUM(CASE WHEN x.Slot = 10 THEN x.Sl ELSE 0 END)
          FROM tmp_wcd02a x
          GROUP BY x.Ma_nh, x.Ma_Vt, x.english, x.vietnamese, x.dg) t
    ORDER BY t.Ma_nh, t.Ord, t.Code;

    SELECT 1 AS FLDASXXX, CONCAT('FLD', LPAD(w.Slot, 3, '0')) AS FLDREMCD, w.Ten_Kho AS FLDCPTLL3, w.Ten_Kho AS FLDCPTLD,
           w.Ma_Kho
    FROM (SELECT d.Ma_Kho, d.Ten_Kho, ROW_NUMBER() OVER (ORDER BY d.Ma_Kho) AS Slot FROM DmKho d) w
    WHERE w.Slot <= 10
    ORDER BY w.Slot;

    DROP TEMPORARY TABLE IF EXISTS tmp_wcd02a;
END $$

-- ReportDataAccess.WCT00_Get (FormWCT00Viewer): the warehouse voucher lines of the period, one row each: date
-- (Ngay_lct, Ngay_ct), number (So_Ct), warehouse (Ma_kh, Ten_kh), partner (BlankColumn1, BlankColumn2), item (Ma_Vt,
-- Ma_Nvt, Ten_Nvt, Ten_Nvt_E), quantity received (So_Luong) and issued (So_Luong1), the voucher currency and rate
-- and the warehouse again (Ma_Kho_i); GopCt 0, a plain line (the viewer shows a row whose GopCt is 15 in bold:
-- no row here is one). @Ma_Ct_List is a comma list of voucher codes; @Ma_Nh_Vt is the item
-- filter the viewer passes in that place, @Ma_Kho the warehouse.
DROP PROCEDURE IF EXISTS WCT00_Get $$
CREATE PROCEDURE WCT00_Get(
    IN Subsidiaries  VARCHAR(254),
    IN Ma_Ct_List    VARCHAR(254),
    IN Ngay_Ct1      DATETIME,
    IN Ngay_Ct2      DATETIME,
    IN So_Ct1        VARCHAR(20),
    IN So_Ct2        VARCHAR(20),
    IN Ma_Nh_Dt      VARCHAR(32),
    IN Ma_Dt         VARCHAR(32),
    IN Dien_Giai     VARCHAR(254),
    IN Desc_EN       VARCHAR(254),
    IN Ma_Nh_Vt      VARCHAR(32),
    IN Ma_Kho        VARCHAR(32),
    IN Ma_Vt         VARCHAR(32),
    IN Ong_Ba        VARCHAR(128),
    IN Kieu_BC       VARCHAR(32),
    IN English       INT)
BEGIN
    SELECT r.Ngay_Ct AS Ngay_lct, r.Ngay_Ct AS Ngay_ct, r.So_Ct, r.Ma_Ct, r.Ma_Kho AS Ma_kh, COALESCE(k.Ten_Kho, '') AS Ten_kh,
           r.Ma_Dt AS BlankColumn1, COALESCE(p.ten_dt, '') AS BlankColumn2, r.Dien_Giai,
           r.Ma_Vt, r.Ma_Vt AS Ma_Nvt, i.vietnamese AS Ten_Nvt, i.english AS Ten_Nvt_E,
           r.Sl_Nhap AS So_Luong, r.Tien_Nhap AS So_Luong_E, r.Sl_Xuat AS So_Luong1, r.Tien_Xuat AS So_Luong1_E,
           COALESCE(n.Ma_Tte, '') AS Ngoai_te, COALESCE(n.Ty_Gia, 1) AS Ty_Gia,
           r.Ma_Kho AS Ma_Kho_i, COALESCE(k.Ten_Kho, '') AS Ma_Kho_i_E, r.Stt_Rec, 0 AS GopCt
    FROM v_stock_rows r
    JOIN dmql i ON i.maql = r.Ma_Vt
    LEFT JOIN DmKho k ON k.Ma_Kho = r.Ma_Kho
    LEFT JOIN dm_dt p ON p.ma_dt = r.Ma_Dt
    LEFT JOIN ct_nx n ON n.Stt_Rec = r.Stt_Rec
    WHERE r.Is_Opening = 0 AND r.Sl_Nhap + r.Sl_Xuat <> 0
      AND (COALESCE(Subsidiaries, '') = '' OR INSTR(Subsidiaries, r.Ma_Dvcs) > 0)
      AND (COALESCE(Ma_Ct_List, '') = '' OR FIND_IN_SET(r.Ma_Ct, REPLACE(Ma_Ct_List, ' ', '')) > 0)
      AND (Ngay_Ct1 IS NULL OR r.Ngay_Ct >= Ngay_Ct1)
      AND (Ngay_Ct2 IS NULL OR r.Ngay_Ct < Ngay_Ct2 + INTERVAL 1 DAY)
      AND (COALESCE(So_Ct1, '') = '' OR r.So_Ct >= So_Ct1)
      AND (COALESCE(So_Ct2, '') = '' OR r.So_Ct <= So_Ct2)
      AND (COALESCE(Ma_Dt, '') = '' OR r.Ma_Dt = Ma_Dt)
      AND (COALESCE(Dien_Giai, '') = '' OR r.Dien_Giai LIKE CONCAT('%', Dien_Giai, '%'))
      AND (COALESCE(Ma_Nh_Vt, '') = '' OR r.Ma_Vt = Ma_Nh_Vt OR i.Ma_nh = Ma_Nh_Vt)
      AND (COALESCE(Ma_Kho, '') = '' OR r.Ma_Kho = Ma_Kho)
      AND (COALESCE(Ma_Vt, '') = '' OR r.Ma_Vt = Ma_Vt)
    ORDER BY r.Ngay_Ct, r.So_Ct, r.Stt_Rec, r.Line;
END $$

-- ReportDataAccess.WCT02_Get (FormWCT02TViewer): the stock lines of the period for a warehouse and item: voucher
-- (ChungTu), date (NgayCT), description (DienGiai), lot (mat_khau, LoHang: the stock rows carry none, so a lot
-- filter finds nothing), quantity received (NhapSlg) and issued (XuatSlg) and the running stock (Ton). The viewer's
-- bold conditions read ton_cuoi_ky (the item's last line of the period) and ton_cham (stock gone below zero).
DROP PROCEDURE IF EXISTS WCT02_get $$
CREATE PROCEDURE WCT02_get(
    IN Subsidiaries  VARCHAR(254),
    IN Ngay_Ct1      DATETIME,
    IN Ngay_Ct2      DATETIME,
    IN Ma_Kho        VARCHAR(32),
    IN Ma_Vt         VARCHAR(32),
    IN Lo_Hang       VARCHAR(32),
    IN English       INT)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_wct02;
    CREATE TEMPORARY TABLE tmp_wct02 (
        Ma_Vt VARCHAR(32), ChungTu VARCHAR(64), NgayCT DATETIME, DienGiai VARCHAR(254), mat_khau VARCHAR(32),
        NhapSlg DECIMAL(19,4), XuatSlg DECIMAL(19,4), LoHang VARCHAR(32), Ton DECIMAL(19,4),
        ton_cuoi_ky BIT(1), ton_cham BIT(1), Ord INT);
    INSERT INTO tmp_wct02
    SELECT t.Ma_Vt, t.So_Ct, t.Ngay_Ct, t.Dien_Giai, '', t.Sl_Nhap, t.Sl_Xuat, '', t.Ton,
           ROW_NUMBER() OVER (PARTITION BY t.Ma_Vt ORDER BY t.Ngay_Ct DESC, t.Stt_Rec DESC, t.Line DESC) = 1,
           t.Ton < 0, ROW_NUMBER() OVER (ORDER BY t.Ma_Vt, t.Ngay_Ct, t.Stt_Rec, t.Line)
    FROM (SELECT r.*, SUM(r.Sl_Nhap - r.Sl_Xuat) OVER (PARTITION BY r.Ma_Vt
                          ORDER BY r.Is_Opening DESC, r.Ngay_Ct, r.Stt_Rec, r.Line) AS Ton
          FROM v_stock_rows r
          WHERE (COALESCE(Subsidiaries, '') = '' OR INSTR(Subsidiaries, r.Ma_Dvcs) > 0)
            AND (r.Is_Opening = 1 OR r.Ngay_Ct < Ngay_Ct2 + INTERVAL 1 DAY)
            AND (COALESCE(Ma_Kho, '') = '' OR r.Ma_Kho = Ma_Kho)
            AND (COALESCE(Ma_Vt, '') = '' OR r.Ma_Vt = Ma_Vt)) t
    WHERE t.Is_Opening = 0 AND t.Ngay_Ct >= Ngay_Ct1 AND t.Sl_Nhap + t.Sl_Xuat <> 0
      AND COALESCE(Lo_Hang, '') = '';
    SELECT x.Ma_Vt, x.ChungTu, x.NgayCT, x.DienGiai, x.mat_khau, x.NhapSlg, x.XuatSlg, x.LoHang, x.Ton, x.ton_cuoi_ky, x.ton_cham
    FROM tmp_wct02 x ORDER BY x.Ord;
    DROP TEMPORARY TABLE IF EXISTS tmp_wct02;
END $$

DELIMITER ;
