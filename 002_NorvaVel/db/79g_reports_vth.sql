-- NorvaVel database, MariaDB form: the sales and stock summaries (ReportDataAccess: VTH viewers).
-- Sales lines come from VCT_Sales_Fill (79f) over the sales invoices (42); stock from VCD_Stock_Fill (79e) over
-- the stock rows view (76); selling and administration costs from the posted ledger lines V_GL_Lines (72).
-- Filters left empty (NULL or '') are not applied; @Subsidiaries empty means every subsidiary. In every summary
-- the amount is the goods amount, the total is goods less discount plus VAT, the margin goods less discount less
-- cost.

DELIMITER $$

-- The sales lines summed per key (Ma: item, partner or department) into tmp_vth: quantity, goods amount and in the
-- invoice currency, VAT, discount, total, cost, margin, and the key's names, unit and group. @p_By: 'VT' item, 'DT'
-- partner, 'BP' department.
DROP PROCEDURE IF EXISTS VTH_Sales_Sum $$
CREATE PROCEDURE VTH_Sales_Sum(IN p_By VARCHAR(2))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_vth;
    CREATE TEMPORARY TABLE tmp_vth AS
    SELECT t.*, t.Tien - t.Ck + t.Thue AS Tong, t.Tien_Nt - t.Ck_Nt + t.Thue_Nt AS Tong_Nt, t.Tien - t.Ck - t.Von AS Lai,
           COALESCE(CASE p_By WHEN 'VT' THEN i.vietnamese WHEN 'DT' THEN p.ten_dt ELSE b.Ten_Bp END, '') AS Ten,
           COALESCE(CASE p_By WHEN 'VT' THEN i.english WHEN 'DT' THEN p.alias ELSE b.Ten_Bp END, '') AS Ten2,
           COALESCE(CASE p_By WHEN 'VT' THEN i.dg END, '') AS Dvt,
           COALESCE(CASE p_By WHEN 'VT' THEN i.Ma_nh WHEN 'DT' THEN p.khu_vuc END, '') AS Nhom
    FROM (SELECT CASE p_By WHEN 'VT' THEN s.Ma_Vt WHEN 'DT' THEN s.Ma_Dt ELSE s.Ma_Bp END AS Ma,
                 SUM(s.So_Luong) AS So_Luong, SUM(s.Tien) AS Tien, SUM(s.Tien_Nt) AS Tien_Nt, SUM(s.Thue) AS Thue,
                 SUM(s.Thue_Nt) AS Thue_Nt, SUM(s.Ck) AS Ck, SUM(s.Ck_Nt) AS Ck_Nt, SUM(s.Von) AS Von, SUM(s.Von_Nt) AS Von_Nt
          FROM tmp_sales s GROUP BY 1) t
    LEFT JOIN dmql i ON p_By = 'VT' AND i.maql = t.Ma
    LEFT JOIN dm_dt p ON p_By = 'DT' AND p.ma_dt = t.Ma
    LEFT JOIN DmBp b ON p_By = 'BP' AND b.Ma_Bp = t.Ma;
END $$

-- The posted debit movement from @p_Ngay_Ct1 to @p_Ngay_Ct2 of account @p_Tk and its sub-accounts (0 when empty).
DROP FUNCTION IF EXISTS fn_Vth_Cost $$
CREATE FUNCTION fn_Vth_Cost(p_Subsidiaries VARCHAR(254), p_Ngay_Ct1 DATETIME, p_Ngay_Ct2 DATETIME, p_Tk VARCHAR(32))
    RETURNS DECIMAL(19,4) READS SQL DATA
    RETURN CASE WHEN COALESCE(p_Tk, '') = '' THEN 0 ELSE
        (SELECT COALESCE(SUM(l.Tien_Ps), 0) FROM V_GL_Lines l
         WHERE l.No_Co = 'N' AND l.Tk LIKE CONCAT(p_Tk, '%') AND fn_InSubsidiaries(p_Subsidiaries, l.Subsidiary)
           AND (p_Ngay_Ct1 IS NULL OR l.Ngay_Ct >= p_Ngay_Ct1) AND (p_Ngay_Ct2 IS NULL OR l.Ngay_Ct < p_Ngay_Ct2 + INTERVAL 1 DAY)) END $$

