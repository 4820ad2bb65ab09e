-- NorvaVel database, MariaDB form: more stock and sales reports (ReportDataAccess: KNS, VTH, VCD viewers).
-- Stock comes from the stock rows view v_stock_rows (76); sales from the sales invoices (CTBH/CTBH_Detail, 42),
-- partners (dm_dt, 11) and items (dmql, 13). Filters left empty (NULL or '') are not applied; @Subsidiaries
-- empty means every subsidiary.

DELIMITER $$

-- ReportDataAccess.KNS02_Get (FormKNS02Viewer): the stock lines from @pd_Ngay_Ct1 to @pd_Ngay_Ct2 of the item
-- @ps_Ma_Bp (the viewer's item box; all items when empty): voucher key, number, description, partner, date,
-- warehouse (Lote) and the quantity moved, receipts positive and issues negative (Situação).
DROP PROCEDURE IF EXISTS KNS02 $$
CREATE PROCEDURE KNS02(
    IN ps_Subsidiaries  VARCHAR(254),
    IN pd_Ngay_Ct1      DATETIME,
    IN pd_Ngay_Ct2      DATETIME,
    IN ps_Ma_Bp         VARCHAR(32),
    IN pi_VND_NT        INT,
    IN pi_English       INT,
    IN ps_UserName      VARCHAR(32))
BEGIN
    SELECT r.Stt_Rec AS ID, r.So_Ct AS Documento, r.Dien_Giai AS Descricao, r.Ma_Dt AS Pessoa,
           r.Ngay_Ct AS `Lançamento`, r.Ma_Kho AS Lote, r.Sl_Nhap - r.Sl_Xuat AS `Situação`, r.Ma_Vt
    FROM v_stock_rows r
    WHERE (COALESCE(ps_Subsidiaries, '') = '' OR INSTR(ps_Subsidiaries, r.Ma_Dvcs) > 0)
      AND r.Is_Opening = 0
      AND (pd_Ngay_Ct1 IS NULL OR r.Ngay_Ct >= pd_Ngay_Ct1)
      AND (pd_Ngay_Ct2 IS NULL OR r.Ngay_Ct < pd_Ngay_Ct2 + INTERVAL 1 DAY)
      AND (COALESCE(ps_Ma_Bp, '') = '' OR r.Ma_Vt = ps_Ma_Bp)
      AND r.Sl_Nhap + r.Sl_Xuat <> 0
    ORDER BY r.Ngay_Ct, r.Stt_Rec, r.Line;
END $$

-- ReportDataAccess.KNS08_Get (FormKNS08Viewer): per item, the stock before the year of @pd_Ngay_Ct (STARTQTY) and
-- the receipts and issues of that year up to @pd_Ngay_Ct, split by warehouse: the first warehouse K01 is the
-- store (IN_STORE/OUT_STORE), the others central (IN_CENTRAL/OUT_CENTRAL). @ps_Ma_Bp is the item filter.
DROP PROCEDURE IF EXISTS KNS08 $$
CREATE PROCEDURE KNS08(
    IN ps_Subsidiaries  VARCHAR(254),
    IN pd_Ngay_Ct       DATETIME,
    IN ps_Ma_Bp         VARCHAR(32),
    IN ps_Loai_BC       VARCHAR(32),
    IN pi_VND_NT        INT,
    IN pi_English       INT,
    IN ps_UserName      VARCHAR(32))
BEGIN
    SELECT t.Ma_Vt AS ITEMCODE, i.Ma_nh AS KINDNAME, CASE WHEN pi_English = 1 THEN i.english ELSE i.vietnamese END AS ITEMNAME,
           i.dg AS PNCODE, t.Sl1 AS STARTQTY, t.InS AS IN_STORE, t.InC AS IN_CENTRAL, t.InS + t.InC AS IN_TOTAL_QTY,
           t.OutS AS OUT_STORE, t.OutC AS OUT_CENTRAL, t.OutS + t.OutC AS OUT_TOTAL_QTY
    FROM (SELECT r.Ma_Vt,
                 SUM(CASE WHEN r.Is_Opening = 1 OR YEAR(r.Ngay_Ct) < YEAR(pd_Ngay_Ct) THEN r.Sl_Nhap - r.Sl_Xuat ELSE 0 END) AS Sl1,
                 SUM(CASE WHEN r.Is_Opening = 0 AND YEAR(r.Ngay_Ct) = YEAR(pd_Ngay_Ct) AND r.Ma_Kho = 'K01' THEN r.Sl_Nhap ELSE 0 END) AS InS,
                 SUM(CASE WHEN r.Is_Opening = 0 AND YEAR(r.Ngay_Ct) = YEAR(pd_Ngay_Ct) AND r.Ma_Kho <> 'K01' THEN r.Sl_Nhap ELSE 0 END) AS InC,
                 SUM(CASE WHEN r.Is_Opening = 0 AND YEAR(r.Ngay_Ct) = YEAR(pd_Ngay_Ct) AND r.Ma_Kho = 'K01' THEN r.Sl_Xuat ELSE 0 END) AS OutS,
                 SUM(CASE WHEN r.Is_Opening = 0 AND YEAR(r.Ngay_Ct) = YEAR(pd_Ngay_Ct) AND r.Ma_Kho <> 'K01' THEN r.Sl_Xuat ELSE 0 END) AS OutC
          FROM v_stock_rows r
          WHERE (COALESCE(ps_Subsidiaries, '') = '' OR INSTR(ps_Subsidiaries, r.Ma_Dvcs) > 0)
            AND (r.Is_Opening = 1 OR r.Ngay_Ct < pd_Ngay_Ct + INTERVAL 1 DAY)
            AND (COALESCE(ps_Ma_Bp, '') = '' OR r.Ma_Vt = ps_Ma_Bp)
          GROUP BY r.Ma_Vt) t
    JOIN dmql i ON i.maql = t.Ma_Vt
    ORDER BY t.Ma_Vt;
END $$

-- ReportDataAccess.KNS17_Get (FormKNS17Viewer): sales per item and customer from @pd_Ngay_ct1 to @pd_Ngay_ct2:
-- quantity (ITR_QTY), goods amount before (ITR_PRELIM_TOT) and after discount (ITR_NET_MO), the invoice discount
-- share (ITR_DISCOUNT), amount in the invoice currency and rate, VAT (DebitNoteAmount) and the total with VAT.
-- @ps_Ma_Bp is the item filter, @ps_Ma_Nv the customer filter.
DROP PROCEDURE IF EXISTS KNS17 $$
CREATE PROCEDURE KNS17(
    IN ps_Subsidiaries  VARCHAR(254),
    IN pd_Ngay_ct1      DATETIME,
    IN pd_Ngay_ct2      DATETIME,
    IN ps_Ma_Bp         VARCHAR(32),
    IN ps_Ma_Nv         VARCHAR(32),
    IN pi_VND_NT        INT,
    IN pi_English       INT,
    IN ps_UserName      VARCHAR(32))
BEGIN
    SELECT d.Ma_Vt AS ITM_ITEM, i.dg AS PRNOM, CASE WHEN pi_English = 1 THEN i.english ELSE i.vietnamese END AS ITEM_DSC,
           m.Ma_Dt AS CUS_CODE, COALESCE(p.ten_dt, '') AS CUS_NAME, COALESCE(p.dia_chi, '') AS CUS_ADDRESS,
           d.Ma_Kho_I AS LOC_DSC,
           SUM(d.Tien2) AS ITR_PRELIM_TOT,
           SUM(d.Tien2 - CASE WHEN m.Tien_Hang <> 0 THEN m.Tien_Chiet_Khau * d.Tien2 / m.Tien_Hang ELSE 0 END) AS ITR_NET_MO,
           SUM(d.So_Luong) AS ITR_QTY,
           CASE WHEN SUM(d.So_Luong) <> 0 THEN SUM(d.Tien2) / SUM(d.So_Luong) ELSE 0 END AS ITR_COST,
           CAST(0 AS DECIMAL(19,4)) AS SELLING_DISCOUNT,
           SUM(CASE WHEN m.Tien_Hang <> 0 THEN m.Tien_Chiet_Khau * d.Tien2 / m.Tien_Hang ELSE 0 END) AS ITR_DISCOUNT,
           CAST(0 AS DECIMAL(19,4)) AS BLOCKED_DISCOUNT, CAST(0 AS DECIMAL(19,4)) AS FINE_DUE_DISCOUNT,
           SUM(CASE WHEN COALESCE(m.Ty_Gia, 0) <> 0 THEN d.Tien2 / m.Ty_Gia ELSE d.Tien2 END) AS CURRENCY_AMOUNT,
           MAX(COALESCE(m.Ty_Gia, 1)) AS EXCHANGE,
           SUM(CASE WHEN m.Tien_Hang <> 0 THEN m.Thue_GTGT * d.Tien2 / m.Tien_Hang ELSE 0 END) AS DebitNoteAmount,
           SUM(d.Tien2 + CASE WHEN m.Tien_Hang <> 0 THEN (m.Thue_GTGT - m.Tien_Chiet_Khau) * d.Tien2 / m.Tien_Hang ELSE 0 END) AS Total
    FROM CTBH m
    JOIN CTBH_Detail d ON d.InvoiceOrder = m.InvoiceOrder
    JOIN dmql i ON i.maql = d.Ma_Vt
    LEFT JOIN dm_dt p ON p.ma_dt = m.Ma_Dt
    WHERE (COALESCE(ps_Subsidiaries, '') = '' OR INSTR(ps_Subsidiaries, m.Subsidiary) > 0)
      AND (pd_Ngay_ct1 IS NULL OR m.Ngay_Ct >= pd_Ngay_ct1)
      AND (pd_Ngay_ct2 IS NULL OR m.Ngay_Ct < pd_Ngay_ct2 + INTERVAL 1 DAY)
      AND (COALESCE(ps_Ma_Bp, '') = '' OR d.Ma_Vt = ps_Ma_Bp)
      AND (COALESCE(ps_Ma_Nv, '') = '' OR m.Ma_Dt = ps_Ma_Nv)
    GROUP BY d.Ma_Vt, i.dg, i.english, i.vietnamese, m.Ma_Dt, p.ten_dt, p.dia_chi, d.Ma_Kho_I
    ORDER BY d.Ma_Vt, m.Ma_Dt, d.Ma_Kho_I;
END $$

-- ReportDataAccess.VTH01HDA_Get (FormVTH01HDAViewer, FormVTH01HDATViewer): the sales invoices of the period, one
-- row each: invoice code (Ma_Ct), key (Ten_Ct, which the detail opens), description (Ghi_Chu, Ghi_Chu_NT), number,
-- date, total with VAT (Tong_TT, Tong_TT_Nt in the invoice currency), VAT (Thue, Thue_NT) and discount (T_CK_Nt).
-- @Ma_Ct_List is a comma list of invoice codes; @Tien1/@Tien2 bound the total. FormVTH01HDATViewer reads the row
-- number (Stt), rate (Ty_Gia), whether VAT is charged (Is_VAT 1) and, for each period of @Months months from
-- @Ngay_Ct1 (the last one ending on @Ngay_Ct2; none when @Months is 0), the invoice's quantity, goods amount, VAT,
-- discount, goods less discount and total in the invoice currency in So_Luong<nnn>, TT_Nt_QDTH<nnn>, TT_Nt_BTH<nnn>,
-- TT_Nt_CK<nnn>, TT_Nt_TL<nnn>, TT_Nt_TT<nnn> (nnn the period, 001 first): 0 outside the invoice's period.
DROP PROCEDURE IF EXISTS xztong_hop_vt_h01 $$
CREATE PROCEDURE xztong_hop_vt_h01(
    IN Subsidiaries  VARCHAR(254),
    IN Ma_Ct_List    VARCHAR(254),
    IN Ngay_Ct1      DATETIME,
    IN Ngay_Ct2      DATETIME,
    IN So_Ct1        VARCHAR(20),
    IN So_Ct2        VARCHAR(20),
    IN Tien1         DECIMAL(19,4),
    IN Tien2         DECIMAL(19,4),
    IN Ma_Nh_Dt      VARCHAR(32),
    IN Ma_Dt         VARCHAR(32),
    IN Ma_Kho        VARCHAR(32),
    IN Ma_Nh_Vt      VARCHAR(32),
    IN Ma_Vt         VARCHAR(32),
    IN Ma_Bp         VARCHAR(32),
    IN Ma_NVBH       VARCHAR(32),
    IN Ma_NVGH       VARCHAR(32),
    IN Ma_Hd         VARCHAR(32),
    IN Ma_Km         VARCHAR(32),
    IN Ma_Nx         VARCHAR(32),
    IN Months        INT,
    IN English       INT)
BEGIN
    DECLARE v_Cols TEXT DEFAULT '';
    DECLARE v_From, v_To DATETIME;
    DECLARE v_Nr INT DEFAULT 0;
    DROP TEMPORARY TABLE IF EXISTS tmp_vth01;
    CREATE TEMPORARY TABLE tmp_vth01 AS
    SELECT m.InvoiceCode AS Ma_Ct, m.InvoiceOrder AS Ten_Ct, m.Dien_Giai AS Ghi_Chu, m.Dien_Giai AS Ghi_Chu_NT,
           m.So_Ct, m.Ngay_Ct, m.Ma_Dt,
           CASE WHEN COALESCE(m.Ty_Gia, 0) <> 0 THEN m.Tong_Tien / m.Ty_Gia ELSE m.Tong_Tien END AS Tong_TT_Nt,
           m.Tong_Tien AS Tong_TT,
           CASE WHEN COALESCE(m.Ty_Gia, 0) <> 0 THEN m.Thue_GTGT / m.Ty_Gia ELSE m.Thue_GTGT END AS Thue_NT,
           m.Thue_GTGT AS Thue,
           CASE WHEN COALESCE(m.Ty_Gia, 0) <> 0 THEN m.Tien_Chiet_Khau / m.Ty_Gia ELSE m.Tien_Chiet_Khau END AS T_CK_Nt,
           ROW_NUMBER() OVER (ORDER BY m.Ngay_Ct, m.So_Ct) AS Stt, COALESCE(NULLIF(m.Ty_Gia, 0), 1) AS Ty_Gia,
           CASE WHEN m.Thue_GTGT <> 0 THEN 1 ELSE 0 END AS Is_VAT,
           (SELECT COALESCE(SUM(d.So_Luong), 0) FROM CTBH_Detail d WHERE d.InvoiceOrder = m.InvoiceOrder) AS So_Luong,
           m.Tien_Hang / COALESCE(NULLIF(m.Ty_Gia, 0), 1) AS TT_Nt_QDTH, m.Thue_GTGT / COALESCE(NULLIF(m.Ty_Gia, 0), 1) AS TT_Nt_BTH,
           m.Tien_Chiet_Khau / COALESCE(NULLIF(m.Ty_Gia, 0), 1) AS TT_Nt_CK,
           (m.Tien_Hang - m.Tien_Chiet_Khau) / COALESCE(NULLIF(m.Ty_Gia, 0), 1) AS TT_Nt_TL,
           m.Tong_Tien / COALESCE(NULLIF(m.Ty_Gia, 0), 1) AS TT_Nt_TT
    FROM CTBH m
    WHERE (COALESCE(Subsidiaries, '') = '' OR INSTR(Subsidiaries, m.Subsidiary) > 0)
      AND (COALESCE(Ma_Ct_List, '') = '' OR FIND_IN_SET(m.InvoiceCode, REPLACE(Ma_Ct_List, ' ', '')) > 0)
      AND (Ngay_Ct1 IS NULL OR m.Ngay_Ct >= Ngay_Ct1)
      AND (Ngay_Ct2 IS NULL OR m.Ngay_Ct < Ngay_Ct2 + INTERVAL 1 DAY)
      AND (COALESCE(So_Ct1, '') = '' OR m.So_Ct >= So_Ct1)
      AND (COALESCE(So_Ct2, '') = '' OR m.So_Ct <= So_Ct2)
      AND (Tien1 IS NULL OR Tien1 = 0 OR m.Tong_Tien >= Tien1)
      AND (Tien2 IS NULL OR Tien2 = 0 OR m.Tong_Tien <= Tien2)
      AND (COALESCE(Ma_Dt, '') = '' OR m.Ma_Dt = Ma_Dt)
      AND (COALESCE(Ma_Bp, '') = '' OR m.Ma_Bp = Ma_Bp)
      AND (COALESCE(Ma_NVBH, '') = '' OR m.Ma_NVBH = Ma_NVBH)
      AND (COALESCE(Ma_NVGH, '') = '' OR m.Ma_NVGH = Ma_NVGH)
      AND (COALESCE(Ma_Vt, '') = '' OR EXISTS (SELECT 1 FROM CTBH_Detail d WHERE d.InvoiceOrder = m.InvoiceOrder AND d.Ma_Vt = Ma_Vt))
      AND (COALESCE(Ma_Kho, '') = '' OR EXISTS (SELECT 1 FROM CTBH_Detail d WHERE d.InvoiceOrder = m.InvoiceOrder AND d.Ma_Kho_I = Ma_Kho));
    SET v_From = Ngay_Ct1;
    WHILE COALESCE(Months, 0) > 0 AND v_From < Ngay_Ct2 DO
        SET v_Nr = v_Nr + 1;
        SET v_To = LEAST(v_From + INTERVAL Months MONTH - INTERVAL 1 DAY, Ngay_Ct2);
        SELECT CONCAT(v_Cols, GROUP_CONCAT(CONCAT(', CASE WHEN t.Ngay_Ct >= ', QUOTE(v_From), ' AND t.Ngay_Ct < ',
                      QUOTE(v_To + INTERVAL 1 DAY), ' THEN t.', c.Col, ' ELSE 0 END AS ', c.Col, LPAD(v_Nr, 3, '0'))
                      ORDER BY c.Nr SEPARATOR ''))
          INTO v_Cols
          FROM (SELECT 1 AS Nr, 'So_Luong' AS Col UNION ALL SELECT 2, 'TT_Nt_QDTH' UNION ALL SELECT 3, 'TT_Nt_BTH'
                UNION ALL SELECT 4, 'TT_Nt_CK' UNION ALL SELECT 5, 'TT_Nt_TL' UNION ALL SELECT 6, 'TT_Nt_TT') c;
        SET v_From = v_To + INTERVAL 1 DAY;
    END WHILE;
    SET @vth01_sql = CONCAT('SELECT t.*', v_Cols, ' FROM tmp_vth01 t ORDER BY t.Stt');
    PREPARE vth01_stmt FROM @vth01_sql;
    EXECUTE vth01_stmt;
    DEALLOCATE PREPARE vth01_stmt;
END $$

DELIMITER ;
