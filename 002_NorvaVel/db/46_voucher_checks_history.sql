-- NorvaVel database, MariaDB form: what every voucher editor checks (currency and rate, price)
-- and the history viewers' entries (through EZInvoiceLibDataAccess; the
-- history lists are in 58_). Loaded after 40-45. Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- The rates of the foreign currencies, one row a currency and the date it holds from. Loai 'M':
-- local amount = foreign amount times the rate; 'D': divided by it.
CREATE TABLE IF NOT EXISTS ExchangeRates (
    Ma_Tte   VARCHAR(8)     NOT NULL,
    Ngay_Hl  DATETIME       NOT NULL,
    Ty_Gia   DECIMAL(19,4)  NOT NULL,
    Loai     CHAR(1)        NOT NULL DEFAULT 'M',
    PRIMARY KEY (Ma_Tte, Ngay_Hl)
);

DELIMITER $$

-- EZInvoiceLibDataAccess.ExchangeRate (FormEditor and its heirs, FormOpenningEditor, FormExchangeRate
-- when a currency is entered): the currency's rate on @pd_Ngay_Ct (the latest one from before it;
-- today's when no date is sent) and how it applies ('M' multiply, 'D' divide). The local
-- currency, and one with no rate, is 1 'M'.
DROP PROCEDURE IF EXISTS ubsp_CheckMonetaryAndExchangeRate $$
CREATE PROCEDURE ubsp_CheckMonetaryAndExchangeRate(
    IN  ps_Ma_Tte       VARCHAR(8),
    IN  pd_Ngay_Ct      DATETIME,
    OUT ps_ExchangeType CHAR(1),
    OUT pn_ExchangeRate DECIMAL(19,9))
BEGIN
    SET ps_ExchangeType = 'M', pn_ExchangeRate = 1;
    SELECT r.Loai, r.Ty_Gia INTO ps_ExchangeType, pn_ExchangeRate
      FROM ExchangeRates r
     WHERE r.Ma_Tte = ps_Ma_Tte AND r.Ngay_Hl <= COALESCE(pd_Ngay_Ct, NOW())
     ORDER BY r.Ngay_Hl DESC LIMIT 1;
END $$

-- EZInvoiceLibDataAccess.GetTruePrice (the sales and VAT editors, on an item): the price of the
-- item in that unit on the latest invoice of the partner before @pd_Ngay_Ct (any partner's when
-- the partner has none), and the line it came from (@ps_KeyCode). No invoice: price 0, no key.
DROP PROCEDURE IF EXISTS ubsp_Inv_InvoicePrice $$
CREATE PROCEDURE ubsp_Inv_InvoicePrice(
    IN  ps_Subsidiary  VARCHAR(8),
    IN  ps_InvoiceType VARCHAR(32),
    IN  ps_InvoiceCode VARCHAR(32),
    IN  pd_Ngay_Ct     DATETIME,
    IN  ps_Ma_Dt       VARCHAR(32),
    IN  ps_Ma_Vt       VARCHAR(32),
    IN  ps_Dvt         VARCHAR(16),
    OUT ps_KeyCode     VARCHAR(40),
    OUT pn_Price       DECIMAL(19,4))
BEGIN
    SET ps_KeyCode = NULL, pn_Price = 0;
    SELECT d.DetailLine, d.Gia_Nt2 INTO ps_KeyCode, pn_Price
      FROM CTBH_Detail d JOIN CTBH b ON b.InvoiceOrder = d.InvoiceOrder
     WHERE d.Ma_Vt = ps_Ma_Vt AND b.Ngay_Ct <= COALESCE(pd_Ngay_Ct, NOW())
       AND (ps_Subsidiary IS NULL OR COALESCE(b.Subsidiary, ps_Subsidiary) = ps_Subsidiary)
     ORDER BY (b.Ma_Dt = ps_Ma_Dt) DESC, b.Ngay_Ct DESC, d.Stt_Nv DESC LIMIT 1;
END $$