-- ReportDataAccess.VTH01HDB_Get (FormVTH01HDBViewer): sales per partner (Ma_Kh; names Ten_Kh, Ten_Kh2): quantity
-- (SoLuong1), goods amount (ThanhTien), VAT (ThueGTGT), total (ThanhToan), the total of the partner's invoices
-- before the period (SoDu) and with the period's (SoDu_Cuoi).
DROP PROCEDURE IF EXISTS xztong_hop_vt_h01b $$
CREATE PROCEDURE xztong_hop_vt_h01b(
    IN Subsidiaries VARCHAR(254), IN Ma_Ct_List VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME,
    IN So_Ct1 VARCHAR(20), IN So_Ct2 VARCHAR(20), IN Tien1 DECIMAL(19,4), IN Tien2 DECIMAL(19,4),
    IN Ma_Nh_Dt VARCHAR(32), IN Ma_Dt VARCHAR(32), IN Ma_Kho VARCHAR(32), IN Ma_Nh_Vt VARCHAR(32), IN Ma_Vt VARCHAR(32),
    IN Ma_Bp VARCHAR(32), IN Ma_NVBH VARCHAR(32), IN Ma_NVGH VARCHAR(32), IN Ma_Hd VARCHAR(32), IN Ma_Km VARCHAR(32),
    IN Ma_Nx VARCHAR(32), IN English INT)
BEGIN
    CALL VCT_Sales_Fill(Subsidiaries, Ma_Ct_List, NULL, Ngay_Ct1 - INTERVAL 1 DAY, NULL, NULL, NULL, NULL, Ma_Nh_Dt, Ma_Dt,
         NULL, Ma_Nh_Vt, Ma_Kho, Ma_Vt, Ma_Bp, Ma_NVBH, Ma_NVGH, NULL, Ma_Hd, NULL, NULL, NULL);
    DROP TEMPORARY TABLE IF EXISTS tmp_vth01b;
    CREATE TEMPORARY TABLE tmp_vth01b AS SELECT s.Ma_Dt, SUM(s.Tong) AS Truoc FROM tmp_sales s GROUP BY s.Ma_Dt;
    CALL VCT_Sales_Fill(Subsidiaries, Ma_Ct_List, Ngay_Ct1, Ngay_Ct2, So_Ct1, So_Ct2, Tien1, Tien2, Ma_Nh_Dt, Ma_Dt,
         NULL, Ma_Nh_Vt, Ma_Kho, Ma_Vt, Ma_Bp, Ma_NVBH, Ma_NVGH, NULL, Ma_Hd, NULL, NULL, NULL);
    CALL VTH_Sales_Sum('DT');
    SELECT v.Ma AS Ma_Kh, v.Ten AS Ten_Kh, v.Ten2 AS Ten_Kh2, v.So_Luong AS SoLuong1, v.Tien AS ThanhTien, v.Thue AS ThueGTGT,
           v.Tong AS ThanhToan, COALESCE(b.Truoc, 0) AS SoDu, COALESCE(b.Truoc, 0) + v.Tong AS SoDu_Cuoi
    FROM tmp_vth v LEFT JOIN tmp_vth01b b ON b.Ma_Dt = v.Ma ORDER BY v.Ma;
END $$

-- ReportDataAccess.VTH01HDC_Get (FormVTH01HDCViewer): sales per department (So_Ct4; names Ma_Nh_Dt, Ma_Km):
-- quantity (So_Ct0), goods amount (T_Tien_Nt), VAT (T_Tien), total (T_CP1_Nt), discount (T_CP1) and cost (Gia_Von);
-- IsTotal 0: no row is a total.
DROP PROCEDURE IF EXISTS xztong_hop_vt_h01c $$
CREATE PROCEDURE xztong_hop_vt_h01c(
    IN Subsidiaries VARCHAR(254), IN Ma_Ct_List VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME,
    IN So_Ct1 VARCHAR(20), IN So_Ct2 VARCHAR(20), IN Tien1 DECIMAL(19,4), IN Tien2 DECIMAL(19,4),
    IN Ma_Nh_Dt VARCHAR(32), IN Ma_Dt VARCHAR(32), IN Ma_Kho VARCHAR(32), IN Ma_Nh_Vt VARCHAR(32), IN Ma_Vt VARCHAR(32),
    IN Ma_Bp VARCHAR(32), IN Ma_NVBH VARCHAR(32), IN Ma_NVGH VARCHAR(32), IN Ma_Hd VARCHAR(32), IN Ma_Km VARCHAR(32),
    IN Ma_Nx VARCHAR(32), IN English INT)
