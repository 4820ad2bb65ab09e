-- NorvaVel database, MariaDB form: saving and deleting the allocation rules of 36 (the product rules'
-- editors FormDmPBTTSPEditor and FormDmPBDMSPEditor through DmPBSPDataAccess.SaveRow; the deletes of
-- the allocation listers through FormListLister.OnDelete, by the row's ItemID). Loaded after 36.
-- Every statement can run again on a loaded database.
SET NAMES utf8mb4;

DELIMITER $$

-- DmPBSPDataAccess.SaveRow: a product rule, new (@pi_ZMa_CT NULL, given back as the new key) or
-- rule @pi_ZMa_CT changed. Its company is DV_QLy (TTSP) or Ma_DonVi (DMSP), its kind ID (TTSP) or
-- UserDefined4 (DMSP). @pdReturnValue 1 when saved, 0 when the rule to change is not there.
DROP PROCEDURE IF EXISTS gsp_HH00197 $$
CREATE PROCEDURE gsp_HH00197(
    IN    pb_NewChecked      BOOLEAN,
    INOUT pi_ZMa_CT          BIGINT,
    IN    DV_QLy             VARCHAR(32),
    IN    ID                 VARCHAR(32),
    IN    Ma_CV              VARCHAR(32),
    IN    Ten_CV             VARCHAR(254),
    IN    Ma_VV              VARCHAR(32),
    IN    Ten_VV             VARCHAR(254),
    IN    Ghi_Chu            VARCHAR(254),
    IN    Mo_Ta              VARCHAR(254),
    IN    NAM                VARCHAR(16),
    IN    NguoiTao           VARCHAR(32),
    IN    NguoiSua           VARCHAR(32),
    IN    Ma_DonVi           VARCHAR(32),
    IN    UserDefined4       VARCHAR(32),
    IN    ChungTu_Id         VARCHAR(32),
    IN    Ma_Loai1           VARCHAR(32),
    IN    Ten_Loai1          VARCHAR(254),
    IN    So_Loai1           VARCHAR(32),
    IN    Ma_Kho             VARCHAR(32),
    IN    Ten_Kho            VARCHAR(254),
    IN    Ma_HangHoa         VARCHAR(32),
    IN    Ten_HangHoa        VARCHAR(254),
    IN    So_Seri_DMSP_Dau   VARCHAR(32),
    IN    So_Seri_DMSP_Cuoi  VARCHAR(32),
    OUT   pdReturnValue      INT)
BEGIN
    IF pb_NewChecked OR pi_ZMa_CT IS NULL THEN
        INSERT INTO DmPBSP (Loai_PB) VALUES ('');
        SET pi_ZMa_CT = LAST_INSERT_ID();
    END IF;
    UPDATE DmPBSP p SET
        p.Subsidiary = COALESCE(NULLIF(DV_QLy, ''), NULLIF(Ma_DonVi, ''), ''),
        p.Loai_PB = COALESCE(NULLIF(ID, ''), NULLIF(UserDefined4, ''), ''),
        p.ID = COALESCE(ID, ''), p.DV_QLy = COALESCE(DV_QLy, ''),
        p.Ma_CV = COALESCE(Ma_CV, ''), p.Ten_CV = COALESCE(Ten_CV, ''), p.Ma_VV = COALESCE(Ma_VV, ''),
        p.Ten_VV = COALESCE(Ten_VV, ''), p.Ghi_Chu = COALESCE(Ghi_Chu, ''), p.Mo_Ta = COALESCE(Mo_Ta, ''),
        p.NAM = COALESCE(NAM, ''), p.NguoiTao = COALESCE(NguoiTao, ''), p.NguoiSua = COALESCE(NguoiSua, ''),
        p.Ma_DonVi = COALESCE(Ma_DonVi, ''), p.UserDefined4 = COALESCE(UserDefined4, ''),
        p.ChungTu_Id = COALESCE(ChungTu_Id, ''), p.Ma_Loai1 = COALESCE(Ma_Loai1, ''),
        p.Ten_Loai1 = COALESCE(Ten_Loai1, ''), p.So_Loai1 = COALESCE(So_Loai1, ''), p.Ma_Kho = COALESCE(Ma_Kho, ''),
        p.Ten_Kho = COALESCE(Ten_Kho, ''), p.Ma_HangHoa = COALESCE(Ma_HangHoa, ''),
        p.Ten_HangHoa = COALESCE(Ten_HangHoa, ''), p.So_Seri_DMSP_Dau = COALESCE(So_Seri_DMSP_Dau, ''),
        p.So_Seri_DMSP_Cuoi = COALESCE(So_Seri_DMSP_Cuoi, '')
    WHERE p.RowKey = pi_ZMa_CT;
    SET pdReturnValue = IF(ROW_COUNT() > 0 OR EXISTS (SELECT 1 FROM DmPBSP p WHERE p.RowKey = pi_ZMa_CT), 1, 0);
END $$

-- The listers' deletes (NorvaVel.Delete: <LocalTableName>_Delete, the row's ItemID). RETURN 1.
-- FormDmPBTTSPLister and FormDmPBDMSPLister.
DROP PROCEDURE IF EXISTS DmPBSP_Delete $$
CREATE PROCEDURE DmPBSP_Delete(IN po_KeyCode BIGINT)
BEGIN
    DELETE FROM DmPBSP WHERE RowKey = po_KeyCode;
    SET @return_value = 1;
END $$

-- FormDmPBTLSPLister.
DROP PROCEDURE IF EXISTS st_PB_Loc_SP_Hd_Delete $$
CREATE PROCEDURE st_PB_Loc_SP_Hd_Delete(IN po_KeyCode BIGINT)
BEGIN
    DELETE FROM DmPBSP WHERE RowKey = po_KeyCode;
    SET @return_value = 1;
END $$

-- FormDmPBHSSPLister.
DROP PROCEDURE IF EXISTS djournalfile_Delete $$
CREATE PROCEDURE djournalfile_Delete(IN po_KeyCode BIGINT)
BEGIN
    DELETE FROM DmPBSP WHERE RowKey = po_KeyCode;
    SET @return_value = 1;
END $$

-- FormDmPBCHSPLister.
DROP PROCEDURE IF EXISTS PBCHSP_Delete $$
CREATE PROCEDURE PBCHSP_Delete(IN po_KeyCode BIGINT)
BEGIN
    DELETE FROM DmPBCHSP WHERE idKey = po_KeyCode;
    SET @return_value = 1;
END $$

-- FormDmPBTTCTLister.
DROP PROCEDURE IF EXISTS st_PB_Loc_Ttcp_Hd_Delete $$
CREATE PROCEDURE st_PB_Loc_Ttcp_Hd_Delete(IN po_KeyCode BIGINT)
BEGIN
    DELETE FROM DmPBCT WHERE KeyID = po_KeyCode;
    SET @return_value = 1;
END $$

-- FormDmPBTLCTLister.
DROP PROCEDURE IF EXISTS DM_PBTLCT_Delete $$
CREATE PROCEDURE DM_PBTLCT_Delete(IN po_KeyCode BIGINT)
BEGIN
    DELETE FROM DmPBCT WHERE KeyID = po_KeyCode;
    SET @return_value = 1;
END $$

DELIMITER ;