-- EZInvoiceLibDataAccess.GetMasterHistoryDataRow, history type SA (FormCTBHViewer): the sales
-- invoice of the entry, with the date, number, total and state the entry kept, under the names
-- FormHistoryViewer and FormCTBHViewer read.
DROP PROCEDURE IF EXISTS ubsp_Inv_SAHistory_Get $$
CREATE PROCEDURE ubsp_Inv_SAHistory_Get(IN pi_HistoryID BIGINT)
BEGIN
    SELECT l.LogId AS HistoryID, l.InvoiceOrder, l.LoggedAt AS Ngay_Ps, l.Ngay_Ct, l.So_Ct,
           l.UserName, l.Posted AS Status, COALESCE(l.ActionType, 1) AS Loai_Phieu,
           b.Ma_Loai1, b.Ma_Loai2, b.Ma_Loai3, b.So_Seri, b.Ty_Gia AS Tien_Nt0, b.Ma_Tb AS A_Status,
           CAST(b.Locked AS INT) AS Status_A, b.Ma_Bp, COALESCE(bp.Ten_Bp, '') AS Ten_Bp,
           b.Tk_No AS Tk, COALESCE(t1.Ten_Tk, '') AS Ten_Tk, b.Tk_Co AS Tk_Du, COALESCE(t2.Ten_Tk, '') AS Ten_Tk_Du,
           b.So_HD AS Ma_Hd_Vv, '' AS Ten_Hd_Vv, b.Ma_NVBH AS Ma_Nvien, '' AS Ten_Nv,
           b.Dia_Chi, COALESCE(p.Ten_Dt, b.Ten_Dvcs, '') AS Ten_Kh, b.Dien_Giai AS Dien_Giaii, b.Notes AS Dien_Giaii2,
           '' AS Ma_Kho, '' AS Ten_Vt, b.Ma_NVGH AS Ma_Nk, '' AS Ten_Nk,
           b.Thue_GTGT AS Thue_Nt, b.Thue_GTGT_P AS Thue_Suat, l.Tong_Tien AS Tong_Tt_Nt, b.Ngay_HD AS Han_Tt,
           0 AS C_So, 0 AS Ma_Gia, b.Ma_So_Thue AS Ma_Thue, 0 AS Tk2, 0 AS Status_1,
           b.Tien_Hang AS Tien_Nt2, b.Tien_Chiet_Khau AS Tien_Ck_Nt, l.Tong_Tien AS Tong_Tien,
           b.Ma_Tb AS Sign, b.Thue_GTGT AS Thue_Nt2
      FROM CTBH_Log l JOIN CTBH b ON b.InvoiceOrder = l.InvoiceOrder
      LEFT JOIN dm_dt p ON p.Ma_Dt = b.Ma_Dt
      LEFT JOIN DmBp bp ON bp.Ma_Bp = b.Ma_Bp
      LEFT JOIN DmTk t1 ON t1.Tk = b.Tk_No
      LEFT JOIN DmTk t2 ON t2.Tk = b.Tk_Co
     WHERE l.LogId = pi_HistoryID;
END $$

