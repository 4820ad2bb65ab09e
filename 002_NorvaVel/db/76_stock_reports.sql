-- NorvaVel database, MariaDB form: stock and sales reports (ReportDataAccess: VCD, VCT, WCD, WCT, VTH, KNS viewers).
-- Stock comes from the opening stock (CDKHO, 66), the stock vouchers (ct_nx/ct_nx_ps, 50) and the warehouse
-- vouchers (ct_kho/ct_kho_ps, 51); sales from the sales invoices (CTBH/CTBH_Detail, 42). Filters left empty
-- (NULL or '') are not applied; @Subsidiaries empty means every subsidiary.

DELIMITER $$

-- Every stock row: the opening quantities (Is_Opening 1, dated at their entry date) and every voucher line with
-- its quantity and amount as a receipt (Sl_Nhap/Tien_Nhap) or an issue (Sl_Xuat/Tien_Xuat) by the voucher code
-- (dm_ct, 40): receipts DONDH, DONDH1, THBAN (goods returned), CTNX_348 (finished goods), PNK; issues PXKX,
-- NXKX, CTNX_316, CTNX_350, NXK. Transfers (PDC) and summary notes (NXTH) name one warehouse only and move nothing.
DROP VIEW IF EXISTS v_stock_rows $$
CREATE VIEW v_stock_rows AS
    SELECT 1 AS Is_Opening, s.Subsidiary AS Ma_Dvcs, COALESCE(s.nvc_Note6, '1900-01-01') AS Ngay_Ct,
           '' AS Ma_Ct, '' AS So_Ct, CONCAT('CDKHO', s.nvc_Code) AS Stt_Rec, '' AS Ma_Dt, COALESCE(s.dsc_Code, '') AS Dien_Giai,
           COALESCE(s.nvc_Note1, '') AS Ma_Kho, COALESCE(s.nvc_Note2, '') AS Ma_Vt, s.nvc_Code AS Line,
           COALESCE(s.nvc_Note3, 0) AS Sl_Nhap, CAST(0 AS DECIMAL(19,4)) AS Sl_Xuat,
           CAST(0 AS DECIMAL(19,4)) AS Tien_Nhap, CAST(0 AS DECIMAL(19,4)) AS Tien_Xuat
    FROM CDKHO s
    UNION ALL
    SELECT 0, m.Ma_Dvcs, m.Ngay_Ct, m.Ma_Ct, m.So_Ct, m.Stt_Rec, m.Ma_Dt, m.Dien_Giai, d.Ma_Kho, d.Ma_Vt, d.Stt_Rec_PS,
           CASE WHEN m.Ma_Ct IN ('DONDH', 'DONDH1', 'THBAN', 'CTNX_348') THEN d.So_Luong ELSE 0 END,
           CASE WHEN m.Ma_Ct IN ('PXKX', 'NXKX', 'CTNX_316', 'CTNX_350') THEN d.So_Luong ELSE 0 END,
           CASE WHEN m.Ma_Ct IN ('DONDH', 'DONDH1', 'THBAN', 'CTNX_348') THEN d.Tien ELSE 0 END,
           CASE WHEN m.Ma_Ct IN ('PXKX', 'NXKX', 'CTNX_316', 'CTNX_350') THEN d.Tien ELSE 0 END
    FROM ct_nx m JOIN ct_nx_ps d ON d.Stt_Rec = m.Stt_Rec
    UNION ALL
    SELECT 0, m.Subsidiary, m.InvoiceDate, m.InvoiceCode, m.InvoiceNumber, m.InvoiceOrder, m.CuryrateType, m.Notes,
           d.StoreId, d.InventoryId, d.InventoryOrder2,
           CASE WHEN m.InvoiceCode = 'PNK' THEN d.Quantity ELSE 0 END,
           CASE WHEN m.InvoiceCode = 'NXK' THEN d.Quantity ELSE 0 END,
           CASE WHEN m.InvoiceCode = 'PNK' THEN d.Curyamount ELSE 0 END,
           CASE WHEN m.InvoiceCode = 'NXK' THEN d.Curyamount ELSE 0 END
    FROM ct_kho m JOIN ct_kho_ps d ON d.InvoiceOrder = m.InvoiceOrder $$