BEGIN
    CALL VCT_Sales_Fill(Subsidiaries, Ma_Ct_List, Ngay_Ct1, Ngay_Ct2, So_Ct1, So_Ct2, Tien1, Tien2, Ma_Nh_Dt, Ma_Dt,
         NULL, Ma_Nh_Vt, Ma_Kho, Ma_Vt, Ma_Bp, Ma_NVBH, Ma_NVGH, NULL, Ma_Hd, NULL, NULL, NULL);
    CALL VTH_Sales_Sum('BP');
    SELECT v.Ma AS So_Ct4, v.Ten AS Ma_Nh_Dt, v.Ten2 AS Ma_Km, v.So_Luong AS So_Ct0, v.Tien AS T_Tien_Nt, v.Thue AS T_Tien,
           v.Tong AS T_CP1_Nt, v.Ck AS T_CP1, v.Von AS Gia_Von, 0 AS IsTotal
    FROM tmp_vth v ORDER BY v.Ma;
END $$

-- ReportDataAccess.VTH03A_Get (FormVTH03AViewer): sales per item (H; names C, E; unit G): quantity (K), goods
-- amount (L), VAT (M), total (N), discount (O) and cost (P). Tp '' (not S) and D09H '' (no partner): the detail
-- (FormVCT01HDViewer) takes H as its item.
DROP PROCEDURE IF EXISTS xztong_hop_vt_h03a $$
CREATE PROCEDURE xztong_hop_vt_h03a(
    IN Subsidiaries VARCHAR(254), IN Ma_Ct_List VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME,
    IN So_Ct1 VARCHAR(20), IN So_Ct2 VARCHAR(20), IN Tien1 DECIMAL(19,4), IN Tien2 DECIMAL(19,4),
    IN Ma_Nh_Dt VARCHAR(32), IN Ma_Dt VARCHAR(32), IN Ma_Kho VARCHAR(32), IN Ma_Nh_Vt VARCHAR(32), IN Ma_Vt VARCHAR(32),
    IN Ma_Bp VARCHAR(32), IN Ma_NVBH VARCHAR(32), IN Ma_NVGH VARCHAR(32), IN Ma_Hd VARCHAR(32), IN Ma_Km VARCHAR(32),
    IN Ma_Nx VARCHAR(32), IN English INT)
BEGIN
    CALL VCT_Sales_Fill(Subsidiaries, Ma_Ct_List, Ngay_Ct1, Ngay_Ct2, So_Ct1, So_Ct2, Tien1, Tien2, Ma_Nh_Dt, Ma_Dt,
         NULL, Ma_Nh_Vt, Ma_Kho, Ma_Vt, Ma_Bp, Ma_NVBH, Ma_NVGH, NULL, Ma_Hd, NULL, NULL, NULL);
    CALL VTH_Sales_Sum('VT');
    SELECT v.Ma AS H, v.Ten AS C, v.Ten2 AS E, v.Dvt AS G, v.So_Luong AS K, v.Tien AS L, v.Thue AS M, v.Tong AS N,
           v.Ck AS O, v.Von AS P, '' AS Tp, '' AS D09H
    FROM tmp_vth v ORDER BY v.Ma;
END $$

-- ReportDataAccess.VTH03B_Get (FormVTH03BViewer): the margin per item (Ngay; names c_Ngay, c_Ngay_Nt; unit SumBy):
-- quantity, goods amount (T_Tien_Nt), cost (Gia_Von_Nt), margin (Loi_Nhuan_Nt), discount (Ck_Dt_Nt) and margin in
-- percent of the goods amount (Ty_Le_Loi_Nhuan); the item's group (Nhom_1); the item again as Ma_Sp, which the detail
-- takes as its item (it takes Ngay as its partner unless SumBy is Tbdvcs, so it finds no lines).
DROP PROCEDURE IF EXISTS xztong_hop_vt_h03b $$
CREATE PROCEDURE xztong_hop_vt_h03b(
    IN Subsidiaries VARCHAR(254), IN Ma_Ct_List VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME,
    IN So_Ct1 VARCHAR(20), IN So_Ct2 VARCHAR(20), IN Tien1 DECIMAL(19,4), IN Tien2 DECIMAL(19,4),
    IN Ma_Nh_Dt VARCHAR(32), IN Ma_Dt VARCHAR(32), IN Ma_Kho VARCHAR(32), IN Ma_Nh_Vt VARCHAR(32), IN Ma_Vt VARCHAR(32),
    IN Ma_Bp VARCHAR(32), IN Ma_NVBH VARCHAR(32), IN Ma_NVGH VARCHAR(32), IN Ma_Hd VARCHAR(32), IN Ma_Km VARCHAR(32),
    IN Ma_Nx VARCHAR(32), IN English INT)
