-- NorvaVel database, MariaDB form: the voucher types (table dm_ct), one row a voucher code. The
-- voucher listers and editors read a code's settings through EZInvoiceLib (ubsp_Inv_Invoice_Get);
-- FormDmCtLister lists the types and its editors save their accounts (dm_ct_update); the send and
-- receive screens and FormDmNxCtLister list the codes (dm_ct_list). Loaded after 01-16 by
-- stubs/SqlServer/start.sh. Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- One row a voucher code (Ma_Ct, the code FormMain opens a lister with). The settings columns keep
-- the names EZInvoiceLib._getActiveInvoiceData reads; flags are 'C' (yes) / 'K' (no), the numbers
-- are whole numbers as it parses them. The account columns are the ones DmCtDataAccess.SaveRow
-- sends. Loai_Ct is the voucher family (CTKT, CTBH, ...), Alias_Ct the short name the send screen
-- lists, DmCtType the editor FormDmCtLister opens (1 to 9).
CREATE TABLE IF NOT EXISTS dm_ct (
    Stt            BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Ma_Ct          VARCHAR(32)   NOT NULL,
    Ten_Ct         VARCHAR(128)  NOT NULL DEFAULT '',   -- name (local language)
    Ten_Ct_E       VARCHAR(128)  NOT NULL DEFAULT '',   -- name (English)
    Loai_Ct        VARCHAR(16)   NOT NULL DEFAULT '',
    Alias_Ct       VARCHAR(32)   NOT NULL DEFAULT '',
    DmCtType       SMALLINT      NOT NULL DEFAULT 1,
    LoaiTroCu      VARCHAR(32)   NOT NULL DEFAULT '',   -- transaction type
    LoaiLichSu     VARCHAR(32)   NOT NULL DEFAULT '',   -- history type (AM, AM_CA, AM_CN, SA, PO, AM_IS, AR_IS)
    LoaiCT         VARCHAR(32)   NOT NULL DEFAULT '',   -- invoice type
    Ten_F          VARCHAR(254)  NOT NULL DEFAULT '',   -- print title(s), '&' between layouts
    Ten_FE         VARCHAR(254)  NOT NULL DEFAULT '',
    KyHieu         VARCHAR(254)  NOT NULL DEFAULT '',   -- print serial(s)
    FileBaoCao     VARCHAR(254)  NOT NULL DEFAULT '',   -- print report file(s)
    CoSo           SMALLINT      NOT NULL DEFAULT 1,    -- active by default
    TKDefault      VARCHAR(32)   NOT NULL DEFAULT '',   -- default account
    TGTrung        SMALLINT      NOT NULL DEFAULT 0,    -- how a repeated number is checked
    Bo_Phan        SMALLINT      NOT NULL DEFAULT 0,    -- department, contract, category, staff,
    Hd             SMALLINT      NOT NULL DEFAULT 0,    -- delivery staff control
    Dt             SMALLINT      NOT NULL DEFAULT 0,
    Nv             SMALLINT      NOT NULL DEFAULT 0,
    Nnp            SMALLINT      NOT NULL DEFAULT 0,
    VatTu          CHAR(1)       NOT NULL DEFAULT 'K',
    VAT            CHAR(1)       NOT NULL DEFAULT 'K',
    ThanhToan      CHAR(1)       NOT NULL DEFAULT 'K',
    NK             CHAR(1)       NOT NULL DEFAULT 'K',
    TTDB           CHAR(1)       NOT NULL DEFAULT 'K',
    CKTM           CHAR(1)       NOT NULL DEFAULT 'K',
    BH             CHAR(1)       NOT NULL DEFAULT 'K',
    ChiPhi         CHAR(1)       NOT NULL DEFAULT 'K',
    SLg            CHAR(1)       NOT NULL DEFAULT 'K',
    HaiTe          CHAR(1)       NOT NULL DEFAULT 'K',
    DV             SMALLINT      NOT NULL DEFAULT 0,    -- free fields
    DonHang        VARCHAR(254)  NOT NULL DEFAULT '',   -- master fields override
    FBanHang       VARCHAR(254)  NOT NULL DEFAULT '',   -- detail fields override
    Ma_nt          VARCHAR(8)    NULL,
    Ty_gia         DECIMAL(19,4) NULL,
    Ghi_chu        VARCHAR(254)  NULL,
    TKmc           VARCHAR(32)   NULL,
    Ten_tk         VARCHAR(128)  NULL,
    TKdu           VARCHAR(32)   NULL,
    Ten_tkdu       VARCHAR(128)  NULL,
    TKth           VARCHAR(32)   NULL,
    Ten_tkth       VARCHAR(128)  NULL,
    TKcl           VARCHAR(32)   NULL,
    Ten_tkcl       VARCHAR(128)  NULL,
    TK_KCThue      VARCHAR(32)   NULL,
    Ten_TK_KCThue  VARCHAR(128)  NULL,
    TK_GTGT        VARCHAR(32)   NULL,
    Ten_TL_GTGT    VARCHAR(128)  NULL,
    TK_Thue_NK     VARCHAR(32)   NULL,
    Ten_TK_Thue_NK VARCHAR(128)  NULL,
    Thue_NKNT      VARCHAR(32)   NULL,
    Ten_Thue_NKNT  VARCHAR(128)  NULL,
    Thue_NKXX      VARCHAR(32)   NULL,
    NKXX           VARCHAR(128)  NULL,
    THue_XKNT      VARCHAR(32)   NULL,
    Ten_THue_XKNT  VARCHAR(128)  NULL,
    Chi_Phi        VARCHAR(32)   NULL,
    Ten_Chi_Phi    VARCHAR(128)  NULL,
    nbb            VARCHAR(32)   NULL,
    Ten_nbb        VARCHAR(128)  NULL,
    Loai_Ps        VARCHAR(16)   NULL,
    Ghep_Ps_Keo    VARCHAR(16)   NULL,
    UNIQUE KEY UK_dm_ct_Ma_Ct (Ma_Ct)
);