-- ReportDataAccess.VCD01_Get (FormVCD01Viewer and its D/T/TK forms, FormVCT01TViewer, FormVCT01GALBETIAViewer): per
-- item, the opening stock before @Ngay_Ct1, the receipts and issues from @Ngay_Ct1 to @Ngay_Ct2 and the closing stock
-- (opening + receipts - issues), with amounts and average prices. Ma_kh carries the item code. The same figures
-- under the other viewers' names, in the order opening, receipts, issues, closing: VCD01D (code TXTl, foreign name
-- TXTth, quantity and amount NQ2/NQ3 ... NQ8/NQ9), VCD01T (LocalDocNum, ComCode, ComName, unit ComIDUnit and
-- ComIDUnit2, SO/DNQuantity DNAmount, SI/CAQuantity CAAmount, RV/RSQuantity RSAmount, IS/CIQuantity CIAmount,
-- RowStatus), VCD01TK (unit Ten_Kho, SL_Dau_Ky, SL_Nhap, SL_Xuat, SL_Cuoi_Ky), VCT01T (VDT01_WORKER, _DEPARTMENT,
-- _CONTRACTOR, unit _CLOTHSIZE, JUMPER-, BREECHES-, SAFEJUMPER-, OFFICERDELQTY/-DELAMT; Deleted N: no row is
-- deleted), VCT01GALBETIA (ItemCode, SubsidiaryCode, SubsidiaryCode1, unit Link, BaseDate, BuyQuantity,
-- SellQuantity; Status 2: an item row, which prints and opens its detail; Italic 0: no row is a total).
DROP PROCEDURE IF EXISTS V_CD01 $$
CREATE PROCEDURE V_CD01(
    IN Subsidiaries  VARCHAR(254),
    IN Ngay_Ct1      DATETIME,
    IN Ngay_Ct2      DATETIME,
    IN Ma_Kho        VARCHAR(32),
    IN Ma_Nh_Vt      VARCHAR(32),
    IN Ma_Vt         VARCHAR(32),
    IN PXDC_Ck       VARCHAR(32),
    IN UserName      VARCHAR(32),
    IN English       INT)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmp_vcd01;
    CREATE TEMPORARY TABLE tmp_vcd01 (Italic BIT(1) NOT NULL DEFAULT 0)
    SELECT t.Ma_Vt AS Ma_kh, t.Ma_Vt AS Ma_Vt, i.vietnamese AS ten_vt, i.english AS ten_vt2, i.dg AS ten_dvt,
           t.Sl1 AS T_so_luong1, CASE WHEN t.Sl1 <> 0 THEN t.Tien1 / t.Sl1 ELSE 0 END AS Gia_nt1, t.Tien1 AS Tien_nt1,
           t.SlN AS T_so_luong, CASE WHEN t.SlN <> 0 THEN t.TienN / t.SlN ELSE 0 END AS Gia_nt, t.TienN AS Tien_nt,
           t.SlX AS S_NH_Xnk1, CASE WHEN t.SlX <> 0 THEN t.TienX / t.SlX ELSE 0 END AS Gia_NH_Xnk1, t.TienX AS Tien_NH_Xnk1,
           t.Sl1 + t.SlN - t.SlX AS T_so_luong2,
           CASE WHEN t.Sl1 + t.SlN - t.SlX <> 0 THEN (t.Tien1 + t.TienN - t.TienX) / (t.Sl1 + t.SlN - t.SlX) ELSE 0 END AS Gia_nt2,
           t.Tien1 + t.TienN - t.TienX AS Tien_nt2,
           t.Ma_Vt AS TXTl, i.english AS TXTth, t.Sl1 AS NQ2, t.Tien1 AS NQ3, t.SlN AS NQ4, t.TienN AS NQ5, t.SlX AS NQ6,
           t.TienX AS NQ7, t.Sl1 + t.SlN - t.SlX AS NQ8, t.Tien1 + t.TienN - t.TienX AS NQ9,
           t.Ma_Vt AS LocalDocNum, i.vietnamese AS ComCode, i.english AS ComName, i.dg AS ComIDUnit, i.dg AS ComIDUnit2,
           t.Sl1 AS SOQuantity, t.Sl1 AS DNQuantity, t.Tien1 AS DNAmount, t.SlN AS SIQuantity, t.SlN AS CAQuantity,
           t.TienN AS CAAmount, t.SlX AS RVQuantity, t.SlX AS RSQuantity, t.TienX AS RSAmount,
           t.Sl1 + t.SlN - t.SlX AS ISQuantity, t.Sl1 + t.SlN - t.SlX AS CIQuantity, t.Tien1 + t.TienN - t.TienX AS CIAmount,
           '' AS RowStatus, i.dg AS Ten_Kho, t.Sl1 AS SL_Dau_Ky, t.SlN AS SL_Nhap, t.SlX AS SL_Xuat,
           t.Sl1 + t.SlN - t.SlX AS SL_Cuoi_Ky,
           t.Ma_Vt AS VDT01_WORKER, i.vietnamese AS VDT01_DEPARTMENT, i.english AS VDT01_CONTRACTOR, i.dg AS VDT01_CLOTHSIZE,
           t.Sl1 AS VDT01_JUMPERDELQTY, t.Tien1 AS VDT01_JUMPERDELAMT, t.SlN AS VDT01_BREECHESDELQTY,
           t.TienN AS VDT01_BREECHESDELAMT, t.SlX AS VDT01_SAFEJUMPERDELQTY, t.TienX AS VDT01_SAFEJUMPERDELAMT,
           t.Sl1 + t.SlN - t.SlX AS VDT01_OFFICERDELQTY, t.Tien1 + t.TienN - t.TienX AS VDT01_OFFICERDELAMT, 'N' AS Deleted,
           t.Ma_Vt AS ItemCode, i.vietnamese AS SubsidiaryCode, i.english AS SubsidiaryCode1, i.dg AS Link,
           t.Sl1 AS BaseDate, t.SlN AS BuyQuantity, t.SlX AS SellQuantity, '2' AS Status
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
    WHERE (COALESCE(Ma_Nh_Vt, '') = '' OR i.Ma_nh = Ma_Nh_Vt);
    SELECT t.* FROM tmp_vcd01 t ORDER BY t.Ma_Vt;