BEGIN
    CALL VCT_Sales_Fill(Subsidiaries, Ma_Ct_List, Ngay_Ct1, Ngay_Ct2, So_Ct1, So_Ct2, Tien1, Tien2, Ma_Nh_Dt, Ma_Dt,
         NULL, Ma_Nh_Vt, Ma_Kho, Ma_Vt, Ma_Bp, Ma_NVBH, Ma_NVGH, NULL, Ma_Hd, NULL, NULL, NULL);
    CALL VTH_Sales_Sum('VT');
    SELECT v.Ma AS Ngay, v.Ten AS c_Ngay, v.Ten2 AS c_Ngay_Nt, v.Dvt AS SumBy, v.So_Luong, v.Tien AS T_Tien_Nt,
           v.Von AS Gia_Von_Nt, v.Lai AS Loi_Nhuan_Nt, v.Ck AS Ck_Dt_Nt,
           CASE WHEN v.Tien <> 0 THEN ROUND(v.Lai * 100 / v.Tien, 2) ELSE 0 END AS Ty_Le_Loi_Nhuan, v.Nhom AS Nhom_1,
           v.Ma AS Ma_Sp
    FROM tmp_vth v ORDER BY v.Ma;
END $$

-- ReportDataAccess.VTH03C_Get (FormVTH03CViewer): sales per item (Col1; names MA_CT, MA_CT_EN; unit SO_CT):
-- quantity (MA_VT), goods amount (TTIEN), VAT (TTIEN_NT), total (DEV_PARTNO), discount (ORDER_NUMBER) and cost
-- (ATTRIBUTE10). MA_LANG 1, ATTRIBUTE13 and ATTRIBUTE4 '': the detail (FormVCT01HDViewer) takes Col1 as its item and
-- no department.
DROP PROCEDURE IF EXISTS xztong_hop_vt_h03c $$
CREATE PROCEDURE xztong_hop_vt_h03c(
    IN Subsidiaries VARCHAR(254), IN Ma_Ct_List VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME,
    IN So_Ct1 VARCHAR(20), IN So_Ct2 VARCHAR(20), IN Tien1 DECIMAL(19,4), IN Tien2 DECIMAL(19,4),
    IN Ma_Nh_Dt VARCHAR(32), IN Ma_Dt VARCHAR(32), IN Ma_Kho VARCHAR(32), IN Ma_Nh_Vt VARCHAR(32), IN Ma_Vt VARCHAR(32),
    IN Ma_Bp VARCHAR(32), IN Ma_NVBH VARCHAR(32), IN Ma_NVGH VARCHAR(32), IN Ma_Hd VARCHAR(32), IN Ma_Km VARCHAR(32),
    IN Ma_Nx VARCHAR(32), IN English INT)
BEGIN
    CALL VCT_Sales_Fill(Subsidiaries, Ma_Ct_List, Ngay_Ct1, Ngay_Ct2, So_Ct1, So_Ct2, Tien1, Tien2, Ma_Nh_Dt, Ma_Dt,
         NULL, Ma_Nh_Vt, Ma_Kho, Ma_Vt, Ma_Bp, Ma_NVBH, Ma_NVGH, NULL, Ma_Hd, NULL, NULL, NULL);
    CALL VTH_Sales_Sum('VT');
    SELECT v.Ma AS Col1, v.Ten AS MA_CT, v.Ten2 AS MA_CT_EN, v.Dvt AS SO_CT, v.So_Luong AS MA_VT, v.Tien AS TTIEN,
           v.Thue AS TTIEN_NT, v.Tong AS DEV_PARTNO, v.Ck AS ORDER_NUMBER, v.Von AS ATTRIBUTE10, '1' AS MA_LANG,
           '' AS ATTRIBUTE13, '' AS ATTRIBUTE4
    FROM tmp_vth v ORDER BY v.Ma;
END $$