-- The documents attached to the vouchers (FormInvoiceDocuments, ubsp_CTDocuments_*; the content
-- is written and read by NorvaVel.SetFileToDB / GetFileFromDB): VACIKY the document's key, VACICI
-- the voucher's, VACIIG the content.
CREATE TABLE IF NOT EXISTS VACIDC (
    VACIKY              VARCHAR(40)   NOT NULL PRIMARY KEY,
    VACICI              VARCHAR(40)   NOT NULL,
    DocumentFileName    VARCHAR(254)  NULL,
    UploadedBy          VARCHAR(32)   NULL,
    DocumentUploadTime  DATETIME      NULL,
    VACIIG              LONGBLOB      NULL,
    KEY IX_VACIDC_Voucher (VACICI)
);

DELIMITER $$

-- DmCtDataAccess.GetDataSet (FormDmCtLister, FormDmNxCtLister, FormSendData, FormReceiveData):
-- every voucher type, by code. FormDmCtLister's columns: DmCtId (code), DmCtFile / DmCtLine (name,
-- local and English), DmCtFile2 / DmCtLine2 (print title, local and English); FormDmNxCtLister's:
-- CtCode, CtName. @Lan (the one-argument overload) selects nothing: both languages come back.
DROP PROCEDURE IF EXISTS dm_ct_list $$
CREATE PROCEDURE dm_ct_list(
    IN Lan VARCHAR(8))
BEGIN
    SELECT c.*, c.Ma_Ct AS DmCtId, c.Ten_Ct AS DmCtFile, c.Ten_Ct_E AS DmCtLine,
           c.Ten_F AS DmCtFile2, c.Ten_FE AS DmCtLine2, c.Ma_Ct AS CtCode, c.Ten_Ct AS CtName
    FROM dm_ct c
    ORDER BY c.Ma_Ct;
END $$

