-- NorvaVel database, MariaDB form: more of the stock vouchers (moving them to another company; the
-- production orders an issue or a finished-goods receipt is made from). Loaded after 50-55. Every
-- statement can run again on a loaded database.
SET NAMES utf8mb4;

DELIMITER $$

-- CTNXDataAccess.Move (FormCTNXLister.OnMove): gives the voucher @Stt_Rec (or, when none is sent,
-- every voucher of code @Ma_Ct dated in the range) of company @Ma_Dvcs_Nguon to company
-- @Ma_Dvcs_Dich. Locked vouchers stay.
DROP PROCEDURE IF EXISTS ERPCtNXChangeBranch $$
CREATE PROCEDURE ERPCtNXChangeBranch(
    IN Ma_Dvcs_Nguon VARCHAR(8),
    IN Ma_Dvcs_Dich  VARCHAR(8),
    IN Stt_Rec       VARCHAR(32),
    IN Ma_Ct         VARCHAR(32),
    IN Ngay_Ct1      DATETIME,
    IN Ngay_Ct2      DATETIME)
BEGIN
    UPDATE ct_nx m SET m.Ma_Dvcs = Ma_Dvcs_Dich
     WHERE m.Ma_Dvcs = Ma_Dvcs_Nguon AND NOT m.`Lock`
       AND (CASE WHEN NULLIF(Stt_Rec, '') IS NOT NULL THEN m.Stt_Rec = Stt_Rec
                 ELSE m.Ma_Ct = Ma_Ct
                      AND (Ngay_Ct1 IS NULL OR m.Ngay_Ct >= Ngay_Ct1)
                      AND (Ngay_Ct2 IS NULL OR m.Ngay_Ct < DATE_ADD(DATE(Ngay_Ct2), INTERVAL 1 DAY)) END);
END $$

-- CTNXDataAccess.GetMasterCommand / GetMasterCommandItem (the material issue's pick list of
-- production orders): the company's orders dated up to @Ngay_Ct; the first time only those with
-- material still to issue. Selected marks the ones the voucher @Stt_Rec issues already.
DROP PROCEDURE IF EXISTS ERPCtNXListCommand $$
CREATE PROCEDURE ERPCtNXListCommand(IN FirstTime BOOLEAN, IN Subsidiary VARCHAR(8), IN Stt_Rec VARCHAR(32), IN Ngay_Ct DATETIME)
BEGIN
    SELECT v.*, EXISTS (SELECT 1 FROM ct_nx_ps p WHERE p.Stt_Rec = Stt_Rec AND p.Ma_Lsx = v.RowKey) AS Selected
      FROM v_ct_sx v
     WHERE (NULLIF(Subsidiary, '') IS NULL OR v.Subsidiary = Subsidiary)
       AND v.InvoiceDate < DATE_ADD(DATE(COALESCE(Ngay_Ct, NOW())), INTERVAL 1 DAY)
       AND NOT (COALESCE(FirstTime, FALSE) AND NOT EXISTS (SELECT 1 FROM ct_sx_ps d WHERE d.ParentRowKey = v.RowKey AND d.Ton_can_xuat > 0))
     ORDER BY v.InvoiceDate, v.InvoiceOrder;
END $$

DROP PROCEDURE IF EXISTS ERPCtNXItemCommand $$
CREATE PROCEDURE ERPCtNXItemCommand(IN FirstTime BOOLEAN, IN Subsidiary VARCHAR(8), IN Stt_Rec VARCHAR(32), IN Ngay_Ct DATETIME)
BEGIN
    CALL ERPCtNXListCommand(FirstTime, Subsidiary, Stt_Rec, Ngay_Ct);
END $$

-- CTNXDataAccess.GetDetailCommand / GetDetailCommandItem: the materials of order @Ma_Ct, with what
-- the voucher @Stt_Rec issues of each (So_Luong_Xuat).
DROP PROCEDURE IF EXISTS ERPCtNXListCommandPs $$
CREATE PROCEDURE ERPCtNXListCommandPs(IN Stt_Rec VARCHAR(32), IN Ma_Ct VARCHAR(32))
BEGIN
    SELECT m.Id AS Stt_Rec_PS, m.ParentRowKey, m.Ma_Vt, COALESCE(q.vietnamese, '') AS Ten_Vt, m.So_Luong,
           COALESCE((SELECT SUM(p.So_Luong) FROM ct_nx_ps p WHERE p.Stt_Rec = Stt_Rec AND p.Ma_Lsx = m.ParentRowKey AND p.Ma_Vt = m.Ma_Vt), 0) AS So_Luong_Xuat
      FROM ct_sx_vt m LEFT JOIN dmql q ON q.maql = m.Ma_Vt
     WHERE m.ParentRowKey = Ma_Ct ORDER BY m.Id;
END $$

DROP PROCEDURE IF EXISTS ERPCtNXItemCommandPs $$
CREATE PROCEDURE ERPCtNXItemCommandPs(IN Stt_Rec VARCHAR(32), IN Ma_Ct VARCHAR(32), IN Ngay_Ct DATETIME)
BEGIN
    CALL ERPCtNXListCommandPs(Stt_Rec, Ma_Ct);