END $$

-- ReportDataAccess.WCD02_Get (FormWCD02Viewer): the quantity on hand per item and warehouse at @Ngay_Ct1
-- (opening + receipts - issues up to that day), items without stock left out.
DROP PROCEDURE IF EXISTS WCD02_Get $$
CREATE PROCEDURE WCD02_Get(
    IN Subsidiaries  VARCHAR(254),
    IN Ngay_Ct1      DATETIME,
    IN Ma_Kho        VARCHAR(32),
    IN Ma_Nh_Vt      VARCHAR(32),
    IN Ma_Vt         VARCHAR(32),
    IN English       INT)
BEGIN
    SELECT r.Ma_Vt AS txtItemCode, i.vietnamese AS txtItemDescription, i.english AS txtItemDescription3,
           r.Ma_Kho AS txtWarehouseCode, SUM(r.Sl_Nhap - r.Sl_Xuat) AS txtCostAmount
    FROM v_stock_rows r
    JOIN dmql i ON i.maql = r.Ma_Vt
    WHERE (COALESCE(Subsidiaries, '') = '' OR INSTR(Subsidiaries, r.Ma_Dvcs) > 0)
      AND (r.Is_Opening = 1 OR Ngay_Ct1 IS NULL OR r.Ngay_Ct < Ngay_Ct1 + INTERVAL 1 DAY)
      AND (COALESCE(Ma_Kho, '') = '' OR r.Ma_Kho = Ma_Kho)
      AND (COALESCE(Ma_Nh_Vt, '') = '' OR i.Ma_nh = Ma_Nh_Vt)
      AND (COALESCE(Ma_Vt, '') = '' OR r.Ma_Vt = Ma_Vt)
    GROUP BY r.Ma_Vt, i.vietnamese, i.english, r.Ma_Kho
    HAVING SUM(r.Sl_Nhap - r.Sl_Xuat) <> 0
    ORDER BY r.Ma_Vt, r.Ma_Kho;
END $$