-- ReportDataAccess.VTH01N_Get (FormVTH01NViewer): sales per item (TK, TK_E; names Ten_Nx, Ten_Nx_E; unit Ten_Dt):
-- quantity (So_Du_Nt), goods amount (So_Du), what the buyers owe (Ps_No: total) and the revenue (Ps_Co: goods less
-- discount).
DROP PROCEDURE IF EXISTS VTH01N_Get $$
CREATE PROCEDURE VTH01N_Get(
    IN Subsidiaries VARCHAR(254), IN Ma_Ct_List VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME,
    IN So_Ct1 VARCHAR(20), IN So_Ct2 VARCHAR(20), IN Tien1 DECIMAL(19,4), IN Tien2 DECIMAL(19,4),
    IN Ma_Nh_Dt VARCHAR(32), IN Ma_Dt VARCHAR(32), IN Ma_Nh_Vt VARCHAR(32), IN Ma_Kho VARCHAR(32), IN Ma_Vt VARCHAR(32),
    IN Ma_Bp VARCHAR(32), IN Ma_Sp VARCHAR(32), IN Ma_Hd VARCHAR(32), IN Ma_Km VARCHAR(32), IN Ma_Nx VARCHAR(32),
    IN Kieu_BC VARCHAR(32), IN English INT)
BEGIN
    CALL VCT_Sales_Fill(Subsidiaries, Ma_Ct_List, Ngay_Ct1, Ngay_Ct2, So_Ct1, So_Ct2, Tien1, Tien2, Ma_Nh_Dt, Ma_Dt,
         NULL, Ma_Nh_Vt, Ma_Kho, Ma_Vt, Ma_Bp, NULL, NULL, Ma_Sp, Ma_Hd, NULL, NULL, NULL);
    CALL VTH_Sales_Sum('VT');
    SELECT v.Ma AS TK, v.Ma AS TK_E, v.Ten AS Ten_Nx, v.Ten2 AS Ten_Nx_E, v.Dvt AS Ten_Dt, v.So_Luong AS So_Du_Nt,
           v.Tien AS So_Du, v.Tong AS Ps_No, v.Tien - v.Ck AS Ps_Co
    FROM tmp_vth v ORDER BY v.Ma;
END $$

-- ReportDataAccess.VTH01X_Get (FormVTH01XViewer): sales per item (Status; names Status_Name, Status_Name_en; unit
-- Ma_Ct): quantity (So_Ct), goods amount, VAT and total local (ThanhTien, ThueGTGT, TongTien) and in the invoice
-- currency (_Nt). @Tk_621 ... @Tk_642 name no sales field.
DROP PROCEDURE IF EXISTS VTH01X_Get $$
CREATE PROCEDURE VTH01X_Get(
    IN Subsidiaries VARCHAR(254), IN Ma_Ct_List VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME,
    IN So_Ct1 VARCHAR(20), IN So_Ct2 VARCHAR(20), IN Tien1 DECIMAL(19,4), IN Tien2 DECIMAL(19,4),
    IN Ma_Nh_Dt VARCHAR(32), IN Ma_Dt VARCHAR(32), IN Ma_Nh_Vt VARCHAR(32), IN Ma_Kho VARCHAR(32), IN Ma_Vt VARCHAR(32),
    IN Ma_Bp VARCHAR(32), IN Ma_Sp VARCHAR(32), IN Ma_Hd VARCHAR(32), IN Ma_Km VARCHAR(32), IN Ma_Nx VARCHAR(32),
    IN Tk_621 VARCHAR(32), IN Tk_627 VARCHAR(32), IN Tk_632 VARCHAR(32), IN Tk_641 VARCHAR(32), IN Tk_642 VARCHAR(32),
    IN Kieu_BC VARCHAR(32), IN English INT)
BEGIN
    CALL VCT_Sales_Fill(Subsidiaries, Ma_Ct_List, Ngay_Ct1, Ngay_Ct2, So_Ct1, So_Ct2, Tien1, Tien2, Ma_Nh_Dt, Ma_Dt,
         NULL, Ma_Nh_Vt, Ma_Kho, Ma_Vt, Ma_Bp, NULL, NULL, Ma_Sp, Ma_Hd, NULL, NULL, NULL);
    CALL VTH_Sales_Sum('VT');
    SELECT v.Ma AS Status, v.Ten AS Status_Name, v.Ten2 AS Status_Name_en, v.Dvt AS Ma_Ct, v.So_Luong AS So_Ct,
           v.Tien AS ThanhTien, v.Thue AS ThueGTGT, v.Tong AS TongTien, v.Tien_Nt AS ThanhTien_Nt, v.Thue_Nt AS ThueGTGT_Nt,
           v.Tong_Nt AS TongTien_Nt
    FROM tmp_vth v ORDER BY v.Ma;
END $$

