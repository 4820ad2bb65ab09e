-- NorvaVel database, MariaDB form: the sales invoices (retail HDBL, sales HD_BH, summary HD_BH_TH;
-- FormCTBHLister(code) and FormCTBHEditor through CTBHDataAccess, procedures spCTBH_*, spTaoMaCt*,
-- spKiemTraSoCt*). Menus 371, 374, 376. Loaded after 40_voucher_types. Every statement can run
-- again on a loaded database.
SET NAMES utf8mb4;

-- One row an invoice, keyed by InvoiceOrder (the key the editor gives a new invoice). The columns
-- are the ones spCTBH_VChungTuSet takes. InvoiceCode is the voucher code (dm_ct.Ma_Ct); So_Seri /
-- So_HD / Ngay_HD / Ma_Tb are the printed VAT invoice's serial, number, date and template.
-- Posted: 0 not posted, 1 posted, 2 cancelled.
CREATE TABLE IF NOT EXISTS CTBH (
    InvoiceOrder     VARCHAR(40)   NOT NULL PRIMARY KEY,
    Subsidiary       VARCHAR(8)    NULL,
    InvoiceCode      VARCHAR(32)   NOT NULL,
    Ma_Tb            VARCHAR(32)   NULL,
    So_Seri          VARCHAR(20)   NULL,
    Ngay_Ct          DATETIME      NULL,
    So_Ct            VARCHAR(20)   NULL,
    Ong_Ba           VARCHAR(128)  NULL,
    Ma_Bp            VARCHAR(32)   NULL,
    Ma_NVBH          VARCHAR(32)   NULL,
    Ma_NVGH          VARCHAR(32)   NULL,
    Ma_Dvcs          VARCHAR(8)    NULL,
    Ma_Dt            VARCHAR(32)   NULL,
    Ngay_HD          DATETIME      NULL,
    So_HD            VARCHAR(20)   NULL,
    Ma_So_Thue       VARCHAR(32)   NULL,
    Ten_Dvcs         VARCHAR(254)  NULL,
    Dia_Chi          VARCHAR(254)  NULL,
    Ma_Ct            VARCHAR(32)   NULL,
    Ma_Tte           VARCHAR(8)    NULL,
    Ty_Gia           DECIMAL(19,4) NULL,
    Ty_Gia1          DECIMAL(19,4) NULL,
    Tk_No            VARCHAR(32)   NULL,
    Tk_Co            VARCHAR(32)   NULL,
    Thue_GTGT_P      DECIMAL(9,4)  NULL,
    Tien_Hang        DECIMAL(19,4) NOT NULL DEFAULT 0,
    Thue_GTGT        DECIMAL(19,4) NOT NULL DEFAULT 0,
    Tong_Tien        DECIMAL(19,4) NOT NULL DEFAULT 0,
    Tong_Tien_TTe    DECIMAL(19,4) NOT NULL DEFAULT 0,
    Chiet_Khau       DECIMAL(9,4)  NULL,
    Tien_Chiet_Khau  DECIMAL(19,4) NOT NULL DEFAULT 0,
    Dien_Giai        VARCHAR(254)  NULL,
    Ma_Loai1         VARCHAR(32)   NULL,
    Ma_Loai2         VARCHAR(32)   NULL,
    Ma_Loai3         VARCHAR(32)   NULL,
    Notes            VARCHAR(254)  NULL,
    Custom_R0 VARCHAR(254) NULL, Custom_R1 VARCHAR(254) NULL, Custom_R2 VARCHAR(254) NULL,
    Custom_R3 VARCHAR(254) NULL, Custom_R4 VARCHAR(254) NULL, Custom_R5 VARCHAR(254) NULL,
    Custom_R6 VARCHAR(254) NULL, Custom_R7 VARCHAR(254) NULL, Custom_R8 VARCHAR(254) NULL,
    Custom_R9 VARCHAR(254) NULL,
    Custom_F0 DECIMAL(19,4) NULL, Custom_F1 DECIMAL(19,4) NULL, Custom_F2 DECIMAL(19,4) NULL,
    Custom_F3 DECIMAL(19,4) NULL,
    Custom_I0 INT NULL, Custom_I1 INT NULL,
    Custom_D0 DATETIME NULL, Custom_D1 DATETIME NULL,
    CreateBy         INT           NULL,
    UserName         VARCHAR(32)   NULL,
    Posted           INT           NOT NULL DEFAULT 0,
    Locked           BOOLEAN       NOT NULL DEFAULT FALSE,
    KEY IX_CTBH_Code (InvoiceCode, Ngay_Ct)
);