-- ReportDataAccess.VCT01_Get (FormVCT01Viewer, FormVCT01TKViewer): the stock card per item: an opening line (Ton =
-- stock before @Ngay_Ct1, drawn bold: Bold 1), then each receipt/issue line of the period with the running balance
-- Ton. FormVCT01TKViewer reads the partner's name (Ten_Nx), item group (Nhom_Vt), warehouse name (Ten_Kho),
-- foreign item name (Ten_Vt_A), received (Qty) and issued quantity (Qty0, Dvt0_Qty) and the balance before the
-- line (Ton0).
DROP PROCEDURE IF EXISTS V_CT01 $$
CREATE PROCEDURE V_CT01(
    IN Subsidiaries  VARCHAR(254),
    IN Ngay_Ct1      DATETIME,
    IN Ngay_Ct2      DATETIME,
    IN Ma_Kho        VARCHAR(32),
    IN Ma_Vt         VARCHAR(32),
    IN PXDC_Ck       VARCHAR(32),
    IN English       INT)
BEGIN
    SELECT t.Ma_Vt, i.vietnamese AS Ten_Vt, i.english AS Ten_Vt2, t.Ngay_Ct, t.So_Ct, t.Ma_Ct, t.Ma_Kho, t.Dien_Giai,
           t.Nhap - t.Xuat AS So_Luong, t.Nhap, t.Xuat,
           SUM(t.Nhap - t.Xuat) OVER (PARTITION BY t.Ma_Vt ORDER BY t.Ord, t.Ngay_Ct, t.Stt_Rec, t.Line) AS Ton,
           CASE WHEN t.Ord = 0 THEN 1 ELSE 0 END AS Bold,
           COALESCE(p.ten_dt, '') AS Ten_Nx, i.Ma_nh AS Nhom_Vt, COALESCE(k.category_name, '') AS Ten_Kho, i.english AS Ten_Vt_A,
           t.Nhap AS Qty, t.Xuat AS Qty0, t.Xuat AS Dvt0_Qty,
           SUM(t.Nhap - t.Xuat) OVER (PARTITION BY t.Ma_Vt ORDER BY t.Ord, t.Ngay_Ct, t.Stt_Rec, t.Line) - t.Nhap + t.Xuat AS Ton0
    FROM (SELECT 0 AS Ord, r.Ma_Vt, Ngay_Ct1 AS Ngay_Ct, '' AS So_Ct, '' AS Ma_Ct, '' AS Ma_Kho, '' AS Dien_Giai, '' AS Ma_Dt,
                 '' AS Stt_Rec, 0 AS Line, SUM(r.Sl_Nhap - r.Sl_Xuat) AS Nhap, CAST(0 AS DECIMAL(19,4)) AS Xuat
          FROM v_stock_rows r
          WHERE (COALESCE(Subsidiaries, '') = '' OR INSTR(Subsidiaries, r.Ma_Dvcs) > 0)
            AND (r.Is_Opening = 1 OR r.Ngay_Ct < Ngay_Ct1)
            AND (COALESCE(Ma_Kho, '') = '' OR r.Ma_Kho = Ma_Kho)
            AND (COALESCE(Ma_Vt, '') = '' OR r.Ma_Vt = Ma_Vt)
          GROUP BY r.Ma_Vt
          UNION ALL
          SELECT 1, r.Ma_Vt, r.Ngay_Ct, r.So_Ct, r.Ma_Ct, r.Ma_Kho, r.Dien_Giai, r.Ma_Dt, r.Stt_Rec, r.Line, r.Sl_Nhap, r.Sl_Xuat
          FROM v_stock_rows r
          WHERE (COALESCE(Subsidiaries, '') = '' OR INSTR(Subsidiaries, r.Ma_Dvcs) > 0)
            AND r.Is_Opening = 0 AND r.Ngay_Ct >= Ngay_Ct1 AND r.Ngay_Ct < Ngay_Ct2 + INTERVAL 1 DAY
            AND r.Sl_Nhap + r.Sl_Xuat <> 0
            AND (COALESCE(Ma_Kho, '') = '' OR r.Ma_Kho = Ma_Kho)
            AND (COALESCE(Ma_Vt, '') = '' OR r.Ma_Vt = Ma_Vt)) t
    JOIN dmql i ON i.maql = t.Ma_Vt
    LEFT JOIN dm_dt p ON p.ma_dt = t.Ma_Dt
    LEFT JOIN DmKho k ON k.category_code = t.Ma_Kho
    ORDER BY t.Ma_Vt, t.Ord, t.Ngay_Ct, t.Stt_Rec, t.Line;