-- The margin after selling and administration costs per key (partner or item) into tmp_vth: the period's posted
-- debit movement of @p_Tk_641 and @p_Tk_642 shared out by the keys' goods amounts (Cp641, Cp642) and the margin left
-- (Lai_Rong). @p_Loai_PB names no other key to share by.
DROP PROCEDURE IF EXISTS VTH_Costs_Share $$
CREATE PROCEDURE VTH_Costs_Share(IN p_Subsidiaries VARCHAR(254), IN p_Ngay_Ct1 DATETIME, IN p_Ngay_Ct2 DATETIME,
    IN p_Tk_641 VARCHAR(32), IN p_Tk_642 VARCHAR(32))
BEGIN
    DECLARE v_Goods DECIMAL(19,4) DEFAULT (SELECT SUM(v.Tien) FROM tmp_vth v);
    DECLARE v_641 DECIMAL(19,4) DEFAULT fn_Vth_Cost(p_Subsidiaries, p_Ngay_Ct1, p_Ngay_Ct2, p_Tk_641);
    DECLARE v_642 DECIMAL(19,4) DEFAULT fn_Vth_Cost(p_Subsidiaries, p_Ngay_Ct1, p_Ngay_Ct2, p_Tk_642);
    ALTER TABLE tmp_vth ADD Cp641 DECIMAL(19,4), ADD Cp642 DECIMAL(19,4), ADD Lai_Rong DECIMAL(19,4);
    UPDATE tmp_vth v SET v.Cp641 = CASE WHEN v_Goods <> 0 THEN ROUND(v_641 * v.Tien / v_Goods, 2) ELSE 0 END,
                         v.Cp642 = CASE WHEN v_Goods <> 0 THEN ROUND(v_642 * v.Tien / v_Goods, 2) ELSE 0 END;
    UPDATE tmp_vth v SET v.Lai_Rong = v.Lai - v.Cp641 - v.Cp642;
END $$

-- ReportDataAccess.VTH02A_Get (FormVTH02AViewer): the margin per item of partner @Ma_Dt (or partner group
-- @Ma_Nh_Dt): names LAC_LOCAL_NAME, LAC_FOREIGN_NAME (every column of the viewer reads one of them) and the figures
-- Ma_Vt, Dvt, So_Luong, Tien, Thue, Tong, Ck, Von, Lai, Cp641, Cp642, Lai_Rong as VTH02B.
DROP PROCEDURE IF EXISTS VTH02A_Get $$
CREATE PROCEDURE VTH02A_Get(
    IN Subsidiaries VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME, IN Ma_Nh_Dt VARCHAR(32),
    IN Ma_Dt VARCHAR(32), IN Ma_Nh_Vt VARCHAR(32), IN Ma_Vt VARCHAR(32), IN Tk_641 VARCHAR(32), IN Tk_642 VARCHAR(32),
    IN Loai_PB VARCHAR(32), IN English INT)
BEGIN
    CALL VCT_Sales_Fill(Subsidiaries, NULL, Ngay_Ct1, Ngay_Ct2, NULL, NULL, NULL, NULL, Ma_Nh_Dt, Ma_Dt, NULL, Ma_Nh_Vt,
         NULL, Ma_Vt, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);
    CALL VTH_Sales_Sum('VT');
    CALL VTH_Costs_Share(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Tk_641, Tk_642);
    SELECT v.Ten AS LAC_LOCAL_NAME, v.Ten2 AS LAC_FOREIGN_NAME, v.Ma AS Ma_Vt, v.Dvt, v.So_Luong, v.Tien, v.Thue, v.Tong,
           v.Ck, v.Von, v.Lai, v.Cp641, v.Cp642, v.Lai_Rong
    FROM tmp_vth v ORDER BY v.Ma;
END $$

-- ReportDataAccess.VTH02B_Get (FormVTH02BViewer): the margin per partner (BRND_NO; names WAHS, WAHSH): quantity
-- (SBLM_MANH_LENG), goods amount (SBLM_PRICE1), VAT (SBLM_PRICE4), cost (SBLM_COST), margin (PROFITS) and in percent
-- of the goods amount (PROFIT_RATIO), the selling (SBLM_DIST, @Tk_641) and administration costs (SBLM_DLIV,
-- @Tk_642) shared out by goods amount, and the margin after them (SBLM_TOTAL).
DROP PROCEDURE IF EXISTS VTH02B_Get $$
CREATE PROCEDURE VTH02B_Get(
    IN Subsidiaries VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME, IN Ma_Nh_Dt VARCHAR(32),
    IN Ma_Dt VARCHAR(32), IN Ma_Nh_Vt VARCHAR(32), IN Ma_Vt VARCHAR(32), IN Tk_641 VARCHAR(32), IN Tk_642 VARCHAR(32),
    IN Loai_PB VARCHAR(32), IN English INT)