END $$

-- CTNXDataAccess.GetSubDetailCommandItem: the stock lines issued so far for the order material
-- @Stt_Rec_PS, dated up to @Ngay_Ct.
DROP PROCEDURE IF EXISTS ERPCtNXItemCommandSubPs $$
CREATE PROCEDURE ERPCtNXItemCommandSubPs(IN Stt_Rec_PS BIGINT, IN Ngay_Ct DATETIME)
BEGIN
    SELECT p.*, n.So_Ct, n.Ngay_Ct
      FROM ct_sx_vt m JOIN ct_nx_ps p ON p.Ma_Lsx = m.ParentRowKey AND p.Ma_Vt = m.Ma_Vt
      JOIN ct_nx n ON n.Stt_Rec = p.Stt_Rec
     WHERE m.Id = Stt_Rec_PS AND (Ngay_Ct IS NULL OR n.Ngay_Ct <= Ngay_Ct)
     ORDER BY n.Ngay_Ct, p.Stt_Rec_PS;
END $$

-- CTTPDataAccess.GetMasterCommand (InvoiceEditorForm3, the finished-goods receipt's pick list):
-- the company's production orders dated up to @Ngay_Ct (the first time only those with product
-- still to receive), under the form's names: INVOICE_NO / Serial_NO the order's key, ID_CODE its
-- number, INVOICE_DATE, Sn / Sn_EN the descriptions, CheckSelected.
DROP PROCEDURE IF EXISTS spd_FAInvoice_GetMasterCommand $$
CREATE PROCEDURE spd_FAInvoice_GetMasterCommand(IN FirstTime BOOLEAN, IN Subsidiary VARCHAR(8), IN Order_Id VARCHAR(32), IN Ngay_Ct DATETIME)
BEGIN
    SELECT s.RowKey AS INVOICE_NO, s.RowKey AS Serial_NO, s.InvoiceOrder AS ID_CODE, s.InvoiceDate AS INVOICE_DATE,
           s.ExplainDetail AS Sn, s.Notes AS Sn_EN, FALSE AS CheckSelected
      FROM ct_sx s
     WHERE (NULLIF(Subsidiary, '') IS NULL OR s.Subsidiary = Subsidiary)
       AND s.InvoiceDate < DATE_ADD(DATE(COALESCE(Ngay_Ct, NOW())), INTERVAL 1 DAY)
       AND NOT (COALESCE(FirstTime, FALSE) AND NOT EXISTS (
           SELECT 1 FROM ct_sx_ps d WHERE d.ParentRowKey = s.RowKey
              AND d.So_luong > COALESCE((SELECT SUM(p.Quantity) FROM ct_tp_ps p WHERE p.Ma_Sp = d.ItemCode AND p.Ma_Hd = s.RowKey), 0)))
     ORDER BY s.InvoiceDate, s.InvoiceOrder;
END $$

-- CTTPDataAccess.GetDetailCommand: the products of order @Order_Id, under the form's names:
-- INVOICE_NO the line, Stock_Code / Stock_Name / Unit_Text the product, Quantity ordered,
-- Original_Cost received so far (other vouchers than @Parent_Key), Invoice_Cost still to receive,
-- Co_Temporary4s what @Parent_Key receives.
DROP PROCEDURE IF EXISTS spd_FAInvoice_GetDetailCommand $$
CREATE PROCEDURE spd_FAInvoice_GetDetailCommand(IN Order_Id VARCHAR(32), IN Parent_Key VARCHAR(32))
BEGIN
    SELECT CONCAT(d.ParentRowKey, '-', d.LineKey) AS INVOICE_NO, d.ItemCode AS Stock_Code,
           COALESCE(q.vietnamese, '') AS Stock_Name, '' AS Unit_Text, 'VND' AS Currency_Code, '' AS Amount_Text,
           d.So_luong AS Quantity, COALESCE(r.Other, 0) AS Original_Cost,
           d.So_luong - COALESCE(r.Other, 0) AS Invoice_Cost, COALESCE(r.Mine, 0) AS Co_Temporary4s,
           (COALESCE(r.Mine, 0) <> 0) AS CheckSelected
      FROM ct_sx_ps d
      LEFT JOIN dmql q ON q.maql = d.ItemCode
      LEFT JOIN (SELECT p.Ma_Hd, p.Ma_Sp, SUM(IF(p.Order_Id = Parent_Key, 0, p.Quantity)) AS Other,
                        SUM(IF(p.Order_Id = Parent_Key, p.Quantity, 0)) AS Mine
                   FROM ct_tp_ps p GROUP BY p.Ma_Hd, p.Ma_Sp) r ON r.Ma_Hd = d.ParentRowKey AND r.Ma_Sp = d.ItemCode
     WHERE d.ParentRowKey = Order_Id ORDER BY d.LineKey;
END $$

DELIMITER ;