END $$

-- ReportDataAccess.WCT01_Get (FormWCT01Viewer, also the detail of FormWCD01Viewer): the warehouse transactions of
-- the period, line by line per item, each with the stock before (TON_DAU) and after it (TON_CUOI);
-- GENERAL_DETAIL_TYPE 1 (a line, not a summary row, which the viewer shows in bold), REC_DETAIL 0 (not flagged in red).
DROP PROCEDURE IF EXISTS WCT01_get $$
CREATE PROCEDURE WCT01_get(
    IN Subsidiaries  VARCHAR(254),
    IN Ngay_Ct1      DATETIME,
    IN Ngay_Ct2      DATETIME,
    IN Ma_Kho        VARCHAR(32),
    IN Ma_Vt         VARCHAR(32),
    IN English       INT)
BEGIN
    SELECT t.Ngay_Ct AS NGAY_MAX, t.So_Ct AS SO_CT_MAX, t.Ma_Ct AS SO_CT_MAX2, t.Ma_Vt, t.Ma_Kho,
           i.vietnamese AS NA_M_TEN_VT, i.english AS NA_N_TEN_VT, i.dg AS DVT,
           t.Sl_Nhap AS SL_NHAP_MAX, t.Sl_Xuat AS SL_XUAT_MAX,
           t.Ton - t.Sl_Nhap + t.Sl_Xuat AS TON_DAU, t.Ton AS TON_CUOI, 1 AS GENERAL_DETAIL_TYPE, 0 AS REC_DETAIL
    FROM (SELECT r.*, SUM(r.Sl_Nhap - r.Sl_Xuat) OVER (PARTITION BY r.Ma_Vt
                          ORDER BY r.Is_Opening DESC, r.Ngay_Ct, r.Stt_Rec, r.Line) AS Ton
          FROM v_stock_rows r
          WHERE (COALESCE(Subsidiaries, '') = '' OR INSTR(Subsidiaries, r.Ma_Dvcs) > 0)
            AND (r.Is_Opening = 1 OR r.Ngay_Ct < Ngay_Ct2 + INTERVAL 1 DAY)
            AND (COALESCE(Ma_Kho, '') = '' OR r.Ma_Kho = Ma_Kho)
            AND (COALESCE(Ma_Vt, '') = '' OR r.Ma_Vt = Ma_Vt)) t
    JOIN dmql i ON i.maql = t.Ma_Vt
    WHERE t.Is_Opening = 0 AND t.Ngay_Ct >= Ngay_Ct1 AND t.Sl_Nhap + t.Sl_Xuat <> 0
    ORDER BY t.Ma_Vt, t.Ngay_Ct, t.Stt_Rec, t.Line;
END $$