BEGIN
    CALL VCT_Sales_Fill(Subsidiaries, NULL, Ngay_Ct1, Ngay_Ct2, NULL, NULL, NULL, NULL, Ma_Nh_Dt, Ma_Dt, NULL, Ma_Nh_Vt,
         NULL, Ma_Vt, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);
    CALL VTH_Sales_Sum('DT');
    CALL VTH_Costs_Share(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Tk_641, Tk_642);
    SELECT v.Ma AS BRND_NO, v.Ten AS WAHS, v.Ten2 AS WAHSH, v.So_Luong AS SBLM_MANH_LENG, v.Tien AS SBLM_PRICE1,
           v.Thue AS SBLM_PRICE4, v.Von AS SBLM_COST, v.Lai AS PROFITS,
           CASE WHEN v.Tien <> 0 THEN ROUND(v.Lai * 100 / v.Tien, 2) ELSE 0 END AS PROFIT_RATIO,
           v.Cp641 AS SBLM_DIST, v.Cp642 AS SBLM_DLIV, v.Lai_Rong AS SBLM_TOTAL
    FROM tmp_vth v ORDER BY v.Ma;
END $$

-- ReportDataAccess.VTH04B_Get (FormVTH04BViewer): sales per item (Ngay_ct; foreign name Ngay_tt; unit Ma_bp):
-- quantity (Ten_bp) and goods amount (Ten_ncc).
DROP PROCEDURE IF EXISTS V_TH04B $$
CREATE PROCEDURE V_TH04B(
    IN Subsidiaries VARCHAR(254), IN Ma_Ct_List VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME,
    IN So_Ct1 VARCHAR(20), IN So_Ct2 VARCHAR(20), IN Tien1 DECIMAL(19,4), IN Tien2 DECIMAL(19,4), IN Ma_Dt VARCHAR(32),
    IN Dien_Giai VARCHAR(254), IN Desc_EN VARCHAR(254), IN Ma_Nh_Vt VARCHAR(32), IN Ma_Kho VARCHAR(32),
    IN Ma_Vt VARCHAR(32), IN Ma_Bp VARCHAR(32), IN Ma_Sp VARCHAR(32), IN Ma_Hd VARCHAR(32), IN Ma_Km VARCHAR(32),
    IN Ma_Nx VARCHAR(32), IN Tk_No VARCHAR(32), IN Tk_Co VARCHAR(32), IN Ong_Ba VARCHAR(128), IN English INT)
BEGIN
    CALL VCT_Sales_Fill(Subsidiaries, Ma_Ct_List, Ngay_Ct1, Ngay_Ct2, So_Ct1, So_Ct2, Tien1, Tien2, NULL, Ma_Dt, Dien_Giai,
         Ma_Nh_Vt, Ma_Kho, Ma_Vt, Ma_Bp, NULL, NULL, Ma_Sp, Ma_Hd, Tk_No, Tk_Co, Ong_Ba);
    CALL VTH_Sales_Sum('VT');
    SELECT v.Ma AS Ngay_ct, v.Ten2 AS Ngay_tt, v.Dvt AS Ma_bp, v.So_Luong AS Ten_bp, v.Tien AS Ten_ncc, v.Ten AS Ten_Vt
    FROM tmp_vth v ORDER BY v.Ma;
END $$

-- ReportDataAccess.VTH04C_Get (FormVTH04CViewer): the stock movement per item (Invi_real_Qty; unit
-- Invi_unit_price): opening (Qty, Amt), receipts (discount_Qty, discount_Amt), issues (VAT_Qty, VAT_Amt) and
-- closing (PUR_Qty, PUR_Amt); RES004_T '': no row is a total ('T'). @Ma_Sp and @Tong_Hop name nothing a stock row
-- holds.
DROP PROCEDURE IF EXISTS V_TH04C $$
CREATE PROCEDURE V_TH04C(
    IN Subsidiaries VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME, IN Ma_Nh_Vt VARCHAR(32),
    IN Ma_Kho VARCHAR(32), IN Ma_Vt VARCHAR(32), IN Ma_Sp VARCHAR(32), IN Tong_Hop VARCHAR(32), IN English INT)