-- ... and its lines (FormCTBHViewer's grids).
DROP PROCEDURE IF EXISTS ubsp_Inv_SAHistory_GetDetail $$
CREATE PROCEDURE ubsp_Inv_SAHistory_GetDetail(IN pi_HistoryID BIGINT)
BEGIN
    SELECT d.DetailLine, d.Ma_Vt, COALESCE(q.vietnamese, '') AS Ten_Vt, COALESCE(q.english, '') AS Ten_Vt2,
           d.Ghi_Chu, d.Ma_Lo_Sx AS Ma_Lo, d.Ma_Bp, d.Ma_Hd AS Ma_Hd_Vv, d.Ma_Kho_I AS Ma_Kho, '' AS Dvt,
           b.Ngay_Ct, d.Ti_Le_CK AS Tl1, d.Ti_Le_CK AS Tl1_Nt, d.Tien_CK_NT AS Ck1_Nt, d.So_Luong,
           d.Gia_Nt2, d.Tien_Nt2, d.Thue_GTGT_P AS Thue_Suat, d.Thue_GTGT AS Tien_Thue,
           0 AS Thue_Suat2, 0 AS Tien_Thue2, 0 AS Thue_Suat3, 0 AS Tien_Thue3, d.TK_Co AS Tk_Cpbh,
           d.TK_CK AS Tk2, d.Tien_CK_NT AS Tk2_Nt, 0 AS Status, b.Ma_Tte AS Ma_Nt, d.Gia_Nt, d.Tien_Nt0 AS Tien_Nt
      FROM CTBH_Log l JOIN CTBH b ON b.InvoiceOrder = l.InvoiceOrder
      JOIN CTBH_Detail d ON d.InvoiceOrder = l.InvoiceOrder
      LEFT JOIN dmql q ON q.maql = d.Ma_Vt
     WHERE l.LogId = pi_HistoryID
     ORDER BY d.Stt_Nv;
END $$

-- History types AM_CA / AM_CN (cash and bank vouchers, FormCTKTViewer): the voucher of the entry
-- with the date, number, amount and description the entry kept, and its lines.
DROP PROCEDURE IF EXISTS ubsp_Inv_CashInHistory_Get $$
CREATE PROCEDURE ubsp_Inv_CashInHistory_Get(IN pi_HistoryID BIGINT)
BEGIN
    SELECT l.LogId AS HistoryID, l.InvoiceOrder, l.LoggedAt AS Ngay_Ps, l.Ngay_Ct, l.So_Ct, l.UserName,
           e.Posted AS Status, l.Tien_Ps AS So_Tien, l.Dien_Giai, e.Ma_Dt, e.Ma_Tte, e.Ti_Gia,
           e.Ma_Loai1, e.Ma_Loai2, e.Ma_Loai3
      FROM ETransaction_Log l JOIN ETransaction e ON e.InvoiceOrder = l.InvoiceOrder
     WHERE l.LogId = pi_HistoryID;
END $$

DROP PROCEDURE IF EXISTS ubsp_Inv_CashInHistory_GetDetail $$
CREATE PROCEDURE ubsp_Inv_CashInHistory_GetDetail(IN pi_HistoryID BIGINT)
BEGIN
    SELECT d.*, d.Tk AS Ma_Vt, d.Tien_NT AS Nt_Ps_No, d.Ti_Gia AS Ty_Gia, d.Tien_Ps AS Ps_No
      FROM ETransaction_Log l JOIN ETransaction_Detail d ON d.InvoiceOrder = l.InvoiceOrder
     WHERE l.LogId = pi_HistoryID
     ORDER BY d.Stt_Nv;
END $$

DROP PROCEDURE IF EXISTS ubsp_Inv_BankInHistory_Get $$
CREATE PROCEDURE ubsp_Inv_BankInHistory_Get(IN pi_HistoryID BIGINT)
BEGIN
    CALL ubsp_Inv_CashInHistory_Get(pi_HistoryID);
END $$

DROP PROCEDURE IF EXISTS ubsp_Inv_BankInHistory_GetDetail $$
CREATE PROCEDURE ubsp_Inv_BankInHistory_GetDetail(IN pi_HistoryID BIGINT)
BEGIN
    CALL ubsp_Inv_CashInHistory_GetDetail(pi_HistoryID);
END $$

-- History types AM_IS (stock vouchers, FormCTNXViewer) and AR_IS (warehouse vouchers,
-- FormCTKHOViewer): the voucher of the entry and its lines.
DROP PROCEDURE IF EXISTS ubsp_Inv_GNOPAHistory_Get $$
CREATE PROCEDURE ubsp_Inv_GNOPAHistory_Get(IN pi_HistoryID BIGINT)
BEGIN
    SELECT h.Id AS HistoryID, h.Stamp AS Ngay_Ps, h.UserName, h.Action AS Loai_Phieu, m.*, m.Status AS Status
      FROM ct_nx_history h JOIN ct_nx m ON m.Stt_Rec = h.Stt_Rec
     WHERE h.Id = pi_HistoryID;
END $$

DROP PROCEDURE IF EXISTS ubsp_Inv_GNOPAHistory_GetDetail $$
CREATE PROCEDURE ubsp_Inv_GNOPAHistory_GetDetail(IN pi_HistoryID BIGINT)
BEGIN
    SELECT d.* FROM ct_nx_history h JOIN ct_nx_ps d ON d.Stt_Rec = h.Stt_Rec
     WHERE h.Id = pi_HistoryID ORDER BY d.Stt_Rec_PS;
END $$

DROP PROCEDURE IF EXISTS ubsp_Inv_GNOPEHistory_Get $$
CREATE PROCEDURE ubsp_Inv_GNOPEHistory_Get(IN pi_HistoryID BIGINT)
BEGIN
    SELECT h.Id AS HistoryID, h.Stamp AS Ngay_Ps, h.UserName, h.ModifyMode AS Loai_Phieu,
           m.*, m.InvoiceDate AS Ngay_Ct, m.InvoiceNumber AS So_Ct, m.InvoiceStatus AS Status,
           m.Extra01 AS Ma_Loai1, m.Extra02 AS Ma_Loai2, m.Extra03 AS Ma_Loai3
      FROM ct_kho_history h JOIN ct_kho m ON m.InvoiceOrder = h.InvoiceOrder
     WHERE h.Id = pi_HistoryID;
END $$

DROP PROCEDURE IF EXISTS ubsp_Inv_GNOPEHistory_GetDetail $$
CREATE PROCEDURE ubsp_Inv_GNOPEHistory_GetDetail(IN pi_HistoryID BIGINT)
BEGIN
    SELECT d.* FROM ct_kho_history h JOIN ct_kho_ps d ON d.InvoiceOrder = h.InvoiceOrder
     WHERE h.Id = pi_HistoryID ORDER BY d.InventoryOrder2;
END $$

DELIMITER ;

INSERT IGNORE INTO ExchangeRates (Ma_Tte, Ngay_Hl, Ty_Gia, Loai) VALUES
    ('USD', '2026-01-01', 25000, 'M'),
    ('USD', '2026-02-01', 25400, 'M'),
    ('EUR', '2026-01-01', 27000, 'M');

-- The second invoice as it stood before its last change (its earlier total).
INSERT IGNORE INTO CTBH_Log (LogId, InvoiceOrder, ActionType, NewInvoice, UserName, LoggedAt, Ngay_Ct, So_Ct, Tong_Tien, Posted) VALUES
    (1, 'BH-HDBH-0002', 1, FALSE, 'ADMIN', '2026-01-15 09:40:00', '2026-01-15', 'HDBH00002', 300000, 0);