-- DmCtDataAccess.SaveRow (the FormDmCtEditor* screens): the accounts of one voucher type, by Stt,
-- or a new type when no row has that Stt. IsNew as FormListEditor.ShowMessage reads it: 1 saved,
-- -2 the code belongs to another row.
DROP PROCEDURE IF EXISTS dm_ct_update $$
CREATE PROCEDURE dm_ct_update(
    IN  Stt            BIGINT,
    IN  Ma_ct          VARCHAR(32),
    IN  Ma_nt          VARCHAR(8),
    IN  Ty_gia         DECIMAL(19,4),
    IN  Ghi_chu        VARCHAR(254),
    IN  TKmc           VARCHAR(32),
    IN  Ten_tk         VARCHAR(128),
    IN  TKdu           VARCHAR(32),
    IN  Ten_tkdu       VARCHAR(128),
    IN  TKth           VARCHAR(32),
    IN  Ten_tkth       VARCHAR(128),
    IN  TKcl           VARCHAR(32),
    IN  Ten_tkcl       VARCHAR(128),
    IN  TK_KCThue      VARCHAR(32),
    IN  Ten_TK_KCThue  VARCHAR(128),
    IN  TK_GTGT        VARCHAR(32),
    IN  Ten_TL_GTGT    VARCHAR(128),
    IN  TK_Thue_NK     VARCHAR(32),
    IN  Ten_TK_Thue_NK VARCHAR(128),
    IN  Thue_NKNT      VARCHAR(32),
    IN  Ten_Thue_NKNT  VARCHAR(128),
    IN  Thue_NKXX      VARCHAR(32),
    IN  NKXX           VARCHAR(128),
    IN  THue_XKNT      VARCHAR(32),
    IN  Ten_THue_XKNT  VARCHAR(128),
    IN  Chi_Phi        VARCHAR(32),
    IN  Ten_Chi_Phi    VARCHAR(128),
    IN  nbb            VARCHAR(32),
    IN  Ten_nbb        VARCHAR(128),
    IN  Loai_Ps        VARCHAR(16),
    IN  Ghep_Ps_Keo    VARCHAR(16),
    OUT IsNew          INT)
BEGIN
    IF EXISTS (SELECT 1 FROM dm_ct c WHERE c.Ma_Ct = Ma_ct AND NOT (c.Stt <=> Stt)) THEN
        SET IsNew = -2;
    ELSE
        IF NOT EXISTS (SELECT 1 FROM dm_ct c WHERE c.Stt = Stt) THEN
            INSERT INTO dm_ct (Ma_Ct, Alias_Ct) VALUES (Ma_ct, Ma_ct);
            SET Stt = LAST_INSERT_ID();
        END IF;
        UPDATE dm_ct c
           SET c.Ma_Ct = Ma_ct, c.Ma_nt = Ma_nt, c.Ty_gia = Ty_gia, c.Ghi_chu = Ghi_chu,
               c.TKmc = TKmc, c.Ten_tk = Ten_tk, c.TKdu = TKdu, c.Ten_tkdu = Ten_tkdu,
               c.TKth = TKth, c.Ten_tkth = Ten_tkth, c.TKcl = TKcl, c.Ten_tkcl = Ten_tkcl,
               c.TK_KCThue = TK_KCThue, c.Ten_TK_KCThue = Ten_TK_KCThue, c.TK_GTGT = TK_GTGT,
               c.Ten_TL_GTGT = Ten_TL_GTGT, c.TK_Thue_NK = TK_Thue_NK, c.Ten_TK_Thue_NK = Ten_TK_Thue_NK,
               c.Thue_NKNT = Thue_NKNT, c.Ten_Thue_NKNT = Ten_Thue_NKNT, c.Thue_NKXX = Thue_NKXX,
               c.NKXX = NKXX, c.THue_XKNT = THue_XKNT, c.Ten_THue_XKNT = Ten_THue_XKNT,
               c.Chi_Phi = Chi_Phi, c.Ten_Chi_Phi = Ten_Chi_Phi, c.nbb = nbb, c.Ten_nbb = Ten_nbb,
               c.Loai_Ps = Loai_Ps, c.Ghep_Ps_Keo = Ghep_Ps_Keo
         WHERE c.Stt = Stt;
        SET IsNew = 1;
    END IF;
END $$

-- EZInvoiceLibDataAccess.GetInvoiceRow (EZInvoiceLib.InvoiceCode, set by every voucher lister and
-- editor): the settings row of one voucher code. No row for an unknown code (the caller throws).
-- EZInvoiceLibDataAccess.GetInvoices (FormHistoryFilter, with no code): every code, by code, with
-- InvoiceCode / Code / Name for its list.
DROP PROCEDURE IF EXISTS ubsp_Inv_Invoice_Get $$
CREATE PROCEDURE ubsp_Inv_Invoice_Get(
    IN ps_InvoiceCode VARCHAR(32))
BEGIN
    SELECT c.*, c.Ten_Ct AS Ten_Ch, c.Ten_Ct_E AS Ten_ChE,
           c.Ma_Ct AS InvoiceCode, c.Ma_Ct AS Code, c.Ten_Ct AS Name
    FROM dm_ct c
    WHERE c.Ma_Ct = ps_InvoiceCode OR NULLIF(ps_InvoiceCode, '') IS NULL
    ORDER BY c.Ma_Ct;
