-- NorvaVel database, MariaDB form: catalogue groups/banks (DmNH).
-- Read by FormDmNhDmLister / FormDmNhDmEditor through DmNhDmDataAccess (SP_GETDMNHDM).
-- Loaded by stubs/SqlServer/start.sh after 01-03. Every statement can run again on a loaded
-- database.

-- Banks. Columns under FormDmNhDmLister's and FormDmNhDmEditor's names; the table is the
-- lister's LocalTableName.
CREATE TABLE IF NOT EXISTS DmNH (
    DM_KEY        BIGINT        NOT NULL AUTO_INCREMENT PRIMARY KEY,
    MaNH          VARCHAR(32)   NOT NULL,                              -- bank code
    TenNH         VARCHAR(254)  NOT NULL DEFAULT '',                   -- name
    ENNH          VARCHAR(254)  NOT NULL DEFAULT '',                   -- name, foreign language
    KytuPheptinh  VARCHAR(8)    NOT NULL DEFAULT '',                   -- operator sign
    SBTK          VARCHAR(64)   NOT NULL DEFAULT '',                   -- account number
    MaLoai1       VARCHAR(32)   NOT NULL DEFAULT '',
    MaLoai2       VARCHAR(32)   NOT NULL DEFAULT '',
    MaLoai3       VARCHAR(32)   NOT NULL DEFAULT '',
    UNIQUE KEY UK_DmNH_MaNH (MaNH)
);

-- The other columns DmNhDmDataAccess.SaveRow sends to SP_UPDTDMNHDM (the editor leaves them as they are).
ALTER TABLE DmNH
    ADD COLUMN IF NOT EXISTS NH_FORM_ID  BIGINT    NULL,
    ADD COLUMN IF NOT EXISTS NH_DMTYPE   BIGINT    NULL,
    ADD COLUMN IF NOT EXISTS NH_DM       BIGINT    NULL,
    ADD COLUMN IF NOT EXISTS NH_VT_KEY   BIGINT    NULL,
    ADD COLUMN IF NOT EXISTS seq         BIGINT    NULL,
    ADD COLUMN IF NOT EXISTS ENTUSERID   BIGINT    NULL,   -- entered by
    ADD COLUMN IF NOT EXISTS ENTDATE     DATETIME  NULL,   -- entered on
    ADD COLUMN IF NOT EXISTS MODUSERID   BIGINT    NULL;   -- last changed by

DELIMITER $$

-- DmNhDmDataAccess.GetDataSet: all banks by code.
DROP PROCEDURE IF EXISTS SP_GETDMNHDM $$
CREATE PROCEDURE SP_GETDMNHDM()
BEGIN
    SELECT n.DM_KEY, n.DM_KEY AS ItemID, n.MaNH, n.TenNH, n.ENNH, n.KytuPheptinh, n.SBTK, n.MaLoai1, n.MaLoai2, n.MaLoai3,
           n.NH_FORM_ID, n.NH_DMTYPE, n.NH_DM, n.NH_VT_KEY, n.seq, n.ENTUSERID, n.ENTDATE, n.MODUSERID
    FROM DmNH n
    ORDER BY n.MaNH;
END $$

-- DmNhDmDataAccess.SaveRow: adds (@pb_NewChecked = 1) or changes the bank whose key is
-- @pl_KeyValue (DM_KEY), and hands the key back in it. @pl_RetVal: 0 saved, -2 the code is already
-- there, -3 the bank to change is not there (FormListEditor.ShowMessage).
DROP PROCEDURE IF EXISTS SP_UPDTDMNHDM $$
CREATE PROCEDURE SP_UPDTDMNHDM(
    IN    pb_NewChecked     BOOLEAN,
    INOUT pl_KeyValue       BIGINT,
    IN    pl_FormID         BIGINT,
    IN    pl_DMType         BIGINT,
    IN    pl_DMRef          BIGINT,
    IN    pl_VTMasterID     BIGINT,
    IN    pl_DataSequence   BIGINT,
    IN    pl_EntUserID      BIGINT,
    IN    pl_EntDate        DATETIME,
    IN    pl_ModUserID      BIGINT,
    OUT   pl_RetVal         INT,
    IN    ps_MaNH           VARCHAR(32),
    IN    ps_TenNH          VARCHAR(254),
    IN    ps_ENNH           VARCHAR(254),
    IN    ps_KytuPheptinh   VARCHAR(8),
    IN    ps_SBTK           VARCHAR(64),
    IN    ps_MaLoai1        VARCHAR(32),
    IN    ps_MaLoai2        VARCHAR(32))