BEGIN
    CALL VCD_Stock_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Ma_Kho, Ma_Nh_Vt, Ma_Vt, NULL, NULL, NULL);
    SELECT s.Ma_Vt AS Invi_real_Qty, MAX(s.Ten_Vt) AS Ten_Vt, MAX(s.Ten_Vt2) AS Ten_Vt2, MAX(s.Dvt) AS Invi_unit_price,
           SUM(s.Sl1) AS Qty, SUM(s.Tien1) AS Amt, SUM(s.SlN) AS discount_Qty, SUM(s.TienN) AS discount_Amt,
           SUM(s.SlX) AS VAT_Qty, SUM(s.TienX) AS VAT_Amt, SUM(s.Sl2) AS PUR_Qty, SUM(s.Tien2) AS PUR_Amt, '' AS RES004_T
    FROM tmp_vcd_stock s GROUP BY s.Ma_Vt ORDER BY s.Ma_Vt;
END $$

-- ReportDataAccess.VTH04D_Get (FormVTH04DViewer): the stock movement per item (ACCOUNT_CODE; names ITEM_CODE,
-- ITEM_NAME; unit VOUCHER_REF): BEGIN_, IN_, OUT_ and END_ quantity and amount. @Ma_Sp and @Tong_Hop name nothing a
-- stock row holds.
DROP PROCEDURE IF EXISTS V_TH04D $$
CREATE PROCEDURE V_TH04D(
    IN Subsidiaries VARCHAR(254), IN Ngay_Ct1 DATETIME, IN Ngay_Ct2 DATETIME, IN Ma_Nh_Vt VARCHAR(32),
    IN Ma_Kho VARCHAR(32), IN Ma_Vt VARCHAR(32), IN Ma_Sp VARCHAR(32), IN Tong_Hop VARCHAR(32), IN English INT)
BEGIN
    CALL VCD_Stock_Fill(Subsidiaries, Ngay_Ct1, Ngay_Ct2, Ma_Kho, Ma_Nh_Vt, Ma_Vt, NULL, NULL, NULL);
    SELECT s.Ma_Vt AS ACCOUNT_CODE, MAX(s.Ten_Vt) AS ITEM_CODE, MAX(s.Ten_Vt2) AS ITEM_NAME, MAX(s.Dvt) AS VOUCHER_REF,
           SUM(s.Sl1) AS BEGIN_QUANTITY, SUM(s.Tien1) AS BEGIN_LOCAL_AMOUNT, SUM(s.SlN) AS IN_QUANTITY,
           SUM(s.TienN) AS IN_LOCAL_AMOUNT, SUM(s.SlX) AS OUT_QUANTITY, SUM(s.TienX) AS OUT_LOCAL_AMOUNT,
           SUM(s.Sl2) AS END_QUANTITY, SUM(s.Tien2) AS END_LOCAL_AMOUNT
    FROM tmp_vcd_stock s GROUP BY s.Ma_Vt ORDER BY s.Ma_Vt;
END $$

-- ReportDataAccess.VTH04E_Get (FormVTH04EViewer): the stock on @Ngay_Ct2 per item (UnitCost; names Cur, FTCur):
-- quantity (Quantity) and amount (ConvertedAmount). The viewer sends its partner box as @Ma_Nh_Vt (item group), its
-- group box as @Ma_Vt; @Ma_Sp and @Tong_Hop name nothing a stock row holds: D3 the report's domestic or export
-- choice (@Tong_Hop, '*' both).
DROP PROCEDURE IF EXISTS V_TH04E $$
CREATE PROCEDURE V_TH04E(
    IN Subsidiaries VARCHAR(254), IN Ngay_Ct2 DATETIME, IN Ma_Nh_Vt VARCHAR(32), IN Ma_Vt VARCHAR(32),
    IN Ma_Sp VARCHAR(32), IN Tong_Hop VARCHAR(32), IN English INT)
BEGIN
    CALL VCD_Stock_Fill(Subsidiaries, NULL, Ngay_Ct2, NULL, Ma_Nh_Vt, Ma_Vt, NULL, NULL, NULL);
    SELECT s.Ma_Vt AS UnitCost, MAX(s.Ten_Vt) AS Cur, MAX(s.Ten_Vt2) AS FTCur, SUM(s.Sl2) AS Quantity, SUM(s.Tien2) AS ConvertedAmount,
           Tong_Hop AS D3
    FROM tmp_vcd_stock s GROUP BY s.Ma_Vt HAVING SUM(s.Sl2) <> 0 OR SUM(s.Tien2) <> 0 ORDER BY s.Ma_Vt;
END $$

DELIMITER ;