-- One row an invoice line (spCTBH_DChungTuSet's columns), keyed by DetailLine. Stt_Nv numbers the
-- lines in the order they were written. Tien0 / Tien_Nt0 are the goods amount, Thue_GTGT the VAT,
-- Von the cost, Tien_CK the discount.
CREATE TABLE IF NOT EXISTS CTBH_Detail (
    DetailLine     VARCHAR(40)   NOT NULL PRIMARY KEY,
    InvoiceOrder   VARCHAR(40)   NOT NULL,
    Stt_Nv         BIGINT        NOT NULL AUTO_INCREMENT,
    Ma_Vt          VARCHAR(32)   NULL,
    Ma_Kh_I        VARCHAR(32)   NULL,
    Ma_Bp          VARCHAR(32)   NULL,
    Ma_Lo_Sx       VARCHAR(32)   NULL,
    Ma_Kho_I       VARCHAR(32)   NULL,
    So_Luong       DECIMAL(19,4) NOT NULL DEFAULT 0,
    So_Luong1      DECIMAL(19,4) NOT NULL DEFAULT 0,
    Ma_Sp          VARCHAR(32)   NULL,
    Ma_Hd          VARCHAR(32)   NULL,
    So_Luong_QD    DECIMAL(19,4) NOT NULL DEFAULT 0,
    Tien_Ton       DECIMAL(19,4) NOT NULL DEFAULT 0,
    Tien_Ton_NT    DECIMAL(19,4) NOT NULL DEFAULT 0,
    TK_No          VARCHAR(32)   NULL,
    TK_Co          VARCHAR(32)   NULL,
    Tk_Gv          VARCHAR(32)   NULL,
    TK_Du          VARCHAR(32)   NULL,
    Gia            DECIMAL(19,4) NOT NULL DEFAULT 0,
    Gia_Nt2        DECIMAL(19,4) NOT NULL DEFAULT 0,
    Gia_VND        DECIMAL(19,4) NOT NULL DEFAULT 0,
    Gia2           DECIMAL(19,4) NOT NULL DEFAULT 0,
    Gia2_NT2       DECIMAL(19,4) NOT NULL DEFAULT 0,
    Gia2_VND       DECIMAL(19,4) NOT NULL DEFAULT 0,
    Gia_Nt         DECIMAL(19,4) NOT NULL DEFAULT 0,
    Gia_Nt0        DECIMAL(19,4) NOT NULL DEFAULT 0,
    Tien_Nt2       DECIMAL(19,4) NOT NULL DEFAULT 0,
    Tien_Nt0       DECIMAL(19,4) NOT NULL DEFAULT 0,
    Tien2          DECIMAL(19,4) NOT NULL DEFAULT 0,
    Tien           DECIMAL(19,4) NOT NULL DEFAULT 0,
    Tien0          DECIMAL(19,4) NOT NULL DEFAULT 0,
    Thue_GTGT_P    DECIMAL(9,4)  NOT NULL DEFAULT 0,
    Thue_GTGT      DECIMAL(19,4) NOT NULL DEFAULT 0,
    Thue_GTGT_NT   DECIMAL(19,4) NOT NULL DEFAULT 0,
    Thue_GTGT_NT0  DECIMAL(19,4) NOT NULL DEFAULT 0,
    Von            DECIMAL(19,4) NOT NULL DEFAULT 0,
    Von_Nt         DECIMAL(19,4) NOT NULL DEFAULT 0,
    Tien_CK        DECIMAL(19,4) NOT NULL DEFAULT 0,
    Tien_CK_NT     DECIMAL(19,4) NOT NULL DEFAULT 0,
    TK_CK          VARCHAR(32)   NULL,
    Md_Tien_CK     BOOLEAN       NOT NULL DEFAULT FALSE,
    Ti_Le_CK       DECIMAL(9,4)  NOT NULL DEFAULT 0,
    Ma_Phi         VARCHAR(32)   NULL,
    Phi            DECIMAL(19,4) NOT NULL DEFAULT 0,
    Phi_NT         DECIMAL(19,4) NOT NULL DEFAULT 0,
    Phi_NT0        DECIMAL(19,4) NOT NULL DEFAULT 0,
    Ghi_Chu        VARCHAR(254)  NULL,
    Ma_Loai1       VARCHAR(32)   NULL,
    Ma_Loai2       VARCHAR(32)   NULL,
    Ma_Loai3       VARCHAR(32)   NULL,
    Custom_R0 VARCHAR(254) NULL, Custom_R1 VARCHAR(254) NULL, Custom_R2 VARCHAR(254) NULL,
    Custom_R3 VARCHAR(254) NULL,
    Custom_T0 VARCHAR(254) NULL, Custom_T1 VARCHAR(254) NULL,
    Custom_F0 DECIMAL(19,4) NULL, Custom_F1 DECIMAL(19,4) NULL, Custom_F2 DECIMAL(19,4) NULL,
    Custom_F3 DECIMAL(19,4) NULL,
    Custom_I0 INT NULL, Custom_I1 INT NULL,
    UserName       VARCHAR(32)   NULL,
    UNIQUE KEY UK_CTBH_Detail_Stt_Nv (Stt_Nv),
    KEY IX_CTBH_Detail_Invoice (InvoiceOrder)
);

-- Earlier versions of the invoices, one row a save or an edit (spCTBH_InvoiceHistoryInsert_*).
CREATE TABLE IF NOT EXISTS CTBH_Log (
    LogId         BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
    InvoiceOrder  VARCHAR(40)   NOT NULL,
    ActionType    INT           NULL,   -- 1 edit, 2 cancel
    NewInvoice    BOOLEAN       NOT NULL DEFAULT FALSE,
    UserName      VARCHAR(32)   NULL,
    LoggedAt      DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Ngay_Ct       DATETIME      NULL,
    So_Ct         VARCHAR(20)   NULL,
    Tong_Tien     DECIMAL(19,4) NULL,
    Posted        INT           NULL
);

DELIMITER $$

-- The master rows as FormCTBHLister reads them: Stt / Invoice_Order (key), Locked, Invoice_Status
-- (posted), Ngay_Ct, So_Ct, Customer_Supplier (customer), Tax_Code (the customer's tax number,
-- as the e-mail and VAT screens take it), Tax_Rate (address, the
-- grid's address column), Amount2 / Total_Amount (total), Amount (goods), Tax_Amount2 (VAT),
-- Discount_Amount2, Exchange_Rate, Invoice_Serial, Original_Tax_Rate (VAT %), Electronic_Status,
-- System_Stt_Rec0 / InvDocCount (1 when documents are attached: the lister's documents menu and
-- row icon);
-- and, for CTBHDataAccess.Save, which reads the row it is handed by the parameter names, ps_* /
-- pd_* / pf_* / pi_* / pnb_* copies of the stored columns.
CREATE OR REPLACE VIEW CTBH_View AS
    SELECT b.*, b.InvoiceOrder AS Stt, b.InvoiceOrder AS Invoice_Order,
           CASE WHEN EXISTS (SELECT 1 FROM VACIDC v WHERE v.VACICI = b.InvoiceOrder) THEN 1 ELSE 0 END AS System_Stt_Rec0,
           CASE WHEN EXISTS (SELECT 1 FROM VACIDC v WHERE v.VACICI = b.InvoiceOrder) THEN 1 ELSE 0 END AS InvDocCount,
           b.Posted AS Invoice_Status, COALESCE(b.Ma_Dt, '') AS Customer_Supplier,
           COALESCE(b.Ma_So_Thue, '') AS Tax_Code, COALESCE(p.Ten_Dt, b.Ten_Dvcs, '') AS Ten_Dt,
           COALESCE(b.Dia_Chi, '') AS Tax_Rate,
           b.Tong_Tien AS Amount2, b.Tong_Tien AS Total_Amount, b.Tien_Hang AS Amount,
           b.Thue_GTGT AS Tax_Amount2, b.Tien_Chiet_Khau AS Discount_Amount2,
           CAST(0 AS DECIMAL(19,4)) AS Webtax_Amount2, CAST(0 AS DECIMAL(19,4)) AS Commission_Amount2,
           COALESCE(b.Ty_Gia, 1) AS Exchange_Rate, b.So_Seri AS Invoice_Serial,
           b.Thue_GTGT_P AS Original_Tax_Rate, '' AS Account_Type, 0 AS Electronic_Status,
           b.InvoiceOrder AS ps_InvoiceOrder, b.InvoiceCode AS ps_InvoiceCode, b.Ma_Tb AS ps_Ma_Tb,
           b.So_Seri AS ps_So_Seri, b.Ngay_Ct AS pd_Ngay_Ct, b.So_Ct AS ps_So_Ct, b.Ong_Ba AS ps_Ong_Ba,
           b.Ma_Bp AS ps_Ma_Bp, b.Ma_NVBH AS ps_Ma_NVBH, b.Ma_NVGH AS ps_Ma_NVGH, b.Ma_Dvcs AS ps_Ma_Dvcs,
           b.Ma_Dt AS ps_Ma_Dt, b.Ngay_HD AS pd_Ngay_HD, b.So_HD AS ps_So_HD, b.Ma_So_Thue AS ps_Ma_So_Thue,
           b.Ten_Dvcs AS ps_Ten_Dvcs, b.Dia_Chi AS ps_Dia_Chi, b.Ma_Ct AS ps_Ma_Ct, b.Ma_Tte AS ps_Ma_Tte,
           b.Ty_Gia AS pf_Ty_Gia, b.Ty_Gia1 AS pf_Ty_Gia1, b.Tk_No AS ps_Tk_No, b.Tk_Co AS ps_Tk_Co,
           b.Thue_GTGT_P AS pf_Thue_GTGT_P, b.Tien_Hang AS pi_Tien_Hang, b.Thue_GTGT AS pi_Thue_GTGT,
           b.Tong_Tien AS pi_Tong_Tien, b.Tong_Tien_TTe AS pi_Tong_Tien_TTe, b.Chiet_Khau AS pf_Chiet_Khau,
           b.Tien_Chiet_Khau AS pi_Tien_Chiet_Khau, b.Dien_Giai AS ps_Dien_Giai, b.Ma_Loai1 AS ps_Ma_Loai1,
           b.Ma_Loai2 AS ps_Ma_Loai2, b.Ma_Loai3 AS ps_Ma_Loai3, b.Notes AS ps_Notes,
           b.Custom_R0 AS pnr_Custom0, b.Custom_R1 AS pnr_Custom1, b.Custom_R2 AS pnr_Custom2,
           b.Custom_R3 AS pnr_Custom3, b.Custom_R4 AS pnr_Custom4, b.Custom_R5 AS pnr_Custom5,
           b.Custom_R6 AS pnr_Custom6, b.Custom_R7 AS pnr_Custom7, b.Custom_R8 AS pnr_Custom8,
           b.Custom_R9 AS pnr_Custom9, b.Custom_F0 AS pnf_Custom0, b.Custom_F1 AS pnf_Custom1,
           b.Custom_F2 AS pnf_Custom2, b.Custom_F3 AS pnf_Custom3, b.Custom_I0 AS pni_Custom0,
           b.Custom_I1 AS pni_Custom1, b.Custom_D0 AS pnd_Custom0, b.Custom_D1 AS pnd_Custom1,
           b.CreateBy AS pni_CreateBy, b.Posted AS pnb_Posted, b.Locked AS pnb_Locked
    FROM CTBH b
    LEFT JOIN dm_dt p ON p.Ma_Dt = b.Ma_Dt $$

-- CTBHDataAccess.GetMasterTable (FormCTBHLister.OnFillData): the invoices of code @ps_Ma_Ct, by
-- the filter dialog's values (a NULL or empty value filters nothing): dates, numbers, account and
-- contra account (the invoice's or a line's), customer, amounts, campaign (Ma_Km: a line's
-- product), department, sales and delivery staff, contract, warehouse and item (a line's),
-- description, notes, analysis codes, the user's own invoices (@ii_FilterByUser = 1), the company
-- (@ps_Subsidiary, when it names one), posted (@pi_Posted 0/1/2, 3 all) and locked (@pi_Locked
-- 0/1, 2 all). @pi_DaysFilter, @ps_Ma_Tte, @ps_Ma_Nx and @pi_InvoicePosted (the e-invoice state)
-- select nothing.
DROP PROCEDURE IF EXISTS spCTBH_FilterGet $$
CREATE PROCEDURE spCTBH_FilterGet(
    IN ps_Subsidiary    VARCHAR(8),
    IN pi_DaysFilter    INT,
    IN pd_Ngay_Ct1      DATETIME,
    IN pd_Ngay_Ct2      DATETIME,
    IN ps_So_Ct1        VARCHAR(20),
    IN ps_So_Ct2        VARCHAR(20),
    IN ps_Ma_Ct         VARCHAR(32),
    IN ps_Ma_Tte        VARCHAR(8),
    IN ps_Tk            VARCHAR(32),
    IN ps_Tk_Du         VARCHAR(32),
    IN ps_MA_Dt         VARCHAR(32),
    IN pi_Tien1         DECIMAL(19,4),
    IN pi_Tien2         DECIMAL(19,4),
    IN ps_Ma_Km         VARCHAR(32),
    IN ps_Ma_Bp         VARCHAR(32),
    IN ps_Ma_NVBH       VARCHAR(32),
    IN ps_Ma_NVGH       VARCHAR(32),
    IN ps_Ma_Hd         VARCHAR(32),
    IN ps_Ma_Nx         VARCHAR(32),
    IN ps_Ma_Kho        VARCHAR(32),
    IN ps_Ma_Vt         VARCHAR(32),
    IN ps_Dien_Giai     VARCHAR(254),
    IN ps_Ma_Loai1      VARCHAR(32),
    IN ps_Ma_Loai2      VARCHAR(32),
    IN ps_Ma_Loai3      VARCHAR(32),
    IN ii_FilterByUser  INT,
    IN ps_UserName      VARCHAR(32),
    IN ps_Notes         VARCHAR(254),
    IN pi_InvoicePosted INT,
    IN pi_Posted        INT,
    IN pi_Locked        INT)
BEGIN
    SELECT v.*
    FROM CTBH_View v
    WHERE v.InvoiceCode = ps_Ma_Ct
      AND (v.Subsidiary IS NULL OR v.Subsidiary = ps_Subsidiary
           OR NOT EXISTS (SELECT 1 FROM company c WHERE c.subsidiary = ps_Subsidiary))
      AND (pd_Ngay_Ct1 IS NULL OR v.Ngay_Ct >= pd_Ngay_Ct1)
      AND (pd_Ngay_Ct2 IS NULL OR v.Ngay_Ct <= pd_Ngay_Ct2)
      AND (ps_So_Ct1 IS NULL OR ps_So_Ct1 = '' OR v.So_Ct >= ps_So_Ct1)
      AND (ps_So_Ct2 IS NULL OR ps_So_Ct2 = '' OR v.So_Ct <= ps_So_Ct2)
      AND (ps_Tk IS NULL OR ps_Tk = '' OR v.Tk_No LIKE CONCAT(ps_Tk, '%') OR EXISTS (SELECT 1 FROM CTBH_Detail d
             WHERE d.InvoiceOrder = v.InvoiceOrder AND d.TK_No LIKE CONCAT(ps_Tk, '%')))
      AND (ps_Tk_Du IS NULL OR ps_Tk_Du = '' OR v.Tk_Co LIKE CONCAT(ps_Tk_Du, '%') OR EXISTS (SELECT 1 FROM CTBH_Detail d
             WHERE d.InvoiceOrder = v.InvoiceOrder AND d.TK_Co LIKE CONCAT(ps_Tk_Du, '%')))
      AND (ps_MA_Dt IS NULL OR ps_MA_Dt = '' OR v.Ma_Dt = ps_MA_Dt)
      AND (pi_Tien1 IS NULL OR v.Tong_Tien >= pi_Tien1)
      AND (pi_Tien2 IS NULL OR v.Tong_Tien <= pi_Tien2)
      AND (ps_Ma_Km IS NULL OR ps_Ma_Km = '' OR EXISTS (SELECT 1 FROM CTBH_Detail d
             WHERE d.InvoiceOrder = v.InvoiceOrder AND d.Ma_Sp = ps_Ma_Km))
      AND (ps_Ma_Bp IS NULL OR ps_Ma_Bp = '' OR v.Ma_Bp = ps_Ma_Bp)
      AND (ps_Ma_NVBH IS NULL OR ps_Ma_NVBH = '' OR v.Ma_NVBH = ps_Ma_NVBH)
      AND (ps_Ma_NVGH IS NULL OR ps_Ma_NVGH = '' OR v.Ma_NVGH = ps_Ma_NVGH)
      AND (ps_Ma_Hd IS NULL OR ps_Ma_Hd = '' OR EXISTS (SELECT 1 FROM CTBH_Detail d
             WHERE d.InvoiceOrder = v.InvoiceOrder AND d.Ma_Hd = ps_Ma_Hd))
      AND (ps_Ma_Kho IS NULL OR ps_Ma_Kho = '' OR EXISTS (SELECT 1 FROM CTBH_Detail d
             WHERE d.InvoiceOrder = v.InvoiceOrder AND d.Ma_Kho_I = ps_Ma_Kho))
      AND (ps_Ma_Vt IS NULL OR ps_Ma_Vt = '' OR EXISTS (SELECT 1 FROM CTBH_Detail d
             WHERE d.InvoiceOrder = v.InvoiceOrder AND d.Ma_Vt = ps_Ma_Vt))
      AND (ps_Dien_Giai IS NULL OR ps_Dien_Giai = '' OR v.Dien_Giai LIKE CONCAT('%', ps_Dien_Giai, '%'))
      AND (ps_Notes IS NULL OR ps_Notes = '' OR v.Notes LIKE CONCAT('%', ps_Notes, '%'))
      AND (ps_Ma_Loai1 IS NULL OR ps_Ma_Loai1 = '' OR v.Ma_Loai1 = ps_Ma_Loai1)
      AND (ps_Ma_Loai2 IS NULL OR ps_Ma_Loai2 = '' OR v.Ma_Loai2 = ps_Ma_Loai2)
      AND (ps_Ma_Loai3 IS NULL OR ps_Ma_Loai3 = '' OR v.Ma_Loai3 = ps_Ma_Loai3)
      AND (COALESCE(ii_FilterByUser, 0) = 0 OR v.UserName = ps_UserName)
      AND (pi_Posted IS NULL OR pi_Posted NOT IN (0, 1, 2) OR v.Posted = pi_Posted)
      AND (pi_Locked IS NULL OR pi_Locked NOT IN (0, 1) OR v.Locked = pi_Locked)
    ORDER BY v.Ngay_Ct, v.So_Ct;
END $$

-- CTBHDataAccess.GetMasterDataRow (the lister's current row, the editor): one invoice, by its key, with
-- the names its print reads (EZPrintInvoiceLib.OnCTBHPrint): date, key, currency, rate, class code.
DROP PROCEDURE IF EXISTS spCTBH_VChungTuGet $$
CREATE PROCEDURE spCTBH_VChungTuGet(
    IN ps_InvoiceOrder VARCHAR(40))
BEGIN
    SELECT v.*, v.Ngay_Ct AS TransactionDate, v.InvoiceOrder AS TransactionID, v.Ma_Tte AS CurrencyID,
           v.Exchange_Rate AS ExchangeRate, COALESCE(v.Ma_Loai1, '') AS ClassCode
    FROM CTBH_View v WHERE v.InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTBHDataAccess.GetDetailDataSet: the lines of one invoice, in their order. Stt0 / ps_DetailLine
-- is the line key; the lister's detail grid reads Item_Code, Warehouse_Code, Quantity /
-- Natural_Quantity, Opening_Credit_Qty (price), Original_Amount2 (amount), Amount (amount in the
-- local currency), Tax_Amount, Commission_Amount (discount), Description; Save reads the line by
-- the parameter names (ps_* / pf_* / pi_* / pb_*).
DROP PROCEDURE IF EXISTS spCTBH_DChungTuGet $$
CREATE PROCEDURE spCTBH_DChungTuGet(
    IN ps_InvoiceOrder VARCHAR(40))
BEGIN
    SELECT d.*, d.DetailLine AS Stt0, d.InvoiceOrder AS Stt,
           d.Ma_Vt AS Item_Code, COALESCE(q.vietnamese, '') AS Description, d.Ma_Kho_I AS Warehouse_Code,
           d.So_Luong AS Quantity, d.So_Luong AS Natural_Quantity, d.Gia_Nt2 AS Opening_Credit_Qty,
           d.Tien_Nt2 AS Original_Amount2, d.Tien2 AS Amount, d.Thue_GTGT AS Tax_Amount,
           d.Thue_GTGT_P AS Tax_Rate, d.Tien_CK AS Commission_Amount, d.Ghi_Chu AS Remark,
           d.DetailLine AS ps_DetailLine, d.Ma_Vt AS ps_Ma_Vt, d.Ma_Kh_I AS ps_Ma_Kh_I, d.Ma_Bp AS ps_Ma_Bp,
           d.Ma_Lo_Sx AS ps_Ma_Lo_Sx, d.Ma_Kho_I AS ps_Ma_Kho_I, d.So_Luong AS pf_So_Luong,
           d.So_Luong1 AS pf_So_Luong1, d.Ma_Sp AS ps_Ma_Sp, d.Ma_Hd AS ps_Ma_Hd,
           d.So_Luong_QD AS pf_So_Luong_QD, d.Tien_Ton AS pi_Tien_Ton, d.Tien_Ton_NT AS pi_Tien_Ton_NT,
           d.TK_No AS ps_TK_No, d.TK_Co AS ps_TK_Co, d.Tk_Gv AS ps_Tk_Gv, d.TK_Du AS ps_TK_Du,
           d.Gia AS pi_Gia, d.Gia_Nt2 AS pi_Gia_Nt2, d.Gia_VND AS pi_Gia_VND, d.Gia2 AS pi_Gia2,
           d.Gia2_NT2 AS pi_Gia2_NT2, d.Gia2_VND AS pi_Gia2_VND, d.Gia_Nt AS pi_Gia_Nt, d.Gia_Nt0 AS pi_Gia_Nt0,
           d.Tien_Nt2 AS pi_Tien_Nt2, d.Tien_Nt0 AS pi_Tien_Nt0, d.Tien2 AS pi_Tien2, d.Tien AS pi_Tien,
           d.Tien0 AS pi_Tien0, d.Thue_GTGT_P AS pf_Thue_GTGT_P, d.Thue_GTGT AS pi_Thue_GTGT,
           d.Thue_GTGT_NT AS pi_Thue_GTGT_NT, d.Thue_GTGT_NT0 AS pi_Thue_GTGT_NT0, d.Von AS pi_Von,
           d.Von_Nt AS pi_Von_Nt, d.Tien_CK AS pi_Tien_CK, d.Tien_CK_NT AS pi_Tien_CK_NT, d.TK_CK AS ps_TK_CK,
           d.Md_Tien_CK AS pb_Md_Tien_CK, d.Ti_Le_CK AS pf_Ti_Le_CK, d.Ma_Phi AS ps_Ma_Phi, d.Phi AS pi_Phi,
           d.Phi_NT AS pi_Phi_NT, d.Phi_NT0 AS pi_Phi_NT0, d.Ghi_Chu AS ps_Ghi_Chu, d.Ma_Loai1 AS ps_Ma_Loai1,
           d.Ma_Loai2 AS ps_Ma_Loai2, d.Ma_Loai3 AS ps_Ma_Loai3, d.Custom_R0 AS pnr_Custom0,
           d.Custom_R1 AS pnr_Custom1, d.Custom_R2 AS pnr_Custom2, d.Custom_R3 AS pnr_Custom3,
           d.Custom_T0 AS pnt_Custom0, d.Custom_T1 AS pnt_Custom1, d.Custom_F0 AS pnf_Custom0,
           d.Custom_F1 AS pnf_Custom1, d.Custom_F2 AS pnf_Custom2, d.Custom_F3 AS pnf_Custom3,
           d.Custom_I0 AS pni_Custom0, d.Custom_I1 AS pni_Custom1
    FROM CTBH_Detail d
    LEFT JOIN dmql q ON q.maql = d.Ma_Vt
    WHERE d.InvoiceOrder = ps_InvoiceOrder
    ORDER BY d.Stt_Nv;
END $$

-- CTBHDataAccess.SaveMasterDataRow (inside Save's transaction, after the lines): adds
-- (@pb_NewChecked = 1) or changes an invoice. The goods amount, VAT and discount are the lines'
-- totals; the total is goods + VAT - discount. @pnb_Posted / @pnb_Locked come back as stored
-- (a new invoice takes the posted state it is sent with). ReturnValue: 1 saved, -2 the key is
-- taken, -3 no key or the invoice to change is not there.
DROP PROCEDURE IF EXISTS spCTBH_VChungTuSet $$
CREATE PROCEDURE spCTBH_VChungTuSet(
    IN    pb_NewChecked      BOOLEAN,
    IN    ps_InvoiceOrder    VARCHAR(40),
    IN    ps_Subsidiary      VARCHAR(8),
    IN    ps_InvoiceCode     VARCHAR(32),
    IN    ps_Ma_Tb           VARCHAR(32),
    IN    ps_So_Seri         VARCHAR(20),
    IN    pd_Ngay_Ct         DATETIME,
    IN    ps_So_Ct           VARCHAR(20),
    IN    ps_Ong_Ba          VARCHAR(128),
    IN    ps_Ma_Bp           VARCHAR(32),
    IN    ps_Ma_NVBH         VARCHAR(32),
    IN    ps_Ma_NVGH         VARCHAR(32),
    IN    ps_Ma_Dvcs         VARCHAR(8),
    IN    ps_Ma_Dt           VARCHAR(32),
    IN    pd_Ngay_HD         DATETIME,
    IN    ps_So_HD           VARCHAR(20),
    IN    ps_Ma_So_Thue      VARCHAR(32),
    IN    ps_Ten_Dvcs        VARCHAR(254),
    IN    ps_Dia_Chi         VARCHAR(254),
    IN    ps_Ma_Ct           VARCHAR(32),
    IN    ps_Ma_Tte          VARCHAR(8),
    IN    pf_Ty_Gia          DECIMAL(19,4),
    IN    pf_Ty_Gia1         DECIMAL(19,4),
    IN    ps_Tk_No           VARCHAR(32),
    IN    ps_Tk_Co           VARCHAR(32),
    IN    pf_Thue_GTGT_P     DECIMAL(9,4),
    IN    pi_Tien_Hang       DECIMAL(19,4),
    IN    pi_Thue_GTGT       DECIMAL(19,4),
    IN    pi_Tong_Tien       DECIMAL(19,4),
    IN    pi_Tong_Tien_TTe   DECIMAL(19,4),
    IN    pf_Chiet_Khau      DECIMAL(9,4),
    IN    pi_Tien_Chiet_Khau DECIMAL(19,4),
    IN    ps_Dien_Giai       VARCHAR(254),
    IN    ps_Ma_Loai1        VARCHAR(32),
    IN    ps_Ma_Loai2        VARCHAR(32),
    IN    ps_Ma_Loai3        VARCHAR(32),
    IN    ps_Notes           VARCHAR(254),
    IN    pnr_Custom0 VARCHAR(254), IN pnr_Custom1 VARCHAR(254), IN pnr_Custom2 VARCHAR(254),
    IN    pnr_Custom3 VARCHAR(254), IN pnr_Custom4 VARCHAR(254), IN pnr_Custom5 VARCHAR(254),
    IN    pnr_Custom6 VARCHAR(254), IN pnr_Custom7 VARCHAR(254), IN pnr_Custom8 VARCHAR(254),
    IN    pnr_Custom9 VARCHAR(254),
    IN    pnf_Custom0 DECIMAL(19,4), IN pnf_Custom1 DECIMAL(19,4), IN pnf_Custom2 DECIMAL(19,4),
    IN    pnf_Custom3 DECIMAL(19,4),
    IN    pni_Custom0 INT, IN pni_Custom1 INT,
    IN    pnd_Custom0 DATETIME, IN pnd_Custom1 DATETIME,
    IN    pni_CreateBy       INT,
    INOUT pnb_Posted         INT,
    INOUT pnb_Locked         BOOLEAN,
    OUT   ReturnValue        INT)
BEGIN
    DECLARE v_Goods, v_Vat, v_Discount DECIMAL(19,4);
    IF ps_InvoiceOrder IS NULL OR ps_InvoiceOrder = '' THEN
        SET ReturnValue = -3;
    ELSEIF pb_NewChecked AND EXISTS (SELECT 1 FROM CTBH WHERE InvoiceOrder = ps_InvoiceOrder) THEN
        SET ReturnValue = -2;
    ELSEIF NOT pb_NewChecked AND NOT EXISTS (SELECT 1 FROM CTBH WHERE InvoiceOrder = ps_InvoiceOrder) THEN
        SET ReturnValue = -3;
    ELSE
        SELECT COALESCE(SUM(d.Tien2), 0), COALESCE(SUM(d.Thue_GTGT), 0), COALESCE(SUM(d.Tien_CK), 0)
          INTO v_Goods, v_Vat, v_Discount
          FROM CTBH_Detail d WHERE d.InvoiceOrder = ps_InvoiceOrder;
        IF pb_NewChecked THEN
            INSERT INTO CTBH (InvoiceOrder, InvoiceCode, Posted, Locked)
            VALUES (ps_InvoiceOrder, ps_InvoiceCode, COALESCE(pnb_Posted, 0), COALESCE(pnb_Locked, FALSE));
        END IF;
        UPDATE CTBH b
           SET b.Subsidiary = ps_Subsidiary, b.InvoiceCode = ps_InvoiceCode, b.Ma_Tb = ps_Ma_Tb,
               b.So_Seri = ps_So_Seri, b.Ngay_Ct = pd_Ngay_Ct, b.So_Ct = ps_So_Ct, b.Ong_Ba = ps_Ong_Ba,
               b.Ma_Bp = ps_Ma_Bp, b.Ma_NVBH = ps_Ma_NVBH, b.Ma_NVGH = ps_Ma_NVGH,
               b.Ma_Dvcs = COALESCE(ps_Ma_Dvcs, ps_Subsidiary), b.Ma_Dt = ps_Ma_Dt, b.Ngay_HD = pd_Ngay_HD,
               b.So_HD = ps_So_HD, b.Ma_So_Thue = ps_Ma_So_Thue, b.Ten_Dvcs = ps_Ten_Dvcs,
               b.Dia_Chi = ps_Dia_Chi, b.Ma_Ct = ps_Ma_Ct, b.Ma_Tte = ps_Ma_Tte, b.Ty_Gia = pf_Ty_Gia,
               b.Ty_Gia1 = pf_Ty_Gia1, b.Tk_No = ps_Tk_No, b.Tk_Co = ps_Tk_Co, b.Thue_GTGT_P = pf_Thue_GTGT_P,
               b.Tien_Hang = v_Goods, b.Thue_GTGT = v_Vat, b.Tien_Chiet_Khau = v_Discount,
               b.Tong_Tien = v_Goods + v_Vat - v_Discount,
               b.Tong_Tien_TTe = COALESCE(pi_Tong_Tien_TTe, 0), b.Chiet_Khau = pf_Chiet_Khau,
               b.Dien_Giai = ps_Dien_Giai, b.Ma_Loai1 = ps_Ma_Loai1, b.Ma_Loai2 = ps_Ma_Loai2,
               b.Ma_Loai3 = ps_Ma_Loai3, b.Notes = ps_Notes,
               b.Custom_R0 = pnr_Custom0, b.Custom_R1 = pnr_Custom1, b.Custom_R2 = pnr_Custom2,
               b.Custom_R3 = pnr_Custom3, b.Custom_R4 = pnr_Custom4, b.Custom_R5 = pnr_Custom5,
               b.Custom_R6 = pnr_Custom6, b.Custom_R7 = pnr_Custom7, b.Custom_R8 = pnr_Custom8,
               b.Custom_R9 = pnr_Custom9, b.Custom_F0 = pnf_Custom0, b.Custom_F1 = pnf_Custom1,
               b.Custom_F2 = pnf_Custom2, b.Custom_F3 = pnf_Custom3, b.Custom_I0 = pni_Custom0,
               b.Custom_I1 = pni_Custom1, b.Custom_D0 = pnd_Custom0, b.Custom_D1 = pnd_Custom1,
               b.CreateBy = pni_CreateBy,
               b.UserName = COALESCE((SELECT MAX(d.UserName) FROM CTBH_Detail d WHERE d.InvoiceOrder = ps_InvoiceOrder), b.UserName)
         WHERE b.InvoiceOrder = ps_InvoiceOrder;
        SELECT b.Posted, b.Locked INTO pnb_Posted, pnb_Locked FROM CTBH b WHERE b.InvoiceOrder = ps_InvoiceOrder;
        SET ReturnValue = 1;
    END IF;
END $$

-- CTBHDataAccess.SaveDetailDataRow: adds or changes one line (a new line without a key gets one).
-- ReturnValue 1 saved.
DROP PROCEDURE IF EXISTS spCTBH_DChungTuSet $$
CREATE PROCEDURE spCTBH_DChungTuSet(
    IN  pb_NewChecked    BOOLEAN,
    IN  ps_DetailLine    VARCHAR(40),
    IN  ps_InvoiceOrder  VARCHAR(40),
    IN  ps_Ma_Vt         VARCHAR(32),
    IN  ps_Ma_Kh_I       VARCHAR(32),
    IN  ps_Ma_Bp         VARCHAR(32),
    IN  ps_Ma_Lo_Sx      VARCHAR(32),
    IN  ps_Ma_Kho_I      VARCHAR(32),
    IN  pf_So_Luong      DECIMAL(19,4),
    IN  pf_So_Luong1     DECIMAL(19,4),
    IN  ps_Ma_Sp         VARCHAR(32),
    IN  ps_Ma_Hd         VARCHAR(32),
    IN  pf_So_Luong_QD   DECIMAL(19,4),
    IN  pi_Tien_Ton      DECIMAL(19,4),
    IN  pi_Tien_Ton_NT   DECIMAL(19,4),
    IN  ps_TK_No         VARCHAR(32),
    IN  ps_TK_Co         VARCHAR(32),
    IN  ps_Tk_Gv         VARCHAR(32),
    IN  ps_TK_Du         VARCHAR(32),
    IN  pi_Gia           DECIMAL(19,4),
    IN  pi_Gia_Nt2       DECIMAL(19,4),
    IN  pi_Gia_VND       DECIMAL(19,4),
    IN  pi_Gia2          DECIMAL(19,4),
    IN  pi_Gia2_NT2      DECIMAL(19,4),
    IN  pi_Gia2_VND      DECIMAL(19,4),
    IN  pi_Gia_Nt        DECIMAL(19,4),
    IN  pi_Gia_Nt0       DECIMAL(19,4),
    IN  pi_Tien_Nt2      DECIMAL(19,4),
    IN  pi_Tien_Nt0      DECIMAL(19,4),
    IN  pi_Tien2         DECIMAL(19,4),
    IN  pi_Tien          DECIMAL(19,4),
    IN  pi_Tien0         DECIMAL(19,4),
    IN  pf_Thue_GTGT_P   DECIMAL(9,4),
    IN  pi_Thue_GTGT     DECIMAL(19,4),
    IN  pi_Thue_GTGT_NT  DECIMAL(19,4),
    IN  pi_Thue_GTGT_NT0 DECIMAL(19,4),
    IN  pi_Von           DECIMAL(19,4),
    IN  pi_Von_Nt        DECIMAL(19,4),
    IN  pi_Tien_CK       DECIMAL(19,4),
    IN  pi_Tien_CK_NT    DECIMAL(19,4),
    IN  ps_TK_CK         VARCHAR(32),
    IN  pb_Md_Tien_CK    BOOLEAN,
    IN  pf_Ti_Le_CK      DECIMAL(9,4),
    IN  ps_Ma_Phi        VARCHAR(32),
    IN  pi_Phi           DECIMAL(19,4),
    IN  pi_Phi_NT        DECIMAL(19,4),
    IN  pi_Phi_NT0       DECIMAL(19,4),
    IN  ps_Ghi_Chu       VARCHAR(254),
    IN  ps_Ma_Loai1      VARCHAR(32),
    IN  ps_Ma_Loai2      VARCHAR(32),
    IN  ps_Ma_Loai3      VARCHAR(32),
    IN  pnr_Custom0 VARCHAR(254), IN pnr_Custom1 VARCHAR(254), IN pnr_Custom2 VARCHAR(254),
    IN  pnr_Custom3 VARCHAR(254),
    IN  pnt_Custom0 VARCHAR(254), IN pnt_Custom1 VARCHAR(254),
    IN  pnf_Custom0 DECIMAL(19,4), IN pnf_Custom1 DECIMAL(19,4), IN pnf_Custom2 DECIMAL(19,4),
    IN  pnf_Custom3 DECIMAL(19,4),
    IN  pni_Custom0 INT, IN pni_Custom1 INT,
    IN  ps_UserName      VARCHAR(32),
    OUT ReturnValue      INT)
BEGIN
    DECLARE v_Line VARCHAR(40) DEFAULT COALESCE(NULLIF(ps_DetailLine, ''), CAST(UUID() AS CHAR(40)));
    IF NOT EXISTS (SELECT 1 FROM CTBH_Detail WHERE DetailLine = v_Line) THEN
        INSERT INTO CTBH_Detail (DetailLine, InvoiceOrder) VALUES (v_Line, ps_InvoiceOrder);
    END IF;
    UPDATE CTBH_Detail d
       SET d.InvoiceOrder = ps_InvoiceOrder, d.Ma_Vt = ps_Ma_Vt, d.Ma_Kh_I = ps_Ma_Kh_I, d.Ma_Bp = ps_Ma_Bp,
           d.Ma_Lo_Sx = ps_Ma_Lo_Sx, d.Ma_Kho_I = ps_Ma_Kho_I, d.So_Luong = COALESCE(pf_So_Luong, 0),
           d.So_Luong1 = COALESCE(pf_So_Luong1, 0), d.Ma_Sp = ps_Ma_Sp, d.Ma_Hd = ps_Ma_Hd,
           d.So_Luong_QD = COALESCE(pf_So_Luong_QD, 0), d.Tien_Ton = COALESCE(pi_Tien_Ton, 0),
           d.Tien_Ton_NT = COALESCE(pi_Tien_Ton_NT, 0), d.TK_No = ps_TK_No, d.TK_Co = ps_TK_Co,
           d.Tk_Gv = ps_Tk_Gv, d.TK_Du = ps_TK_Du, d.Gia = COALESCE(pi_Gia, 0), d.Gia_Nt2 = COALESCE(pi_Gia_Nt2, 0),
           d.Gia_VND = COALESCE(pi_Gia_VND, 0), d.Gia2 = COALESCE(pi_Gia2, 0), d.Gia2_NT2 = COALESCE(pi_Gia2_NT2, 0),
           d.Gia2_VND = COALESCE(pi_Gia2_VND, 0), d.Gia_Nt = COALESCE(pi_Gia_Nt, 0), d.Gia_Nt0 = COALESCE(pi_Gia_Nt0, 0),
           d.Tien_Nt2 = COALESCE(pi_Tien_Nt2, 0), d.Tien_Nt0 = COALESCE(pi_Tien_Nt0, 0), d.Tien2 = COALESCE(pi_Tien2, 0),
           d.Tien = COALESCE(pi_Tien, 0), d.Tien0 = COALESCE(pi_Tien0, 0), d.Thue_GTGT_P = COALESCE(pf_Thue_GTGT_P, 0),
           d.Thue_GTGT = COALESCE(pi_Thue_GTGT, 0), d.Thue_GTGT_NT = COALESCE(pi_Thue_GTGT_NT, 0),
           d.Thue_GTGT_NT0 = COALESCE(pi_Thue_GTGT_NT0, 0), d.Von = COALESCE(pi_Von, 0), d.Von_Nt = COALESCE(pi_Von_Nt, 0),
           d.Tien_CK = COALESCE(pi_Tien_CK, 0), d.Tien_CK_NT = COALESCE(pi_Tien_CK_NT, 0), d.TK_CK = ps_TK_CK,
           d.Md_Tien_CK = COALESCE(pb_Md_Tien_CK, FALSE), d.Ti_Le_CK = COALESCE(pf_Ti_Le_CK, 0), d.Ma_Phi = ps_Ma_Phi,
           d.Phi = COALESCE(pi_Phi, 0), d.Phi_NT = COALESCE(pi_Phi_NT, 0), d.Phi_NT0 = COALESCE(pi_Phi_NT0, 0),
           d.Ghi_Chu = ps_Ghi_Chu, d.Ma_Loai1 = ps_Ma_Loai1, d.Ma_Loai2 = ps_Ma_Loai2, d.Ma_Loai3 = ps_Ma_Loai3,
           d.Custom_R0 = pnr_Custom0, d.Custom_R1 = pnr_Custom1, d.Custom_R2 = pnr_Custom2, d.Custom_R3 = pnr_Custom3,
           d.Custom_T0 = pnt_Custom0, d.Custom_T1 = pnt_Custom1, d.Custom_F0 = pnf_Custom0, d.Custom_F1 = pnf_Custom1,
           d.Custom_F2 = pnf_Custom2, d.Custom_F3 = pnf_Custom3, d.Custom_I0 = pni_Custom0, d.Custom_I1 = pni_Custom1,
           d.UserName = ps_UserName
     WHERE d.DetailLine = v_Line;
    SET ReturnValue = 1;
END $$

-- CTBHDataAccess.DeleteDetailDataRow: one line.
DROP PROCEDURE IF EXISTS spCTBH_DChungTuDel $$
CREATE PROCEDURE spCTBH_DChungTuDel(
    IN ps_DetailLine VARCHAR(40))
BEGIN
    DELETE FROM CTBH_Detail WHERE DetailLine = ps_DetailLine;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- CTBHDataAccess.Delete (the lister's delete, after spCTBH_KiemTraCachGio allowed it): the invoice
-- and its lines.
DROP PROCEDURE IF EXISTS spCTBH_VChungTuDel $$
CREATE PROCEDURE spCTBH_VChungTuDel(
    IN ps_InvoiceOrder VARCHAR(40),
    IN ps_UserName     VARCHAR(32))
BEGIN
    DELETE FROM CTBH_Detail WHERE InvoiceOrder = ps_InvoiceOrder;
    DELETE FROM CTBH WHERE InvoiceOrder = ps_InvoiceOrder;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- CTBHDataAccess.Save, an existing invoice changed: keeps the invoice as it was before the change
-- (@pi_ActionType 1 edit, 2 cancel).
DROP PROCEDURE IF EXISTS spCTBH_InvoiceHistoryInsert_Del $$
CREATE PROCEDURE spCTBH_InvoiceHistoryInsert_Del(
    IN pi_ActionType   INT,
    IN ps_UserName     VARCHAR(32),
    IN ps_InvoiceOrder VARCHAR(40))
BEGIN
    INSERT INTO CTBH_Log (InvoiceOrder, ActionType, NewInvoice, UserName, Ngay_Ct, So_Ct, Tong_Tien, Posted)
    SELECT b.InvoiceOrder, pi_ActionType, FALSE, ps_UserName, b.Ngay_Ct, b.So_Ct, b.Tong_Tien, b.Posted
      FROM CTBH b WHERE b.InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTBHDataAccess.Save, after the master row: the invoice as saved.
DROP PROCEDURE IF EXISTS spCTBH_InvoiceHistoryInsert_Save $$
CREATE PROCEDURE spCTBH_InvoiceHistoryInsert_Save(
    IN pb_NewChecked   BOOLEAN,
    IN ps_InvoiceOrder VARCHAR(40),
    IN pi_ActionType   INT)
BEGIN
    INSERT INTO CTBH_Log (InvoiceOrder, ActionType, NewInvoice, UserName, Ngay_Ct, So_Ct, Tong_Tien, Posted)
    SELECT b.InvoiceOrder, pi_ActionType, COALESCE(pb_NewChecked, FALSE), b.UserName, b.Ngay_Ct, b.So_Ct, b.Tong_Tien, b.Posted
      FROM CTBH b WHERE b.InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTBHDataAccess.Cong_So_Ct (the editor's next number): the code's short name (dm_ct.Alias_Ct)
-- followed by one more than the highest number of the code's invoices, five digits (HDBH00001 ...).
DROP PROCEDURE IF EXISTS spTaoMaCt $$
CREATE PROCEDURE spTaoMaCt(
    IN    ps_Subsidiary  VARCHAR(8),
    IN    ps_InvoiceCode VARCHAR(32),
    IN    pd_Ngay_Ct     DATETIME,
    INOUT ps_So_Ct       VARCHAR(20))
BEGIN
    DECLARE v_Prefix VARCHAR(32);
    SELECT COALESCE(MAX(c.Alias_Ct), ps_InvoiceCode) INTO v_Prefix FROM dm_ct c WHERE c.Ma_Ct = ps_InvoiceCode;
    SELECT CONCAT(v_Prefix, LPAD(COALESCE(MAX(CAST(SUBSTRING(b.So_Ct, CHAR_LENGTH(v_Prefix) + 1) AS UNSIGNED)), 0) + 1, 5, '0'))
      INTO ps_So_Ct
      FROM CTBH b
     WHERE b.InvoiceCode = ps_InvoiceCode AND b.So_Ct LIKE CONCAT(v_Prefix, '%')
       AND SUBSTRING(b.So_Ct, CHAR_LENGTH(v_Prefix) + 1) REGEXP '^[0-9]+$';
END $$

-- The next printed invoice number (So_HD, seven digits: 0000001 ...) of a code and serial; the
-- serial defaults to the code's print serial (dm_ct.KyHieu). Used by spTaoMaCt0 and spTaoMaCt1.
DROP PROCEDURE IF EXISTS spCTBH_NextInvoiceNumber $$
CREATE PROCEDURE spCTBH_NextInvoiceNumber(
    IN    ps_InvoiceCode VARCHAR(32),
    INOUT ps_So_Seri     VARCHAR(20),
    OUT   ps_So_Ct       VARCHAR(20))
BEGIN
    IF ps_So_Seri IS NULL OR ps_So_Seri = '' THEN
        SELECT NULLIF(MAX(c.KyHieu), '') INTO ps_So_Seri FROM dm_ct c WHERE c.Ma_Ct = ps_InvoiceCode;
    END IF;
    SELECT LPAD(COALESCE(MAX(CAST(b.So_HD AS UNSIGNED)), 0) + 1, 7, '0') INTO ps_So_Ct
      FROM CTBH b
     WHERE b.InvoiceCode = ps_InvoiceCode AND b.So_Seri <=> ps_So_Seri AND b.So_HD REGEXP '^[0-9]+$';
END $$

-- CTBHDataAccess.Cong_So_Ct0 (seven arguments: the template @ps_Ma_Tb chosen): the next printed
-- number and serial; rows a page and eject-at-page-end come back as sent (0 when none).
DROP PROCEDURE IF EXISTS spTaoMaCt0 $$
CREATE PROCEDURE spTaoMaCt0(
    IN    ps_Subsidiary     VARCHAR(8),
    IN    ps_InvoiceCode    VARCHAR(32),
    IN    ps_Ma_Tb          VARCHAR(32),
    INOUT ps_So_Ct          VARCHAR(20),
    INOUT ps_So_Seri        VARCHAR(20),
    INOUT pi_RowsOnePage    INT,
    INOUT pi_EjectOnEndPage INT)
BEGIN
    CALL spCTBH_NextInvoiceNumber(ps_InvoiceCode, ps_So_Seri, ps_So_Ct);
    SET pi_RowsOnePage = COALESCE(pi_RowsOnePage, 0), pi_EjectOnEndPage = COALESCE(pi_EjectOnEndPage, 0);
END $$

-- CTBHDataAccess.Cong_So_Ct0 (four arguments): the next printed number and serial.
DROP PROCEDURE IF EXISTS spTaoMaCt1 $$
CREATE PROCEDURE spTaoMaCt1(
    IN    ps_Subsidiary  VARCHAR(8),
    IN    ps_InvoiceCode VARCHAR(32),
    INOUT ps_So_Ct       VARCHAR(20),
    INOUT ps_So_Seri     VARCHAR(20))
BEGIN
    CALL spCTBH_NextInvoiceNumber(ps_InvoiceCode, ps_So_Seri, ps_So_Ct);
END $$

-- CTBHDataAccess.NumberExisted: whether another invoice of the code already has the number (the
-- same year).
DROP PROCEDURE IF EXISTS spKiemTraSoCt $$
CREATE PROCEDURE spKiemTraSoCt(
    IN  ps_Subsidiary   VARCHAR(8),
    IN  pb_CheckNewRow  BOOLEAN,
    IN  ps_InvoiceOrder VARCHAR(40),
    IN  ps_InvoiceCode  VARCHAR(32),
    IN  pd_Ngay_Ct      DATETIME,
    IN  ps_So_Ct        VARCHAR(20),
    OUT pb_Existed      BOOLEAN)
BEGIN
    SET pb_Existed = EXISTS (SELECT 1 FROM CTBH b
        WHERE b.InvoiceCode = ps_InvoiceCode AND b.So_Ct = ps_So_Ct
          AND (pd_Ngay_Ct IS NULL OR YEAR(b.Ngay_Ct) = YEAR(pd_Ngay_Ct))
          AND (pb_CheckNewRow OR NOT (b.InvoiceOrder <=> ps_InvoiceOrder)));
END $$

-- CTBHDataAccess.NumberExisted0 (with the template): whether another invoice of the code already
-- has the printed serial and number.
DROP PROCEDURE IF EXISTS spKiemTraSoCt0 $$
CREATE PROCEDURE spKiemTraSoCt0(
    IN  ps_Subsidiary   VARCHAR(8),
    IN  pb_CheckNewRow  BOOLEAN,
    IN  ps_InvoiceOrder VARCHAR(40),
    IN  ps_InvoiceCode  VARCHAR(32),
    IN  ps_Ma_Tb        VARCHAR(32),
    IN  ps_So_Ct0       VARCHAR(20),
    IN  ps_So_Seri0     VARCHAR(20),
    OUT pb_Existed      BOOLEAN)
BEGIN
    SET pb_Existed = ps_So_Ct0 IS NOT NULL AND ps_So_Ct0 <> '' AND EXISTS (SELECT 1 FROM CTBH b
        WHERE b.InvoiceCode = ps_InvoiceCode AND b.So_HD = ps_So_Ct0 AND b.So_Seri <=> ps_So_Seri0
          AND (pb_CheckNewRow OR NOT (b.InvoiceOrder <=> ps_InvoiceOrder)));
END $$

-- CTBHDataAccess.NumberExisted0 (without the template): as spKiemTraSoCt0.
DROP PROCEDURE IF EXISTS spKiemTraSoCt1 $$
CREATE PROCEDURE spKiemTraSoCt1(
    IN  ps_Subsidiary   VARCHAR(8),
    IN  pb_CheckNewRow  BOOLEAN,
    IN  ps_InvoiceOrder VARCHAR(40),
    IN  ps_InvoiceCode  VARCHAR(32),
    IN  ps_So_Ct0       VARCHAR(20),
    IN  ps_So_Seri0     VARCHAR(20),
    OUT pb_Existed      BOOLEAN)
BEGIN
    CALL spKiemTraSoCt0(ps_Subsidiary, pb_CheckNewRow, ps_InvoiceOrder, ps_InvoiceCode, NULL, ps_So_Ct0, ps_So_Seri0, pb_Existed);
END $$

-- CTBHDataAccess.CheckInvoiceStatus (before a delete or a change): 9 no such invoice, 5 locked,
-- 6 posted, 0 free.
DROP PROCEDURE IF EXISTS spCTBH_KiemTraCachGio $$
CREATE PROCEDURE spCTBH_KiemTraCachGio(
    IN  ps_Subsidiary   VARCHAR(8),
    IN  ps_UserName     VARCHAR(32),
    IN  ps_InvoiceOrder VARCHAR(40),
    OUT pi_Status       INT)
BEGIN
    SET pi_Status = 9;
    SELECT CASE WHEN b.Locked THEN 5 WHEN b.Posted = 1 THEN 6 ELSE 0 END INTO pi_Status
      FROM CTBH b WHERE b.InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTBHDataAccess.CheckInvoiceLock (before lock / unlock): 7 no such invoice, 5 already locked,
-- 2 not locked.
DROP PROCEDURE IF EXISTS spCTBH_KiemTraBookMarkKhoa $$
CREATE PROCEDURE spCTBH_KiemTraBookMarkKhoa(
    IN  ps_Subsidiary   VARCHAR(8),
    IN  ps_UserName     VARCHAR(32),
    IN  ps_InvoiceOrder VARCHAR(40),
    OUT pi_LockStt      INT)
BEGIN
    SET pi_LockStt = 7;
    SELECT CASE WHEN b.Locked THEN 5 ELSE 2 END INTO pi_LockStt
      FROM CTBH b WHERE b.InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTBHDataAccess.Lock: locks or unlocks an invoice.
DROP PROCEDURE IF EXISTS spCTBH_CapNhatBookMark $$
CREATE PROCEDURE spCTBH_CapNhatBookMark(
    IN ps_UserName     VARCHAR(32),
    IN ps_InvoiceOrder VARCHAR(40),
    IN pi_Locked       BOOLEAN)
BEGIN
    UPDATE CTBH SET Locked = pi_Locked WHERE InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTBHDataAccess.CheckInvoicePost (before post @pi_Posted = 1, unpost 0, cancel 2): 9 no such
-- invoice, 7 locked, 6 already posted, 3 already cancelled, -1 not posted.
DROP PROCEDURE IF EXISTS spCTBH_ChayLenhGhiSo $$
CREATE PROCEDURE spCTBH_ChayLenhGhiSo(
    IN  ps_Subsidiary   VARCHAR(8),
    IN  ps_UserName     VARCHAR(32),
    IN  ps_InvoiceOrder VARCHAR(40),
    IN  pi_Posted       INT,
    OUT pi_PostStt      INT)
BEGIN
    SET pi_PostStt = 9;
    SELECT CASE WHEN b.Locked THEN 7 WHEN b.Posted = 1 THEN 6 WHEN b.Posted = 2 THEN 3 ELSE -1 END INTO pi_PostStt
      FROM CTBH b WHERE b.InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTBHDataAccess.Post (inside its transaction): sets the posted state.
DROP PROCEDURE IF EXISTS spCTBH_CapNhatBookMarkGhiSo $$
CREATE PROCEDURE spCTBH_CapNhatBookMarkGhiSo(
    IN ps_UserName     VARCHAR(32),
    IN ps_InvoiceOrder VARCHAR(40),
    IN pi_Posted       INT)
BEGIN
    UPDATE CTBH SET Posted = pi_Posted WHERE InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTBHDataAccess.Post and Save (a posted invoice): whether the invoice may stand posted: its
-- printed number, when it has one, lies within its code's numbers (no other invoice of the code
-- and serial holds it). @pb_Posted 1 yes, 0 no (the caller rolls back).
DROP PROCEDURE IF EXISTS spCTBH_CapNhatCachGio $$
CREATE PROCEDURE spCTBH_CapNhatCachGio(
    IN  pb_CheckPostInvoice BOOLEAN,
    IN  ps_InvoiceOrder     VARCHAR(40),
    IN  pi_Posted           INT,
    OUT pb_Posted           BOOLEAN)
BEGIN
    SET pb_Posted = NOT EXISTS (SELECT 1 FROM CTBH b JOIN CTBH o
            ON o.InvoiceCode = b.InvoiceCode AND o.So_Seri <=> b.So_Seri AND o.So_HD = b.So_HD
           AND o.InvoiceOrder <> b.InvoiceOrder
         WHERE b.InvoiceOrder = ps_InvoiceOrder AND b.So_HD IS NOT NULL AND b.So_HD <> '');
END $$

DELIMITER ;

-- Two sales invoices (HD_BH, the first posted), a retail invoice (HDBL) and a summary invoice
-- (HD_BH_TH) of company C001, each with its lines; VAT 10 %.
INSERT IGNORE INTO CTBH (InvoiceOrder, Subsidiary, InvoiceCode, So_Seri, Ngay_Ct, So_Ct, Ma_Dvcs, Ma_Dt, Ngay_HD, So_HD, Dia_Chi, Ma_Tte, Ty_Gia, Tk_No, Tk_Co, Thue_GTGT_P, Tien_Hang, Thue_GTGT, Tong_Tien, Dien_Giai, UserName, Posted) VALUES
    ('BH-HDBH-0001', 'C001', 'HD_BH',    'AA/26E', '2026-01-06', 'HDBH00001', 'C001', 'KH001', '2026-01-06', '0000001', 'Hà Nội',   'VND', 1, '131', '511', 10, 1000000, 100000, 1100000, 'Bán đèn LED',   'ADMIN', 1),
    ('BH-HDBH-0002', 'C001', 'HD_BH',    'AA/26E', '2026-01-15', 'HDBH00002', 'C001', 'KH002', '2026-01-15', '0000002', 'Hải Phòng', 'VND', 1, '131', '511', 10,  300000,  30000,  330000, 'Bán ổ cắm',     'ADMIN', 0),
    ('BH-HDBL-0001', 'C001', 'HDBL',     NULL,     '2026-01-09', 'HDBL00001', 'C001', 'KH001', NULL,         NULL,      'Hà Nội',   'VND', 1, '111', '511', 10,   50000,   5000,   55000, 'Bán lẻ giấy A4', 'ADMIN', 0),
    ('BH-HDTH-0001', 'C001', 'HD_BH_TH', NULL,     '2026-01-31', 'HDTH00001', 'C001', 'KH002', NULL,         NULL,      'Hải Phòng', 'VND', 1, '131', '511', 10,  200000,  20000,  220000, 'Tổng hợp tháng 1', 'ADMIN', 0);
INSERT IGNORE INTO CTBH_Detail (DetailLine, InvoiceOrder, Ma_Vt, Ma_Kho_I, So_Luong, Gia_Nt2, Gia2, Tien_Nt2, Tien2, Tien_Nt0, Tien0, Thue_GTGT_P, Thue_GTGT, Thue_GTGT_NT, TK_No, TK_Co, UserName) VALUES
    ('BH-HDBH-0001-1', 'BH-HDBH-0001', 'VT001', 'K01', 20, 50000, 50000, 1000000, 1000000, 1000000, 1000000, 10, 100000, 100000, '131', '511', 'ADMIN'),
    ('BH-HDBH-0002-1', 'BH-HDBH-0002', 'VT002', 'K01', 10, 30000, 30000,  300000,  300000,  300000,  300000, 10,  30000,  30000, '131', '511', 'ADMIN'),
    ('BH-HDBL-0001-1', 'BH-HDBL-0001', 'VT003', 'K02',  1, 50000, 50000,   50000,   50000,   50000,   50000, 10,   5000,   5000, '111', '511', 'ADMIN'),
    ('BH-HDTH-0001-1', 'BH-HDTH-0001', 'VT001', 'K01',  4, 50000, 50000,  200000,  200000,  200000,  200000, 10,  20000,  20000, '131', '511', 'ADMIN');