-- ReportDataAccess.VTH04A_Get (FormVTH04AViewer): sales per item from the sales invoices of the period: item code
-- (ma_ct), names (A, B), unit (so_ct), quantity (ttien_nt), goods amount (ttien) and the revenue account (tk, which
-- the viewer's bold condition reads). @Ma_Ct_List is a comma list
-- of invoice codes.
DROP PROCEDURE IF EXISTS V_TH04A $$
CREATE PROCEDURE V_TH04A(
    IN Subsidiaries  VARCHAR(254),
    IN Ma_Ct_List    VARCHAR(254),
    IN Ngay_Ct1      DATETIME,
    IN Ngay_Ct2      DATETIME,
    IN So_Ct1        VARCHAR(20),
    IN So_Ct2        VARCHAR(20),
    IN Tien1         DECIMAL(19,4),
    IN Tien2         DECIMAL(19,4),
    IN Ma_Dt         VARCHAR(32),
    IN Dien_Giai     VARCHAR(254),
    IN Desc_EN       VARCHAR(254),
    IN Ma_Nh_Vt      VARCHAR(32),
    IN Ma_Kho        VARCHAR(32),
    IN Ma_Vt         VARCHAR(32),
    IN Ma_Bp         VARCHAR(32),
    IN Ma_Sp         VARCHAR(32),
    IN Ma_Hd         VARCHAR(32),
    IN Ma_Km         VARCHAR(32),
    IN Ma_Nx         VARCHAR(32),
    IN Tk_No         VARCHAR(32),
    IN Tk_Co         VARCHAR(32),
    IN Ong_Ba        VARCHAR(128),
    IN English       INT)
BEGIN
    SELECT d.Ma_Vt AS ma_ct, i.vietnamese AS A, i.english AS B, i.dg AS so_ct,
           SUM(d.So_Luong) AS ttien_nt, SUM(d.Tien2) AS ttien, MAX(COALESCE(m.Tk_Co, '')) AS tk
    FROM CTBH m
    JOIN CTBH_Detail d ON d.InvoiceOrder = m.InvoiceOrder
    JOIN dmql i ON i.maql = d.Ma_Vt
    WHERE (COALESCE(Subsidiaries, '') = '' OR INSTR(Subsidiaries, m.Subsidiary) > 0)
      AND (COALESCE(Ma_Ct_List, '') = '' OR FIND_IN_SET(m.InvoiceCode, REPLACE(Ma_Ct_List, ' ', '')) > 0)
      AND (Ngay_Ct1 IS NULL OR m.Ngay_Ct >= Ngay_Ct1)
      AND (Ngay_Ct2 IS NULL OR m.Ngay_Ct < Ngay_Ct2 + INTERVAL 1 DAY)
      AND (COALESCE(So_Ct1, '') = '' OR m.So_Ct >= So_Ct1)
      AND (COALESCE(So_Ct2, '') = '' OR m.So_Ct <= So_Ct2)
      AND (COALESCE(Ma_Dt, '') = '' OR m.Ma_Dt = Ma_Dt)
      AND (COALESCE(Ma_Nh_Vt, '') = '' OR i.Ma_nh = Ma_Nh_Vt)
      AND (COALESCE(Ma_Kho, '') = '' OR d.Ma_Kho_I = Ma_Kho)
      AND (COALESCE(Ma_Vt, '') = '' OR d.Ma_Vt = Ma_Vt)
      AND (COALESCE(Ma_Bp, '') = '' OR m.Ma_Bp = Ma_Bp)
      AND (COALESCE(Dien_Giai, '') = '' OR m.Dien_Giai LIKE CONCAT('%', Dien_Giai, '%'))
      AND (COALESCE(Ong_Ba, '') = '' OR m.Ong_Ba LIKE CONCAT('%', Ong_Ba, '%'))
    GROUP BY d.Ma_Vt, i.vietnamese, i.english, i.dg
    HAVING (Tien1 IS NULL OR SUM(d.Tien2) >= Tien1) AND (Tien2 IS NULL OR SUM(d.Tien2) <= Tien2)
    ORDER BY d.Ma_Vt;
END $$

-- ReportDataAccess.KNS01_Get (FormKNS01Viewer): every stock line up to @pd_Ngay_Ct of the item @ps_Ma_Bp (the
-- viewer's item box; all items when empty): voucher key, number, description, partner, quantity in and out.
DROP PROCEDURE IF EXISTS KNS01 $$
CREATE PROCEDURE KNS01(
    IN ps_Subsidiaries  VARCHAR(254),
    IN pd_Ngay_Ct       DATETIME,
    IN ps_Ma_Bp         VARCHAR(32),
    IN pi_VND_NT        INT,
    IN pi_English       INT,
    IN ps_UserName      VARCHAR(32))
BEGIN
    SELECT r.Stt_Rec AS ID, r.So_Ct AS Documento, r.Dien_Giai AS Descricao, r.Ma_Dt AS Pessoa,
           r.Sl_Nhap AS `Qtd Entrada`, r.Sl_Xuat AS `Qtd Saída`, r.Ma_Vt, r.Ma_Kho, r.Ngay_Ct
    FROM v_stock_rows r
    WHERE (COALESCE(ps_Subsidiaries, '') = '' OR INSTR(ps_Subsidiaries, r.Ma_Dvcs) > 0)
      AND (pd_Ngay_Ct IS NULL OR r.Ngay_Ct < pd_Ngay_Ct + INTERVAL 1 DAY)
      AND (COALESCE(ps_Ma_Bp, '') = '' OR r.Ma_Vt = ps_Ma_Bp)
      AND r.Sl_Nhap + r.Sl_Xuat <> 0
    ORDER BY r.Is_Opening DESC, r.Ngay_Ct, r.Stt_Rec, r.Line;
END $$

DELIMITER ;