END $$

DELIMITER ;

-- The voucher codes FormMain's menu-number dispatcher opens (FormMain.Modules.cs) and the VAT
-- register's "TGV". THBAN opens the cash (256), purchase (281) and stock (341) listers alike.
INSERT IGNORE INTO dm_ct (Ma_Ct, Alias_Ct, Loai_Ct, LoaiLichSu, LoaiTroCu, Ten_Ct, Ten_Ct_E, Ten_F, Ten_FE, FileBaoCao) VALUES
    ('PT',         'PT',     'CTKT',   'AM_CA', 'AM_CA',   'Phiếu thu',                 'Cash receipt',              'PHIẾU THU',          'RECEIPT',            'CTKT'),
    ('PBC',        'PBC',    'CTKT',   'AM_CN', 'AM_CN',   'Giấy báo có',               'Bank credit note',          'GIẤY BÁO CÓ',        'CREDIT NOTE',        'CTKT'),
    ('THUQUY',     'TQ',     'CTKT',   'AM',    'THUQUY', 'Phiếu chi',                 'Cash payment',              'PHIẾU CHI',          'PAYMENT',            'CTKT'),
    ('THBAN',      'TH',     'CTKT',   'AM',    'THBAN',  'Tổng hợp bán',              'Sales summary',             'TỔNG HỢP',           'SUMMARY',            'CTKT'),
    ('CTKT_321',   'K321',   'CTKT',   'AM',    'CTKT',   'Chứng từ mua hàng',         'Purchase journal voucher',  'CHỨNG TỪ',           'VOUCHER',            'CTKT'),
    ('CTKT_351',   'K351',   'CTKT',   'AM',    'CTKT',   'Chứng từ sản xuất',         'Production journal voucher','CHỨNG TỪ',           'VOUCHER',            'CTKT'),
    ('BH_BG',      'BHBG',   'CTKT',   'AM',    'CTKT',   'Chứng từ tài sản',          'Fixed-asset voucher',       'CHỨNG TỪ',           'VOUCHER',            'CTKT'),
    ('BAN_LE',     'BL',     'CTKT',   'AM',    'CTKT',   'Chứng từ tổng hợp',         'General journal voucher',   'CHỨNG TỪ',           'VOUCHER',            'CTKT'),
    ('PK_HD',      'PK',     'CTKT',   'AM',    'CTKT',   'Phiếu kế toán',             'Journal voucher',           'PHIẾU KẾ TOÁN',      'JOURNAL VOUCHER',    'CTKT'),
    ('HDBL',       'HDBL',   'CTBH',   'SA',    'HDBL',   'Hóa đơn bán lẻ',            'Retail invoice',            'HÓA ĐƠN BÁN LẺ',     'RETAIL INVOICE',     'CTBH'),
    ('HD_BH',      'HDBH',   'CTBH',   'SA',    'HD_BH',  'Hóa đơn bán hàng',          'Sales invoice',             'HÓA ĐƠN BÁN HÀNG',   'SALES INVOICE',      'CTBH'),
    ('HD_BH_TH',   'HDTH',   'CTBH',   'SA',    'HD_BH',  'Hóa đơn bán hàng tổng hợp', 'Summary sales invoice',     'HÓA ĐƠN TỔNG HỢP',   'SUMMARY INVOICE',    'CTBH'),
    ('TGV',        'TGV',    'CTGTGT', 'MV2',   'TGV',    'Hóa đơn GTGT',              'VAT invoice',               'HÓA ĐƠN GTGT',       'VAT INVOICE',        'CTGTGT'),
    ('XTRA',       'XTRA',   'CTVAT',  'AM',    'XTRA',   'Thuế GTGT đầu vào',         'Input VAT',                 'BẢNG KÊ THUẾ',       'VAT LIST',           'CTVAT'),
    ('XNB',        'XNB',    'CTMH',   'PO',    'XNB',    'Phiếu nhập mua',            'Purchase receipt',          'PHIẾU NHẬP',         'RECEIPT NOTE',       'CTMH'),
    ('CTMH_286',   'M286',   'CTMH',   'PO',    'CTMH',   'Hóa đơn mua dịch vụ',       'Service purchase invoice',  'HÓA ĐƠN MUA',        'PURCHASE INVOICE',   'CTMH'),
    ('MHANG',      'MH',     'CTMH',   'PO',    'MHANG',  'Hóa đơn mua hàng',          'Purchase invoice',          'HÓA ĐƠN MUA HÀNG',   'PURCHASE INVOICE',   'CTMH'),
    ('DONDH',      'DDH',    'CTNX',   'AM_IS', 'DONDH',  'Đơn đặt hàng',              'Order',                     'ĐƠN ĐẶT HÀNG',       'ORDER',              'CTNX'),
    ('DONDH1',     'DDH1',   'CTNX',   'AM_IS', 'DONDH',  'Đơn đặt hàng 1',            'Order 1',                   'ĐƠN ĐẶT HÀNG',       'ORDER',              'CTNX'),
    ('PXKX',       'PXKX',   'CTNX',   'AM_IS', 'PXKX',   'Phiếu xuất kho',            'Stock issue',               'PHIẾU XUẤT KHO',     'ISSUE NOTE',         'CTNX'),
    ('NXKX',       'NXKX',   'CTNX',   'AM_IS', 'NXKX',   'Phiếu nhập xuất kho',       'Stock receipt and issue',   'PHIẾU NHẬP XUẤT',    'STOCK NOTE',         'CTNX'),
    ('CTNX_316',   'N316',   'CTNX',   'AM_IS', 'CTNX',   'Phiếu xuất trả',            'Return issue',              'PHIẾU XUẤT',         'ISSUE NOTE',         'CTNX'),
    ('PDC',        'PDC',    'CTNX',   'AM_IS', 'PDC',    'Phiếu điều chuyển',         'Stock transfer',            'PHIẾU ĐIỀU CHUYỂN',  'TRANSFER NOTE',      'CTNX'),
    ('CTNX_348',   'N348',   'CTNX',   'AM_IS', 'CTNX',   'Phiếu nhập thành phẩm',     'Finished-goods receipt',    'PHIẾU NHẬP',         'RECEIPT NOTE',       'CTNX'),
    ('CTNX_350',   'N350',   'CTNX',   'AM_IS', 'CTNX',   'Phiếu xuất nguyên liệu',    'Material issue',            'PHIẾU XUẤT',         'ISSUE NOTE',         'CTNX'),
    ('CTSX_326',   'S326',   'CTSX',   'AM',    'CTSX',   'Lệnh sản xuất',             'Production order',          'LỆNH SẢN XUẤT',      'PRODUCTION ORDER',   'CTSX'),
    ('CTTP_346',   'T346',   'CTTP',   'AM',    'CTTP',   'Chứng từ thành phẩm',       'Finished-goods voucher',    'CHỨNG TỪ',           'VOUCHER',            'CTTP'),
    ('NK_VK',      'NKVK',   'CTNB',   'AM',    'NK_VK',  'Phiếu nhập khẩu',           'Import voucher',            'PHIẾU NHẬP KHẨU',    'IMPORT VOUCHER',     'CTNB'),
    ('CTNB_403',   'B403',   'CTNB',   'AM',    'CTNB',   'Chứng từ nội bộ',           'Internal voucher',          'CHỨNG TỪ NỘI BỘ',    'INTERNAL VOUCHER',   'CTNB'),
    ('NXK',        'NXK',    'CTKHO',  'AR_IS', 'NXK',    'Phiếu xuất kho',            'Warehouse issue',           'PHIẾU XUẤT KHO',     'ISSUE NOTE',         'CTKHO'),
    ('PNK',        'PNK',    'CTKHO',  'AR_IS', 'PNK',    'Phiếu nhập kho',            'Warehouse receipt',         'PHIẾU NHẬP KHO',     'RECEIPT NOTE',       'CTKHO'),
    ('NXTH',       'NXTH',   'CTKHO',  'AR_IS', 'NXTH',   'Phiếu nhập xuất tổng hợp',  'Warehouse summary note',    'PHIẾU TỔNG HỢP',     'SUMMARY NOTE',       'CTKHO'),
    ('PBTLCT_441', 'P441',   'DMPBCT', 'AM',    'PBTLCT', 'Phân bổ chi phí công trình','Project cost allocation',   'PHÂN BỔ',            'ALLOCATION',         'DMPBCT'),
    ('KCGTCT_441', 'K441',   'DMPBCT', 'AM',    'KCGTCT', 'Kết chuyển giá trị công trình','Project value transfer', 'KẾT CHUYỂN',         'TRANSFER',           'DMPBCT');
