-- NorvaVel database, MariaDB form: the voucher history lists (FormHistoryLister, from FormMain's
-- history filter or a lister's history button), over the change logs of every voucher family.
-- Loaded after 40-57 (the view reads every family's log). Every statement can run again on a
-- loaded database.
SET NAMES utf8mb4;

DELIMITER $$

-- Every saved change of every voucher family, one row an entry: HistoryID (the entry in its
-- family's log), MasterKey (the voucher's key, as its lister holds it), Ma_Ct (voucher code),
-- Subsidiary, Ngay_Ct / So_Ct (the voucher's date and number as logged where the log keeps
-- them), UserName, Ngay_Ps (when), Action (1 changed, 2 cancelled, 3 deleted).
CREATE OR REPLACE VIEW voucher_history_view AS
    SELECT l.LogId AS HistoryID, l.InvoiceOrder AS MasterKey, e.InvoiceCode AS Ma_Ct, e.Subsidiary,
           l.Ngay_Ct, l.So_Ct, l.UserName, l.LoggedAt AS Ngay_Ps, 1 AS Action
      FROM ETransaction_Log l JOIN ETransaction e ON e.InvoiceOrder = l.InvoiceOrder
    UNION ALL
    SELECT l.LogId, l.InvoiceOrder, b.InvoiceCode, b.Subsidiary, l.Ngay_Ct, l.So_Ct, l.UserName,
           l.LoggedAt, COALESCE(l.ActionType, 1)
      FROM CTBH_Log l JOIN CTBH b ON b.InvoiceOrder = l.InvoiceOrder
    UNION ALL
    SELECT h.Id, h.Stt_Rec, m.Ma_Ct, m.Ma_Dvcs, m.Ngay_Ct, m.So_Ct, h.UserName, h.Stamp, h.Action
      FROM ct_nx_history h JOIN ct_nx m ON m.Stt_Rec = h.Stt_Rec
    UNION ALL
    SELECT h.Id, h.InvoiceOrder, m.InvoiceCode, m.Subsidiary, m.InvoiceDate, m.InvoiceNumber, h.UserName, h.Stamp, h.ModifyMode
      FROM ct_kho_history h JOIN ct_kho m ON m.InvoiceOrder = h.InvoiceOrder
    UNION ALL
    SELECT h.Id, h.RowKey, m.InvoiceCode, m.Subsidiary, m.InvoiceDate, m.InvoiceOrder, h.Users, h.Stamp, h.Action
      FROM ct_sx_history h JOIN ct_sx m ON m.RowKey = h.RowKey
    UNION ALL
    SELECT h.Id, h.InvoiceOrder, m.InvoiceCode, m.Subsidiary, m.Ngay_Ct, m.So_Ct, h.UserName, h.Stamp, h.InvoiceType
      FROM ct_nb_history h JOIN ct_nb m ON m.InvoiceOrder = h.InvoiceOrder
    UNION ALL
    SELECT h.Id, h.Ma_Ct_Pt, m.Ma_Ct, m.DvCs, m.Ngay_Ct, m.So_Ct, h.Username, h.Stamp, h.Lan_Sua
      FROM ct_ycm_history h JOIN ct_ycm m ON m.Ma_Ct_Pt = h.Ma_Ct_Pt
    UNION ALL
    SELECT h.Id, h.Order_Id, m.Invoice_Code, m.Subsidiary, m.Ngay_Ct, m.So_Ct, h.Modified_UserId, h.Stamp, h.PrePost
      FROM ct_tp_history h JOIN ct_tp m ON m.Order_Id = h.Order_Id $$

-- EZInvoiceLibDataAccess.GetHistoryTable (FormHistoryLister opened from a lister): the entries of
-- one voucher, latest first.
DROP PROCEDURE IF EXISTS ubsp_Inv_History_Get1 $$
CREATE PROCEDURE ubsp_Inv_History_Get1(IN ps_MasterKey VARCHAR(40))
BEGIN
    SELECT * FROM voucher_history_view WHERE MasterKey = ps_MasterKey ORDER BY Ngay_Ps DESC, HistoryID DESC;
END $$

-- EZInvoiceLibDataAccess.GetHistoryTable (FormHistoryFilter -> FormHistoryLister): the entries of
-- the company's vouchers of one code (every code when none is sent) dated within the range (an
-- end left open when not sent), by code, date and number.
DROP PROCEDURE IF EXISTS ubsp_Inv_History_Get2 $$
CREATE PROCEDURE ubsp_Inv_History_Get2(
    IN ps_Subsidiary  VARCHAR(8),
    IN ps_InvoiceCode VARCHAR(32),
    IN pd_Ngay_Ct1    DATETIME,
    IN pd_Ngay_Ct2    DATETIME)
BEGIN
    SELECT * FROM voucher_history_view
     WHERE (NULLIF(ps_InvoiceCode, '') IS NULL OR Ma_Ct = ps_InvoiceCode)
       AND (NULLIF(ps_Subsidiary, '') IS NULL OR COALESCE(Subsidiary, ps_Subsidiary) = ps_Subsidiary)
       AND (pd_Ngay_Ct1 IS NULL OR Ngay_Ct >= pd_Ngay_Ct1)
       AND (pd_Ngay_Ct2 IS NULL OR Ngay_Ct < DATE_ADD(DATE(pd_Ngay_Ct2), INTERVAL 1 DAY))
     ORDER BY Ma_Ct, Ngay_Ct, So_Ct, HistoryID;
END $$

DELIMITER ;
