-- NorvaVel database, MariaDB form: cost-allocation rules (their reads; saves and deletes are in 37a, the
-- allocations themselves in 83 and 84).
-- Read by FormDmPBCHSPLister, FormDmPB{TTSP,HSSP,TLSP,DMSP}Lister through DmPBSPDataAccess, and by
-- FormDmPB{TTCT,TLCT}Lister through DmPBCTDataAccess. Loaded by stubs/SqlServer/start.sh after 01-03.
-- Every statement can run again on a loaded database.

-- Product cost-element rules (gsp_PhanBo_CONGSP; columns as FormDmPBCHSPLister's grid reads them).
CREATE TABLE IF NOT EXISTS DmPBCHSP (
    idKey       BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Subsidiary  VARCHAR(32)    NOT NULL DEFAULT '',
    Ngay_TT     DATETIME       NOT NULL,                            -- date the rule is for
    Ma_Sp       VARCHAR(32)    NOT NULL,                            -- product
    Ten_Sp      VARCHAR(254)   NOT NULL DEFAULT '',
    Ma_Yt       VARCHAR(32)    NOT NULL DEFAULT '',                 -- cost element
    Ma_Yt_Cha   VARCHAR(32)    NOT NULL DEFAULT '',                 -- parent cost element
    Ten_Yt_Cha  VARCHAR(254)   NOT NULL DEFAULT ''
);
ALTER TABLE DmPBCHSP ADD COLUMN IF NOT EXISTS Tien_Nt VARCHAR(254) NULL,
    ADD COLUMN IF NOT EXISTS Ma_Loai VARCHAR(254) NULL, ADD COLUMN IF NOT EXISTS Tien_Nt_PhanBo DECIMAL(19,4) NOT NULL DEFAULT 0;

-- Allocation rules of the product listers, one kind a lister (Loai_PB: the lister's fourth value).
-- Columns as the four grids read them: TTSP (Ma_CV …), HSSP (NoteKey and its three captions),
-- TLSP (Ma_Ct, Ma_Hd …), DMSP (Ma_Loai1, Ma_Kho …), and as the TTSP and DMSP editors fill them: the
-- TTSP editor puts the kind in ID and the company in DV_QLy, the DMSP editor the kind in UserDefined4
-- and the company in Ma_DonVi. RowKey is the row's key (the listers' ItemID).
-- A DmPBSP of the earlier form (ID its key, seed rows only) is dropped so that it is made anew.
SET @s = IF(EXISTS (SELECT 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = 'DmPBSP')
            AND NOT EXISTS (SELECT 1 FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE()
                            AND TABLE_NAME = 'DmPBSP' AND COLUMN_NAME = 'RowKey'), 'DROP TABLE DmPBSP', 'DO 0');
PREPARE s FROM @s;
EXECUTE s;
DEALLOCATE PREPARE s;
CREATE TABLE IF NOT EXISTS DmPBSP (
    RowKey            BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Subsidiary        VARCHAR(32)    NOT NULL DEFAULT '',
    Loai_PB           VARCHAR(32)    NOT NULL,
    ID                VARCHAR(32)    NOT NULL DEFAULT '',
    DV_QLy            VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_CV             VARCHAR(32)    NOT NULL DEFAULT '',
    Ten_CV            VARCHAR(254)   NOT NULL DEFAULT '',
    Ghi_Chu           VARCHAR(254)   NOT NULL DEFAULT '',
    Ma_VV             VARCHAR(32)    NOT NULL DEFAULT '',
    Ten_VV            VARCHAR(254)   NOT NULL DEFAULT '',
    Mo_Ta             VARCHAR(254)   NOT NULL DEFAULT '',
    NAM               VARCHAR(16)    NOT NULL DEFAULT '',
    NguoiTao          VARCHAR(32)    NOT NULL DEFAULT '',
    NguoiSua          VARCHAR(32)    NOT NULL DEFAULT '',
    NoteKey           VARCHAR(32)    NOT NULL DEFAULT '',
    `Số tham chiếu`   VARCHAR(64)    NOT NULL DEFAULT '',
    `Diễn giải`       VARCHAR(254)   NOT NULL DEFAULT '',
    `Trạng thái`      VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Ct             VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Hd             VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Dt             VARCHAR(32)    NOT NULL DEFAULT '',
    Dien_Giai         VARCHAR(254)   NOT NULL DEFAULT '',
    Ma_Cp             VARCHAR(32)    NOT NULL DEFAULT '',
    Ten_Cp            VARCHAR(254)   NOT NULL DEFAULT '',
    Ma_DonVi          VARCHAR(32)    NOT NULL DEFAULT '',
    UserDefined4      VARCHAR(32)    NOT NULL DEFAULT '',
    ChungTu_Id        VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Loai1          VARCHAR(32)    NOT NULL DEFAULT '',
    Ten_Loai1         VARCHAR(254)   NOT NULL DEFAULT '',
    So_Loai1          VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Kho            VARCHAR(32)    NOT NULL DEFAULT '',
    Ten_Kho           VARCHAR(254)   NOT NULL DEFAULT '',
    Ma_HangHoa        VARCHAR(32)    NOT NULL DEFAULT '',
    Ten_HangHoa       VARCHAR(254)   NOT NULL DEFAULT '',
    So_Seri_DMSP_Dau  VARCHAR(32)    NOT NULL DEFAULT '',
    So_Seri_DMSP_Cuoi VARCHAR(32)    NOT NULL DEFAULT ''
);

-- Project-cost allocation rules, one kind a lister (Loai_PB: HD_BH for FormDmPBTTCTLister,
-- PBTLCT_441 for FormDmPBTLCTLister, as FormMain passes them). Columns as those grids read them.
CREATE TABLE IF NOT EXISTS DmPBCT (
    KeyID      BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Ma_Dvcs    VARCHAR(32)    NOT NULL DEFAULT '',
    Loai_PB    VARCHAR(32)    NOT NULL,
    Ma_Ct      VARCHAR(32)    NOT NULL,                             -- rule code
    Ten_Ct     VARCHAR(254)   NOT NULL DEFAULT '',
    Loai_Ct    VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Ct_Gch  VARCHAR(32)    NOT NULL DEFAULT '',
    Ma_Dt      VARCHAR(32)    NOT NULL DEFAULT '',                  -- project
    Ten_Dt     VARCHAR(254)   NOT NULL DEFAULT '',
    Dien_Giai  VARCHAR(254)   NOT NULL DEFAULT '',
    Ma_Cp      VARCHAR(32)    NOT NULL DEFAULT '',                  -- cost
    Ma_Hd      VARCHAR(32)    NOT NULL DEFAULT ''                   -- contract
);
-- The project-cost transfer rules (KCGTCT_441, FormDmKCGTCTLister): the cost account carried, the
-- account it is carried to, and the voucher's description in the two languages.
ALTER TABLE DmPBCT ADD COLUMN IF NOT EXISTS ExpenseCodeID VARCHAR(32) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS ExpenseObjects_ID VARCHAR(32) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS Ngay_Hoach_Toan VARCHAR(254) NOT NULL DEFAULT '',
    ADD COLUMN IF NOT EXISTS Ngay_Ct VARCHAR(254) NOT NULL DEFAULT '';
-- What DmPBCTDataAccess.SaveRow reads of a rule beside FormDmPBTTCTEditor's fields (Dien_Giai2, Ma_NX the kind).
ALTER TABLE DmPBCT ADD COLUMN IF NOT EXISTS Tu_Ngay DATETIME NULL, ADD COLUMN IF NOT EXISTS Den_Ngay DATETIME NULL,
    ADD COLUMN IF NOT EXISTS Desc_EN VARCHAR(254) NULL, ADD COLUMN IF NOT EXISTS PThuc VARCHAR(32) NULL,
    ADD COLUMN IF NOT EXISTS CPPBNext VARCHAR(32) NULL, ADD COLUMN IF NOT EXISTS PhanBCP_TK VARCHAR(32) NULL,
    ADD COLUMN IF NOT EXISTS PhanBCP_TK_DU VARCHAR(32) NULL, ADD COLUMN IF NOT EXISTS Ma_Pb VARCHAR(32) NULL,
    ADD COLUMN IF NOT EXISTS Dien_Giai2 VARCHAR(254) NULL, ADD COLUMN IF NOT EXISTS Ma_NX VARCHAR(32) NULL;

DELIMITER $$

-- DmPBSPDataAccess.GetDataSetC(ps_Subsidiary, pd_Ngay_Ct1, pd_Ngay_ct2): the product cost-element rules
-- of the subsidiary dated within the range, under the lister's names and FormDmPBCHSPEditor's (Ma_Mhang the
-- product, Ma_CtChiPhi the parent element, Ma_Loai and Tien_Nt the texts, Tien_Nt_PhanBo the amount spread).
-- DmPBSPDataAccess.SaveMasterRowC (the editor's save) calls it too, with @pb_NewChecked set: the rule
-- @pi_ZMa_CT (new when NULL, its key given back), dated @pd_Ngay_ct2 when new, is written, @pdReturnValue 1.
DROP PROCEDURE IF EXISTS gsp_PhanBo_CONGSP $$
CREATE PROCEDURE gsp_PhanBo_CONGSP(
    IN    ps_Subsidiary         VARCHAR(32),
    IN    pd_Ngay_Ct1           DATETIME,
    IN    pd_Ngay_ct2           DATETIME,
    IN    pb_NewChecked         BOOLEAN,
    INOUT pi_ZMa_CT             BIGINT,
    IN    ps_Ma_Mhang           VARCHAR(32),
    IN    ps_Ten_Mhang          VARCHAR(254),
    IN    ps_Ma_CtChiPhi        VARCHAR(32),
    IN    ps_Dien_Giai          VARCHAR(254),
    IN    ps_Tien_Nt            VARCHAR(254),
    IN    ps_Ma_Loai            VARCHAR(254),
    IN    pd_Tien_Nt_PhanBo     DECIMAL(19,4),
    OUT   pdReturnValue         INT
)
BEGIN
    IF pb_NewChecked IS NULL THEN
        SELECT c.idKey AS ItemID, c.idKey AS ZMa_CT, c.idKey, c.Subsidiary, c.Subsidiary AS Ma_Ctac, c.Ngay_TT,
               c.Ma_Sp, c.Ten_Sp, c.Ma_Yt, c.Ma_Yt_Cha, c.Ten_Yt_Cha, c.Ma_Sp AS Ma_Mhang, c.Ten_Sp AS Ten_Mhang,
               c.Ma_Yt_Cha AS Ma_CtChiPhi, c.Ten_Yt_Cha AS Dien_Giai, c.Tien_Nt, c.Ma_Loai, c.Tien_Nt_PhanBo
        FROM DmPBCHSP c
        WHERE c.Subsidiary = ps_Subsidiary
          AND c.Ngay_TT BETWEEN pd_Ngay_Ct1 AND pd_Ngay_ct2
        ORDER BY c.Ma_Sp, c.Ma_Yt;
    ELSE
        IF pb_NewChecked OR pi_ZMa_CT IS NULL THEN
            INSERT INTO DmPBCHSP (Ngay_TT, Ma_Sp) VALUES (COALESCE(pd_Ngay_ct2, CURDATE()), '');
            SET pi_ZMa_CT = LAST_INSERT_ID();
        END IF;
        UPDATE DmPBCHSP c SET c.Subsidiary = COALESCE(ps_Subsidiary, c.Subsidiary),
            c.Ma_Sp = COALESCE(ps_Ma_Mhang, ''), c.Ten_Sp = COALESCE(ps_Ten_Mhang, ''),
            c.Ma_Yt_Cha = COALESCE(ps_Ma_CtChiPhi, ''), c.Ten_Yt_Cha = COALESCE(ps_Dien_Giai, ''),
            c.Tien_Nt = ps_Tien_Nt, c.Ma_Loai = ps_Ma_Loai, c.Tien_Nt_PhanBo = COALESCE(pd_Tien_Nt_PhanBo, 0)
        WHERE c.idKey = pi_ZMa_CT;
        SET pdReturnValue = 1;
    END IF;
END $$

-- DmPBSPDataAccess.GetDataSet(ps_Subsidiary, ps_Loai_PB): the rules of one kind of the subsidiary.
DROP PROCEDURE IF EXISTS gsp_PhanBo_DinhMuc $$
CREATE PROCEDURE gsp_PhanBo_DinhMuc(
    IN ps_Subsidiary  VARCHAR(32),
    IN ps_Loai_PB     VARCHAR(32)
)
BEGIN
    SELECT p.RowKey AS ItemID, p.*
    FROM DmPBSP p
    WHERE p.Subsidiary = ps_Subsidiary AND p.Loai_PB = ps_Loai_PB
    ORDER BY p.RowKey;
END $$

-- DmPBCTDataAccess.GetDataSet(Ma_Dvcs, Loai_PB): the rules of one kind of the subsidiary.
DROP PROCEDURE IF EXISTS dmpbct_sp_Get $$
CREATE PROCEDURE dmpbct_sp_Get(
    IN Ma_Dvcs  VARCHAR(32),
    IN Loai_PB  VARCHAR(32)
)
BEGIN
    SELECT c.KeyID AS ItemID, c.*
    FROM DmPBCT c
    WHERE c.Ma_Dvcs = Ma_Dvcs AND c.Loai_PB = Loai_PB
    ORDER BY c.Ma_Ct;
END $$

-- DmPBCTDataAccess.SaveRow (FormDmPBTTCTEditor): adds (inew) or changes rule @KeyID, gives the key back. A new
-- rule takes the editor's kind (Ma_NX) and its key as its code (Ma_Ct). @ReturnValue 1 when saved.
DROP PROCEDURE IF EXISTS dmpbct_sp_ExecOneRow $$
CREATE PROCEDURE dmpbct_sp_ExecOneRow(
    IN inew BOOLEAN, INOUT KeyID BIGINT, IN Ma_Dvcs VARCHAR(32), IN Loai_PB VARCHAR(32), IN Tu_Ngay DATETIME,
    IN Ma_Dt VARCHAR(32), IN Dien_Giai VARCHAR(254), IN Desc_EN VARCHAR(254), IN Den_Ngay DATETIME,
    IN PThuc VARCHAR(32), IN CPPBNext VARCHAR(32), IN PhanBCP_TK VARCHAR(32), IN PhanBCP_TK_DU VARCHAR(32),
    IN Ma_Pb VARCHAR(32), OUT ReturnValue INT, IN Ten_Dt VARCHAR(254), IN Ma_Cp VARCHAR(32),
    IN Dien_Giai2 VARCHAR(254), IN Ma_Hd VARCHAR(32), IN Ma_NX VARCHAR(32)
)
BEGIN
    IF inew THEN
        INSERT INTO DmPBCT (Ma_Dvcs, Loai_PB, Ma_Ct) VALUES (COALESCE(Ma_Dvcs, ''), COALESCE(Loai_PB, Ma_NX, ''), '');
        SET KeyID = LAST_INSERT_ID();
        UPDATE DmPBCT c SET c.Ma_Ct = KeyID WHERE c.KeyID = KeyID;
    END IF;
    UPDATE DmPBCT c SET c.Loai_PB = COALESCE(Loai_PB, c.Loai_PB), c.Tu_Ngay = Tu_Ngay, c.Ma_Dt = COALESCE(Ma_Dt, ''),
        c.Dien_Giai = COALESCE(Dien_Giai, ''), c.Desc_EN = Desc_EN, c.Den_Ngay = Den_Ngay, c.PThuc = PThuc,
        c.CPPBNext = CPPBNext, c.PhanBCP_TK = PhanBCP_TK, c.PhanBCP_TK_DU = PhanBCP_TK_DU, c.Ma_Pb = Ma_Pb,
        c.Ten_Dt = COALESCE(Ten_Dt, ''), c.Ma_Cp = COALESCE(Ma_Cp, ''), c.Dien_Giai2 = Dien_Giai2,
        c.Ma_Hd = COALESCE(Ma_Hd, ''), c.Ma_NX = Ma_NX
    WHERE c.KeyID = KeyID;
    SET ReturnValue = 1;
END $$

DELIMITER ;

INSERT IGNORE INTO DmPBCHSP (idKey, Subsidiary, Ngay_TT, Ma_Sp, Ten_Sp, Ma_Yt, Ma_Yt_Cha, Ten_Yt_Cha) VALUES
    (1, 'C001', '2026-12-31', 'SP001', 'Áo sơ mi', '621', '154', 'Chi phí sản xuất dở dang'),
    (2, 'C001', '2026-12-31', 'SP001', 'Áo sơ mi', '622', '154', 'Chi phí sản xuất dở dang');

INSERT IGNORE INTO DmPBSP (RowKey, Subsidiary, Loai_PB, ID, DV_QLy, Ma_CV, Ten_CV, Ma_VV, Ten_VV) VALUES
    (1, 'C001', 'TTSP', 'TTSP', 'C001', '621', 'Chi phí nguyên vật liệu trực tiếp', 'SP001', 'Áo sơ mi');
INSERT IGNORE INTO DmPBSP (RowKey, Subsidiary, Loai_PB, Ma_Ct, Ma_Hd, Ma_Dt, Dien_Giai, Ma_Cp, Ten_Cp) VALUES
    (2, 'C001', 'TLSP', 'CT01', 'HD001', 'DT01', 'Theo tỷ lệ', '627', 'Chi phí sản xuất chung');

INSERT IGNORE INTO DmPBCT (KeyID, Ma_Dvcs, Loai_PB, Ma_Ct, Ten_Ct, Ma_Dt, Ten_Dt, Dien_Giai, Ma_Cp, Ma_Hd) VALUES
    (1, 'C001', 'HD_BH', 'PB01', 'Phân bổ chi phí công trình A', 'DT01', 'Công trình A', 'Theo doanh thu', '627', 'HD001'),
    (2, 'C001', 'HD_BH', 'PB02', 'Phân bổ chi phí công trình B', 'DT02', 'Công trình B', 'Theo doanh thu', '627', 'HD002');
INSERT IGNORE INTO DmPBCT (KeyID, Ma_Dvcs, Loai_PB, Ma_Ct, Ten_Ct, Loai_Ct, Dien_Giai, Ma_Ct_Gch) VALUES
    (3, 'C001', 'PBTLCT_441', 'TL01', 'Phân bổ theo tỷ lệ', '1', 'Chi phí chung', 'DT01');
INSERT IGNORE INTO DmPBCT (KeyID, Ma_Dvcs, Loai_PB, Ma_Ct, ExpenseCodeID, ExpenseObjects_ID, Ngay_Hoach_Toan, Ngay_Ct) VALUES
    (4, 'C001', 'KCGTCT_441', 'KC627', '627', '154', 'Kết chuyển chi phí sản xuất chung vào công trình', 'Overhead carried to the projects');
