-- NorvaVel database, MariaDB form: the accounting vouchers (cash, bank, journal; FormCTKTLister and
-- FormCTKTEditor through CTKTDataAccess, procedures ETransaction_*). Loaded after 40_voucher_types.
-- Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- One row a voucher, keyed by InvoiceOrder (the key the editor gives a new voucher). The columns
-- are the ones ETransaction_SaveMaster takes. InvoiceCode is the voucher code (dm_ct.Ma_Ct).
-- Posted: 0 not posted, 1 posted, 2 cancelled.
CREATE TABLE IF NOT EXISTS ETransaction (
    InvoiceOrder  VARCHAR(40)   NOT NULL PRIMARY KEY,
    Subsidiary    VARCHAR(8)    NULL,
    AccDate       DATETIME      NULL,
    InvoiceCode   VARCHAR(32)   NOT NULL,
    Brief         VARCHAR(254)  NULL,
    Ngay_Ct       DATETIME      NULL,
    BookNum       VARCHAR(32)   NULL,
    So_Ct         VARCHAR(32)   NULL,
    Ma_Bp         VARCHAR(32)   NULL,
    Ma_Dtct       VARCHAR(32)   NULL,
    Ma_Dt         VARCHAR(32)   NULL,
    So_Dtct       INT           NULL,
    Ma_Dv         VARCHAR(32)   NULL,
    Dien_Giai     VARCHAR(254)  NULL,   -- description (local language)
    Dien_GiaiC    VARCHAR(254)  NULL,   -- description (foreign language)
    Ma_Tte        VARCHAR(8)    NULL,
    Ti_Gia        DECIMAL(19,4) NULL,
    Ma_Dvcs       VARCHAR(8)    NULL,
    T_Gif         VARCHAR(32)   NULL,
    T_Nvl         VARCHAR(32)   NULL,
    H_Dong        VARCHAR(32)   NULL,
    Tien_Ps       DECIMAL(19,4) NOT NULL DEFAULT 0,
    So_Du         DECIMAL(19,4) NULL,
    Notes         VARCHAR(254)  NULL,
    InvoiceID     BIGINT        NULL,
    Ma_Loai1      VARCHAR(32)   NULL,
    Ma_Loai2      VARCHAR(32)   NULL,
    Ma_Loai3      VARCHAR(32)   NULL,
    UserName      VARCHAR(32)   NULL,
    Posted        INT           NOT NULL DEFAULT 0,
    Locked        BOOLEAN       NOT NULL DEFAULT FALSE,
    KEY IX_ETransaction_Code (InvoiceCode, Ngay_Ct)
);