BEGIN
    IF pb_NewChecked THEN
        IF EXISTS (SELECT 1 FROM DmNH n WHERE n.MaNH = ps_MaNH) THEN
            SET pl_RetVal = -2;
        ELSE
            INSERT INTO DmNH (MaNH, TenNH, ENNH, KytuPheptinh, SBTK, MaLoai1, MaLoai2,
                              NH_FORM_ID, NH_DMTYPE, NH_DM, NH_VT_KEY, seq, ENTUSERID, ENTDATE, MODUSERID)
            VALUES (ps_MaNH, COALESCE(ps_TenNH, ''), COALESCE(ps_ENNH, ''), COALESCE(ps_KytuPheptinh, ''),
                    COALESCE(ps_SBTK, ''), COALESCE(ps_MaLoai1, ''), COALESCE(ps_MaLoai2, ''),
                    pl_FormID, pl_DMType, pl_DMRef, pl_VTMasterID, pl_DataSequence, pl_EntUserID,
                    COALESCE(pl_EntDate, NOW()), pl_ModUserID);
            SET pl_KeyValue = LAST_INSERT_ID();
            SET pl_RetVal = 0;
        END IF;
    ELSEIF NOT EXISTS (SELECT 1 FROM DmNH n WHERE n.DM_KEY = pl_KeyValue) THEN
        SET pl_RetVal = -3;
    ELSEIF EXISTS (SELECT 1 FROM DmNH n WHERE n.MaNH = ps_MaNH AND n.DM_KEY <> pl_KeyValue) THEN
        SET pl_RetVal = -2;
    ELSE
        UPDATE DmNH
        SET MaNH = ps_MaNH, TenNH = COALESCE(ps_TenNH, ''), ENNH = COALESCE(ps_ENNH, ''),
            KytuPheptinh = COALESCE(ps_KytuPheptinh, ''), SBTK = COALESCE(ps_SBTK, ''),
            MaLoai1 = COALESCE(ps_MaLoai1, ''), MaLoai2 = COALESCE(ps_MaLoai2, ''),
            NH_FORM_ID = pl_FormID, NH_DMTYPE = pl_DMType, NH_DM = pl_DMRef, NH_VT_KEY = pl_VTMasterID,
            seq = pl_DataSequence, ENTUSERID = pl_EntUserID, ENTDATE = pl_EntDate, MODUSERID = pl_ModUserID
        WHERE DM_KEY = pl_KeyValue;
        SET pl_RetVal = 0;
    END IF;
END $$

-- NorvaVel.Delete("DmNH", key) from FormDmNhDmLister.OnDelete: removes the bank whose key
-- (ItemID) is @po_KeyCode.
DROP PROCEDURE IF EXISTS DmNH_Delete $$
CREATE PROCEDURE DmNH_Delete(
    IN po_KeyCode  BIGINT)
BEGIN
    DELETE FROM DmNH WHERE DM_KEY = po_KeyCode;
    SET @return_value = 1;   -- RETURN 1: done
END $$

DELIMITER ;

INSERT IGNORE INTO DmNH (MaNH, TenNH, ENNH, SBTK) VALUES
    ('VCB', 'Ngân hàng TMCP Ngoại thương Việt Nam', 'Vietcombank', '0011000000001'),
    ('BIDV', 'Ngân hàng TMCP Đầu tư và Phát triển', 'BIDV',        '1200000000002'),
    ('ACB', 'Ngân hàng TMCP Á Châu',                'ACB',         '0000000000003');