-- One row a voucher line (ETransaction_SaveDetail's columns). Tien_Ps, the local amount, is
-- Tien_NT times Ti_Gia. Stt_Nv numbers the lines in the order they were written.
CREATE TABLE IF NOT EXISTS ETransaction_Detail (
    IDetailOrder  VARCHAR(40)   NOT NULL PRIMARY KEY,
    InvoiceOrder  VARCHAR(40)   NOT NULL,
    Stt_Nv        BIGINT        NOT NULL AUTO_INCREMENT,
    Ngay_Ct       DATETIME      NULL,
    No_Co         VARCHAR(1)    NULL,   -- N debit, C credit
    Tk            VARCHAR(32)   NULL,
    Ma_Tte        VARCHAR(8)    NULL,
    Ti_Gia        DECIMAL(19,4) NULL,
    Ma_Dvcs       VARCHAR(8)    NULL,
    So_Ct         VARCHAR(32)   NULL,
    Tien_NT       DECIMAL(19,4) NOT NULL DEFAULT 0,
    Tien_Ps       DECIMAL(19,4) NOT NULL DEFAULT 0,
    Ma_Bp         VARCHAR(32)   NULL,
    Ma_Dtct       VARCHAR(32)   NULL,
    Ma_Dt         VARCHAR(32)   NULL,
    H_Dong        VARCHAR(32)   NULL,
    Ma_Km         VARCHAR(32)   NULL,
    Ma_Sp         VARCHAR(32)   NULL,
    Dien_Giai     VARCHAR(254)  NULL,
    Dien_GiaiC    VARCHAR(254)  NULL,
    Line_Nbr      VARCHAR(4)    NOT NULL DEFAULT '',   -- '04' marks the VAT line
    UNIQUE KEY UK_ETransaction_Detail_Stt_Nv (Stt_Nv),
    KEY IX_ETransaction_Detail_Invoice (InvoiceOrder)
);

-- The general-ledger lines of the posted vouchers (ETransaction_SaveToGenaral / ETransaction_Post).
CREATE TABLE IF NOT EXISTS ETransaction_Ledger (
    IDetailOrder  VARCHAR(40)   NOT NULL PRIMARY KEY,
    InvoiceOrder  VARCHAR(40)   NOT NULL,
    InvoiceCode   VARCHAR(32)   NOT NULL,
    Ngay_Ct       DATETIME      NULL,
    So_Ct         VARCHAR(32)   NULL,
    Tk            VARCHAR(32)   NULL,
    No_Co         VARCHAR(1)    NULL,
    Tien_NT       DECIMAL(19,4) NOT NULL DEFAULT 0,
    Tien_Ps       DECIMAL(19,4) NOT NULL DEFAULT 0,
    KEY IX_ETransaction_Ledger_Invoice (InvoiceOrder)
);

-- Earlier versions of the vouchers, one row a save (ETransaction_History).
CREATE TABLE IF NOT EXISTS ETransaction_Log (
    LogId         BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
    InvoiceOrder  VARCHAR(40)   NOT NULL,
    UserName      VARCHAR(32)   NULL,
    Modified      BOOLEAN       NOT NULL DEFAULT TRUE,
    LoggedAt      DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Ngay_Ct       DATETIME      NULL,
    So_Ct         VARCHAR(32)   NULL,
    Tien_Ps       DECIMAL(19,4) NULL,
    Dien_Giai     VARCHAR(254)  NULL
);

DELIMITER $$

-- The master rows as FormCTKTLister's grid and FormCTKTEditor read them: the stored columns plus
-- Stt and Ma_Ct (the voucher key; the lister's MasterKeyField and the key its delete, post and lock
-- send), DienGiaiC / Diengiai (description, local and foreign), Ten_Dt (partner name), So_Tien and
-- Tong_Goc (amount), Tong_Goc_Nt (foreign amount, the lines' total), Trang_Thai (Posted), Khoa
-- (Locked). A view, so the list and the single row agree.
CREATE OR REPLACE VIEW ETransaction_View AS
    SELECT e.*, e.InvoiceOrder AS Stt, e.InvoiceOrder AS Ma_Ct,
           e.Dien_Giai AS DienGiaiC, e.Dien_GiaiC AS Diengiai,
           COALESCE(p.Ten_Dt, '') AS Ten_Dt,
           e.Tien_Ps AS So_Tien, e.Tien_Ps AS Tong_Goc,
           COALESCE((SELECT SUM(d.Tien_NT) FROM ETransaction_Detail d WHERE d.InvoiceOrder = e.InvoiceOrder), 0) AS Tong_Goc_Nt,
           e.Posted AS Trang_Thai, e.Locked AS Khoa
    FROM ETransaction e
    LEFT JOIN dm_dt p ON p.Ma_Dt = e.Ma_Dt $$

-- CTKTDataAccess.GetMasterTable (FormCTKTLister.OnFillData): the vouchers of code @ps_Ma_Ct, by the
-- filter dialog's values (a NULL value filters nothing): dates, numbers, account (any line),
-- partner, amounts, department, fee, contract, product, descriptions, notes, analysis codes, the
-- user's own vouchers (@ii_FilterByUser = 1), the company (@ps_Subsidiary, when it names one), posted (@pi_Posted 0/1/2, 3 all) and locked
-- (@pi_Locked 0/1, 2 all). @pi_DaysFilter, @ps_Ma_Tte and @ps_No_Co select nothing: the lister
-- sends its defaults there whatever the dialog holds.
DROP PROCEDURE IF EXISTS ETransaction_Master $$
CREATE PROCEDURE ETransaction_Master(
    IN ps_Subsidiary  VARCHAR(8),
    IN pi_DaysFilter  INT,
    IN pd_Ngay_Ct1    DATETIME,
    IN pd_Ngay_Ct2    DATETIME,
    IN ps_So_Ct1      VARCHAR(32),
    IN ps_So_Ct2      VARCHAR(32),
    IN ps_Ma_Ct       VARCHAR(32),
    IN ps_Ma_Tte      VARCHAR(8),
    IN ps_Tk          VARCHAR(32),
    IN ps_No_Co       VARCHAR(8),
    IN ps_Tk_Du       VARCHAR(32),
    IN ps_Ma_Dt       VARCHAR(32),
    IN pi_Tien1       DECIMAL(19,4),
    IN pi_Tien2       DECIMAL(19,4),
    IN ps_Ma_Km       VARCHAR(32),
    IN ps_Ma_Bp       VARCHAR(32),
    IN ps_Ma_Hd       VARCHAR(32),
    IN ps_Ma_Sp       VARCHAR(32),
    IN ps_Dien_Giai   VARCHAR(254),
    IN ps_Dien_GiaiC  VARCHAR(254),
    IN ps_Ma_Loai1    VARCHAR(32),
    IN ps_Ma_Loai2    VARCHAR(32),
    IN ps_Ma_Loai3    VARCHAR(32),
    IN ii_FilterByUser INT,
    IN ps_UserName    VARCHAR(32),
    IN ps_Notes       VARCHAR(254),
    IN pi_Posted      INT,
    IN pi_Locked      INT)
BEGIN
    SELECT v.*
    FROM ETransaction_View v
    WHERE v.InvoiceCode = ps_Ma_Ct
      AND (v.Subsidiary IS NULL OR v.Subsidiary = ps_Subsidiary
           OR NOT EXISTS (SELECT 1 FROM company c WHERE c.subsidiary = ps_Subsidiary))
      AND (pd_Ngay_Ct1 IS NULL OR v.Ngay_Ct >= pd_Ngay_Ct1)
      AND (pd_Ngay_Ct2 IS NULL OR v.Ngay_Ct <= pd_Ngay_Ct2)
      AND (ps_So_Ct1 IS NULL OR ps_So_Ct1 = '' OR v.So_Ct >= ps_So_Ct1)
      AND (ps_So_Ct2 IS NULL OR ps_So_Ct2 = '' OR v.So_Ct <= ps_So_Ct2)
      AND (ps_Tk IS NULL OR ps_Tk = '' OR EXISTS (SELECT 1 FROM ETransaction_Detail d
             WHERE d.InvoiceOrder = v.InvoiceOrder AND d.Tk LIKE CONCAT(ps_Tk, '%')))
      AND (ps_Tk_Du IS NULL OR ps_Tk_Du = '' OR EXISTS (SELECT 1 FROM ETransaction_Detail d
             WHERE d.InvoiceOrder = v.InvoiceOrder AND d.Tk LIKE CONCAT(ps_Tk_Du, '%')))
      AND (ps_Ma_Dt IS NULL OR ps_Ma_Dt = '' OR v.Ma_Dt = ps_Ma_Dt)
      AND (pi_Tien1 IS NULL OR v.Tien_Ps >= pi_Tien1)
      AND (pi_Tien2 IS NULL OR v.Tien_Ps <= pi_Tien2)
      AND (ps_Ma_Bp IS NULL OR ps_Ma_Bp = '' OR v.Ma_Bp = ps_Ma_Bp)
      AND (ps_Ma_Km IS NULL OR ps_Ma_Km = '' OR EXISTS (SELECT 1 FROM ETransaction_Detail d
             WHERE d.InvoiceOrder = v.InvoiceOrder AND d.Ma_Km = ps_Ma_Km))
      AND (ps_Ma_Hd IS NULL OR ps_Ma_Hd = '' OR v.H_Dong = ps_Ma_Hd)
      AND (ps_Ma_Sp IS NULL OR ps_Ma_Sp = '' OR EXISTS (SELECT 1 FROM ETransaction_Detail d
             WHERE d.InvoiceOrder = v.InvoiceOrder AND d.Ma_Sp = ps_Ma_Sp))
      AND (ps_Dien_Giai IS NULL OR ps_Dien_Giai = '' OR v.Dien_Giai LIKE CONCAT('%', ps_Dien_Giai, '%'))
      AND (ps_Dien_GiaiC IS NULL OR ps_Dien_GiaiC = '' OR v.Dien_GiaiC LIKE CONCAT('%', ps_Dien_GiaiC, '%'))
      AND (ps_Notes IS NULL OR ps_Notes = '' OR v.Notes LIKE CONCAT('%', ps_Notes, '%'))
      AND (ps_Ma_Loai1 IS NULL OR ps_Ma_Loai1 = '' OR v.Ma_Loai1 = ps_Ma_Loai1)
      AND (ps_Ma_Loai2 IS NULL OR ps_Ma_Loai2 = '' OR v.Ma_Loai2 = ps_Ma_Loai2)
      AND (ps_Ma_Loai3 IS NULL OR ps_Ma_Loai3 = '' OR v.Ma_Loai3 = ps_Ma_Loai3)
      AND (COALESCE(ii_FilterByUser, 0) = 0 OR v.UserName = ps_UserName)
      AND (pi_Posted IS NULL OR pi_Posted NOT IN (0, 1, 2) OR v.Posted = pi_Posted)
      AND (pi_Locked IS NULL OR pi_Locked NOT IN (0, 1) OR v.Locked = pi_Locked)
    ORDER BY v.Ngay_Ct, v.So_Ct;
END $$

-- CTKTDataAccess.GetMasterDataRow (FormCTKTLister.OnViewDetail): one voucher, by its key.
DROP PROCEDURE IF EXISTS ETransaction_SelectMaster $$
CREATE PROCEDURE ETransaction_SelectMaster(
    IN ps_InvoiceOrder VARCHAR(40))
BEGIN
    SELECT v.* FROM ETransaction_View v WHERE v.InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTKTDataAccess.GetDetailDataSet: the lines of one voucher, in their order, with the names the
-- lister's detail grid reads: Stt0 (line key), Ma_Vt (account), Ma_Loc (analysis object), Ma_Kh
-- (currency), Nt_Ps_No / Ty_Gia / Ps_No (foreign amount, rate, local amount), Ma_Phi (fee),
-- DienGiaiC / Diengiai (descriptions).
DROP PROCEDURE IF EXISTS ETransaction_SelectDetail $$
CREATE PROCEDURE ETransaction_SelectDetail(
    IN ps_InvoiceOrder VARCHAR(40))
BEGIN
    SELECT d.*, d.IDetailOrder AS Stt0, d.Tk AS Ma_Vt, d.Ma_Dtct AS Ma_Loc, d.Ma_Tte AS Ma_Kh,
           d.Tien_NT AS Nt_Ps_No, d.Ti_Gia AS Ty_Gia, d.Tien_Ps AS Ps_No, d.Ma_Km AS Ma_Phi,
           d.Dien_Giai AS DienGiaiC, d.Dien_GiaiC AS Diengiai
    FROM ETransaction_Detail d
    WHERE d.InvoiceOrder = ps_InvoiceOrder
    ORDER BY d.Stt_Nv;
END $$

-- CTKTDataAccess.SaveMasterDataRow (inside Save's transaction): adds (@pb_NewChecked = 1) or
-- changes a voucher. The amount is the total of its debit lines (all lines when none is marked).
-- @pi_Posted / @pb_Locked come back as stored. return_value: 1 saved, -2 the key is taken, -3 the
-- voucher to change is not there.
DROP PROCEDURE IF EXISTS ETransaction_SaveMaster $$
CREATE PROCEDURE ETransaction_SaveMaster(
    IN    pb_NewChecked   BOOLEAN,
    IN    ps_InvoiceOrder VARCHAR(40),
    IN    ps_Subsidiary   VARCHAR(8),
    IN    pd_AccDate      DATETIME,
    IN    ps_InvoiceCode  VARCHAR(32),
    IN    ps_Brief        VARCHAR(254),
    IN    pd_Ngay_ct      DATETIME,
    IN    ps_BookNum      VARCHAR(32),
    IN    ps_So_ct        VARCHAR(32),
    IN    ps_Ma_Bp        VARCHAR(32),
    IN    ps_Ma_Dtct      VARCHAR(32),
    IN    ps_Ma_Dt        VARCHAR(32),
    IN    pi_So_Dtct      INT,
    IN    ps_Ma_Dv        VARCHAR(32),
    IN    ps_Dien_Giai    VARCHAR(254),
    IN    ps_Dien_GiaiC   VARCHAR(254),
    IN    ps_Ma_Tte       VARCHAR(8),
    IN    pf_Ti_Gia       DECIMAL(19,4),
    IN    ps_Ma_Dvcs      VARCHAR(8),
    IN    ps_T_Gif        VARCHAR(32),
    IN    ps_T_Nvl        VARCHAR(32),
    IN    ps_H_Dong       VARCHAR(32),
    IN    pi_Tien_Ps      DECIMAL(19,4),
    IN    pf_So_Du        DECIMAL(19,4),
    IN    ps_Notes        VARCHAR(254),
    IN    pi_InvoiceID    BIGINT,
    IN    ps_Ma_Loai1     VARCHAR(32),
    IN    ps_Ma_Loai2     VARCHAR(32),
    IN    ps_Ma_Loai3     VARCHAR(32),
    IN    ps_UserName     VARCHAR(32),
    INOUT pi_Posted       INT,
    INOUT pb_Locked       BOOLEAN,
    OUT   return_value    INT)
BEGIN
    DECLARE v_Amount DECIMAL(19,4);
    SELECT COALESCE(SUM(CASE WHEN d.No_Co = 'N' THEN d.Tien_Ps ELSE 0 END), 0), COALESCE(SUM(d.Tien_Ps), 0)
      INTO v_Amount, pi_Tien_Ps
      FROM ETransaction_Detail d WHERE d.InvoiceOrder = ps_InvoiceOrder;
    IF v_Amount <> 0 THEN SET pi_Tien_Ps = v_Amount; END IF;
    SET pi_Posted = COALESCE(pi_Posted, 0), pb_Locked = COALESCE(pb_Locked, FALSE);
    IF pb_NewChecked THEN
        IF EXISTS (SELECT 1 FROM ETransaction e WHERE e.InvoiceOrder = ps_InvoiceOrder) THEN
            SET return_value = -2;
        ELSE
            INSERT INTO ETransaction (InvoiceOrder, Subsidiary, AccDate, InvoiceCode, Brief, Ngay_Ct, BookNum, So_Ct,
                Ma_Bp, Ma_Dtct, Ma_Dt, So_Dtct, Ma_Dv, Dien_Giai, Dien_GiaiC, Ma_Tte, Ti_Gia, Ma_Dvcs, T_Gif, T_Nvl,
                H_Dong, Tien_Ps, So_Du, Notes, InvoiceID, Ma_Loai1, Ma_Loai2, Ma_Loai3, UserName, Posted, Locked)
            VALUES (ps_InvoiceOrder, ps_Subsidiary, pd_AccDate, ps_InvoiceCode, ps_Brief, pd_Ngay_ct, ps_BookNum, ps_So_ct,
                ps_Ma_Bp, ps_Ma_Dtct, ps_Ma_Dt, pi_So_Dtct, ps_Ma_Dv, ps_Dien_Giai, ps_Dien_GiaiC, ps_Ma_Tte, pf_Ti_Gia,
                ps_Ma_Dvcs, ps_T_Gif, ps_T_Nvl, ps_H_Dong, pi_Tien_Ps, pf_So_Du, ps_Notes, pi_InvoiceID, ps_Ma_Loai1,
                ps_Ma_Loai2, ps_Ma_Loai3, ps_UserName, pi_Posted, pb_Locked);
            SET return_value = 1;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM ETransaction e WHERE e.InvoiceOrder = ps_InvoiceOrder) THEN
        SET return_value = -3;
    ELSE
        UPDATE ETransaction e
           SET e.Subsidiary = ps_Subsidiary, e.AccDate = pd_AccDate, e.InvoiceCode = ps_InvoiceCode, e.Brief = ps_Brief,
               e.Ngay_Ct = pd_Ngay_ct, e.BookNum = ps_BookNum, e.So_Ct = ps_So_ct, e.Ma_Bp = ps_Ma_Bp,
               e.Ma_Dtct = ps_Ma_Dtct, e.Ma_Dt = ps_Ma_Dt, e.So_Dtct = pi_So_Dtct, e.Ma_Dv = ps_Ma_Dv,
               e.Dien_Giai = ps_Dien_Giai, e.Dien_GiaiC = ps_Dien_GiaiC, e.Ma_Tte = ps_Ma_Tte, e.Ti_Gia = pf_Ti_Gia,
               e.Ma_Dvcs = ps_Ma_Dvcs, e.T_Gif = ps_T_Gif, e.T_Nvl = ps_T_Nvl, e.H_Dong = ps_H_Dong,
               e.Tien_Ps = pi_Tien_Ps, e.So_Du = pf_So_Du, e.Notes = ps_Notes, e.InvoiceID = pi_InvoiceID,
               e.Ma_Loai1 = ps_Ma_Loai1, e.Ma_Loai2 = ps_Ma_Loai2, e.Ma_Loai3 = ps_Ma_Loai3, e.UserName = ps_UserName
         WHERE e.InvoiceOrder = ps_InvoiceOrder;
        SELECT e.Posted, e.Locked INTO pi_Posted, pb_Locked FROM ETransaction e WHERE e.InvoiceOrder = ps_InvoiceOrder;
        SET return_value = 1;
    END IF;
END $$

-- CTKTDataAccess.SaveDetailDataRow: adds or changes one line; the local amount is the foreign
-- amount times the rate (1 when none). return_value 1 saved.
DROP PROCEDURE IF EXISTS ETransaction_SaveDetail $$
CREATE PROCEDURE ETransaction_SaveDetail(
    IN  pb_NewChecked   BOOLEAN,
    IN  ps_IDetailOrder VARCHAR(40),
    IN  ps_InvoiceOrder VARCHAR(40),
    IN  pd_Ngay_ct      DATETIME,
    IN  ps_No_Co        VARCHAR(1),
    IN  ps_Tk           VARCHAR(32),
    IN  ps_Ma_Tte       VARCHAR(8),
    IN  pf_Ti_Gia       DECIMAL(19,4),
    IN  ps_Ma_Dvcs      VARCHAR(8),
    IN  ps_So_Ct        VARCHAR(32),
    IN  pi_Tien_NT      DECIMAL(19,4),
    IN  ps_Ma_Bp        VARCHAR(32),
    IN  ps_Ma_Dtct      VARCHAR(32),
    IN  ps_Ma_Dt        VARCHAR(32),
    IN  ps_H_Dong       VARCHAR(32),
    IN  ps_Ma_Km        VARCHAR(32),
    IN  ps_Ma_Sp        VARCHAR(32),
    IN  ps_Dien_Giai    VARCHAR(254),
    IN  ps_Dien_GiaiC   VARCHAR(254),
    OUT return_value    INT)
BEGIN
    DELETE FROM ETransaction_Detail WHERE IDetailOrder = ps_IDetailOrder AND NOT pb_NewChecked;
    INSERT INTO ETransaction_Detail (IDetailOrder, InvoiceOrder, Ngay_Ct, No_Co, Tk, Ma_Tte, Ti_Gia, Ma_Dvcs, So_Ct,
        Tien_NT, Tien_Ps, Ma_Bp, Ma_Dtct, Ma_Dt, H_Dong, Ma_Km, Ma_Sp, Dien_Giai, Dien_GiaiC)
    VALUES (ps_IDetailOrder, ps_InvoiceOrder, pd_Ngay_ct, ps_No_Co, ps_Tk, ps_Ma_Tte, pf_Ti_Gia, ps_Ma_Dvcs, ps_So_Ct,
        COALESCE(pi_Tien_NT, 0), COALESCE(pi_Tien_NT, 0) * COALESCE(NULLIF(pf_Ti_Gia, 0), 1), ps_Ma_Bp, ps_Ma_Dtct,
        ps_Ma_Dt, ps_H_Dong, ps_Ma_Km, ps_Ma_Sp, ps_Dien_Giai, ps_Dien_GiaiC);
    SET return_value = 1;
END $$

-- CTKTDataAccess.DeleteDetailDataRow: one line.
DROP PROCEDURE IF EXISTS ETransaction_DeleteDetail $$
CREATE PROCEDURE ETransaction_DeleteDetail(
    IN ps_IDetailOrder VARCHAR(40))
BEGIN
    DELETE FROM ETransaction_Detail WHERE IDetailOrder = ps_IDetailOrder;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- CTKTDataAccess.Delete (the lister's delete, after ETransaction_CheckStatus allowed it): the
-- voucher, its lines and its ledger lines.
DROP PROCEDURE IF EXISTS ETransaction_DeleteMaster $$
CREATE PROCEDURE ETransaction_DeleteMaster(
    IN ps_InvoiceOrder VARCHAR(40),
    IN ps_UserName     VARCHAR(32))
BEGIN
    DELETE FROM ETransaction_Ledger WHERE InvoiceOrder = ps_InvoiceOrder;
    DELETE FROM ETransaction_Detail WHERE InvoiceOrder = ps_InvoiceOrder;
    DELETE FROM ETransaction WHERE InvoiceOrder = ps_InvoiceOrder;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- CTKTDataAccess.InsertHistory (Save, when an existing voucher is changed): keeps the voucher as
-- it was before the change.
DROP PROCEDURE IF EXISTS ETransaction_History $$
CREATE PROCEDURE ETransaction_History(
    IN pb_Modify       BOOLEAN,
    IN ps_UserName     VARCHAR(32),
    IN ps_InvoiceOrder VARCHAR(40))
BEGIN
    INSERT INTO ETransaction_Log (InvoiceOrder, UserName, Modified, Ngay_Ct, So_Ct, Tien_Ps, Dien_Giai)
    SELECT e.InvoiceOrder, ps_UserName, COALESCE(pb_Modify, TRUE), e.Ngay_Ct, e.So_Ct, e.Tien_Ps, e.Dien_Giai
    FROM ETransaction e WHERE e.InvoiceOrder = ps_InvoiceOrder;
END $$

-- The ledger lines of a voucher written again from its lines (posted vouchers), or dropped.
DROP PROCEDURE IF EXISTS ETransaction_WriteLedger $$
CREATE PROCEDURE ETransaction_WriteLedger(
    IN ps_InvoiceOrder VARCHAR(40))
BEGIN
    DELETE FROM ETransaction_Ledger WHERE InvoiceOrder = ps_InvoiceOrder;
    INSERT INTO ETransaction_Ledger (IDetailOrder, InvoiceOrder, InvoiceCode, Ngay_Ct, So_Ct, Tk, No_Co, Tien_NT, Tien_Ps)
    SELECT d.IDetailOrder, e.InvoiceOrder, e.InvoiceCode, e.Ngay_Ct, e.So_Ct, d.Tk, d.No_Co, d.Tien_NT, d.Tien_Ps
    FROM ETransaction e JOIN ETransaction_Detail d ON d.InvoiceOrder = e.InvoiceOrder
    WHERE e.InvoiceOrder = ps_InvoiceOrder AND e.Posted = 1;
END $$

-- CTKTDataAccess.PostSoCai (the end of Save): the saved voucher's ledger lines.
DROP PROCEDURE IF EXISTS ETransaction_SaveToGenaral $$
CREATE PROCEDURE ETransaction_SaveToGenaral(
    IN pb_NewChecked   BOOLEAN,
    IN ps_InvoiceOrder VARCHAR(40),
    IN pi_InsertPost   INT)
BEGIN
    CALL ETransaction_WriteLedger(ps_InvoiceOrder);
END $$

-- CTKTDataAccess.Cong_So_Ct (the editor's next number): the code's short name (dm_ct.Alias_Ct)
-- followed by one more than the highest number of the code's vouchers, five digits (PT00001 ...).
DROP PROCEDURE IF EXISTS ETransaction_Cong_So_Ct $$
CREATE PROCEDURE ETransaction_Cong_So_Ct(
    IN    ps_Subsidiary  VARCHAR(8),
    IN    ps_InvoiceCode VARCHAR(32),
    IN    ps_BookNum     VARCHAR(32),
    IN    pd_Ngay_Ct     DATETIME,
    INOUT ps_So_Ct       VARCHAR(20))
BEGIN
    DECLARE v_Prefix VARCHAR(32);
    SELECT COALESCE(MAX(c.Alias_Ct), ps_InvoiceCode) INTO v_Prefix FROM dm_ct c WHERE c.Ma_Ct = ps_InvoiceCode;
    SELECT CONCAT(v_Prefix, LPAD(COALESCE(MAX(CAST(SUBSTRING(e.So_Ct, CHAR_LENGTH(v_Prefix) + 1) AS UNSIGNED)), 0) + 1, 5, '0'))
      INTO ps_So_Ct
      FROM ETransaction e
     WHERE e.InvoiceCode = ps_InvoiceCode AND e.So_Ct LIKE CONCAT(v_Prefix, '%')
       AND SUBSTRING(e.So_Ct, CHAR_LENGTH(v_Prefix) + 1) REGEXP '^[0-9]+$';
END $$

-- CTKTDataAccess.NumberExisted: whether another voucher of the code already has the number
-- (the same year).
DROP PROCEDURE IF EXISTS ETransaction_Number_Existed $$
CREATE PROCEDURE ETransaction_Number_Existed(
    IN  ps_Subsidiary    VARCHAR(8),
    IN  pb_NewChecked    BOOLEAN,
    IN  ps_InvoiceOrder  VARCHAR(40),
    IN  ps_InvoiceCode   VARCHAR(32),
    IN  pd_Ngay_Ct       DATETIME,
    IN  ps_BookNum       VARCHAR(32),
    IN  ps_So_Ct         VARCHAR(32),
    OUT pb_NumberExisted BOOLEAN)
BEGIN
    SET pb_NumberExisted = EXISTS (SELECT 1 FROM ETransaction e
        WHERE e.InvoiceCode = ps_InvoiceCode AND e.So_Ct = ps_So_Ct
          AND (pd_Ngay_Ct IS NULL OR YEAR(e.Ngay_Ct) = YEAR(pd_Ngay_Ct))
          AND (pb_NewChecked OR e.InvoiceOrder <> ps_InvoiceOrder));
END $$

-- CTKTDataAccess.CheckInvoiceStatus (before a delete): 9 no such voucher, 5 locked, 6 posted,
-- 0 free to delete.
DROP PROCEDURE IF EXISTS ETransaction_CheckStatus $$
CREATE PROCEDURE ETransaction_CheckStatus(
    IN  ps_Subsidiary   VARCHAR(8),
    IN  ps_UserName     VARCHAR(32),
    IN  ps_InvoiceOrder VARCHAR(40),
    OUT return_value    INT)
BEGIN
    SET return_value = 9;
    SELECT CASE WHEN e.Locked THEN 5 WHEN e.Posted = 1 THEN 6 ELSE 0 END INTO return_value
      FROM ETransaction e WHERE e.InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTKTDataAccess.CheckInvoiceLock (before lock / unlock): 7 no such voucher, 5 already locked,
-- 2 not locked.
DROP PROCEDURE IF EXISTS ETransaction_CheckLock $$
CREATE PROCEDURE ETransaction_CheckLock(
    IN  ps_Subsidiary   VARCHAR(8),
    IN  ps_UserName     VARCHAR(32),
    IN  ps_InvoiceOrder VARCHAR(40),
    OUT return_value    INT)
BEGIN
    SET return_value = 7;
    SELECT CASE WHEN e.Locked THEN 5 ELSE 2 END INTO return_value
      FROM ETransaction e WHERE e.InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTKTDataAccess.Lock: locks or unlocks a voucher.
DROP PROCEDURE IF EXISTS ETransaction_Lock $$
CREATE PROCEDURE ETransaction_Lock(
    IN ps_UserName     VARCHAR(32),
    IN ps_InvoiceOrder VARCHAR(40),
    IN pb_Locked       BOOLEAN)
BEGIN
    UPDATE ETransaction SET Locked = pb_Locked WHERE InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTKTDataAccess.CheckInvoicePost (before post @pi_Posted = 1, unpost 0, cancel 2): 9 no such
-- voucher, 7 locked, 6 already posted, 3 already cancelled, -1 not posted.
DROP PROCEDURE IF EXISTS ETransaction_CheckPost $$
CREATE PROCEDURE ETransaction_CheckPost(
    IN  ps_Subsidiary   VARCHAR(8),
    IN  ps_UserName     VARCHAR(32),
    IN  ps_InvoiceOrder VARCHAR(40),
    IN  pi_Posted       INT,
    OUT return_value    INT)
BEGIN
    SET return_value = 9;
    SELECT CASE WHEN e.Locked THEN 7 WHEN e.Posted = 1 THEN 6 WHEN e.Posted = 2 THEN 3 ELSE -1 END INTO return_value
      FROM ETransaction e WHERE e.InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTKTDataAccess.Post: sets the posted state and writes (posted) or drops the ledger lines.
DROP PROCEDURE IF EXISTS ETransaction_Post $$
CREATE PROCEDURE ETransaction_Post(
    IN ps_UserName     VARCHAR(32),
    IN ps_InvoiceOrder VARCHAR(40),
    IN pi_Posted       INT)
BEGIN
    UPDATE ETransaction SET Posted = pi_Posted WHERE InvoiceOrder = ps_InvoiceOrder;
    CALL ETransaction_WriteLedger(ps_InvoiceOrder);
END $$

-- CTKTDataAccess.Move (the lister's move to another company): the code's vouchers of a period, or
-- one voucher, from company @ps_Ma_Dvcs1 to @ps_Ma_Dvcs2.
DROP PROCEDURE IF EXISTS ETransaction_DVCS $$
CREATE PROCEDURE ETransaction_DVCS(
    IN ps_Ma_Dvcs1     VARCHAR(8),
    IN ps_Ma_Dvcs2     VARCHAR(8),
    IN ps_InvoiceOrder VARCHAR(40),
    IN ps_Ma_Ct        VARCHAR(32),
    IN pd_Ngay_Ct1     DATETIME,
    IN pd_Ngay_Ct2     DATETIME)
BEGIN
    UPDATE ETransaction e
       SET e.Subsidiary = ps_Ma_Dvcs2, e.Ma_Dvcs = ps_Ma_Dvcs2
     WHERE e.InvoiceCode = ps_Ma_Ct AND (e.Subsidiary <=> ps_Ma_Dvcs1 OR e.Ma_Dvcs <=> ps_Ma_Dvcs1)
       AND (ps_InvoiceOrder IS NULL OR e.InvoiceOrder = ps_InvoiceOrder)
       AND (pd_Ngay_Ct1 IS NULL OR e.Ngay_Ct >= pd_Ngay_Ct1)
       AND (pd_Ngay_Ct2 IS NULL OR e.Ngay_Ct <= pd_Ngay_Ct2);
END $$

DELIMITER ;

-- Two cash receipts (PT) and one bank credit note (PBC), each a debit and a credit line.
INSERT IGNORE INTO ETransaction (InvoiceOrder, Subsidiary, InvoiceCode, Ngay_Ct, So_Ct, Ma_Dt, Dien_Giai, Dien_GiaiC, Ma_Tte, Ti_Gia, Ma_Dvcs, Tien_Ps, UserName, Posted) VALUES
    ('KT-PT-0001',  'C001', 'PT',  '2026-01-05', 'PT00001',  'KH001', 'Thu tiền bán hàng', 'Cash from sales',  'VND', 1, 'C001', 5000000, 'ADMIN', 1),
    ('KT-PT-0002',  'C001', 'PT',  '2026-01-12', 'PT00002',  'KH002', 'Thu nợ khách hàng', 'Customer payment', 'VND', 1, 'C001', 2500000, 'ADMIN', 0),
    ('KT-PBC-0001', 'C001', 'PBC', '2026-01-08', 'PBC00001', 'KH001', 'Khách chuyển khoản', 'Bank transfer in', 'VND', 1, 'C001', 7000000, 'ADMIN', 0);
INSERT IGNORE INTO ETransaction_Detail (IDetailOrder, InvoiceOrder, Ngay_Ct, No_Co, Tk, Ma_Tte, Ti_Gia, Ma_Dvcs, So_Ct, Tien_NT, Tien_Ps, Ma_Dt, Dien_Giai) VALUES
    ('KT-PT-0001-1',  'KT-PT-0001',  '2026-01-05', 'N', '111', 'VND', 1, 'C001', 'PT00001',  5000000, 5000000, 'KH001', 'Thu tiền bán hàng'),
    ('KT-PT-0001-2',  'KT-PT-0001',  '2026-01-05', 'C', '131', 'VND', 1, 'C001', 'PT00001',  5000000, 5000000, 'KH001', 'Thu tiền bán hàng'),
    ('KT-PT-0002-1',  'KT-PT-0002',  '2026-01-12', 'N', '111', 'VND', 1, 'C001', 'PT00002',  2500000, 2500000, 'KH002', 'Thu nợ khách hàng'),
    ('KT-PT-0002-2',  'KT-PT-0002',  '2026-01-12', 'C', '131', 'VND', 1, 'C001', 'PT00002',  2500000, 2500000, 'KH002', 'Thu nợ khách hàng'),
    ('KT-PBC-0001-1', 'KT-PBC-0001', '2026-01-08', 'N', '112', 'VND', 1, 'C001', 'PBC00001', 7000000, 7000000, 'KH001', 'Khách chuyển khoản'),
    ('KT-PBC-0001-2', 'KT-PBC-0001', '2026-01-08', 'C', '131', 'VND', 1, 'C001', 'PBC00001', 7000000, 7000000, 'KH001', 'Khách chuyển khoản');
CALL ETransaction_WriteLedger('KT-PT-0001');
