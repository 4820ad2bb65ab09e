-- NorvaVel database, MariaDB form: the save of a VAT invoice of the register (code TGV;
-- CTGTGTDataAccess.Save, procedures spGTKH_Save_GTKH(_Ct), spGTKH_Cong_So_Ct, spGTKH_NumberExisted,
-- spGTKH_InvoiceAdd_History) into GTKH / GTKH_Ct of 43_vat_invoices. Loaded after 43_vat_invoices. Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- A VAT invoice as it was before a change, kept by spGTKH_InvoiceAdd_History.
CREATE TABLE IF NOT EXISTS GTKH_History (
    HistoryID    INT           NOT NULL AUTO_INCREMENT PRIMARY KEY,
    DeleteType   INT           NULL,
    UserName     VARCHAR(32)   NULL,
    SavedAt      DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    InvoiceOrder VARCHAR(40)   NULL,
    Ngay_Ct      DATETIME      NULL,
    So_Ct        VARCHAR(20)   NULL,
    InvoiceSeri  VARCHAR(20)   NULL,
    Ma_Dt        VARCHAR(32)   NULL,
    Posted       INT           NULL
);

DELIMITER $$

-- CTGTGTDataAccess.Cong_So_Ct (FormCTGTGTEditor's next number): one more than the highest number of
-- the company's invoices of the code, seven digits (0000001 ...).
DROP PROCEDURE IF EXISTS spGTKH_Cong_So_Ct $$
CREATE PROCEDURE spGTKH_Cong_So_Ct(
    IN    ps_Subsidiary  VARCHAR(8),
    IN    ps_InvoiceCode VARCHAR(32),
    IN    pd_Ngay_Ct     DATETIME,
    INOUT ps_So_Ct       VARCHAR(20))
BEGIN
    SELECT LPAD(COALESCE(MAX(CAST(g.So_Ct AS UNSIGNED)), 0) + 1, 7, '0') INTO ps_So_Ct
      FROM GTKH g
     WHERE g.InvoiceCode = ps_InvoiceCode AND g.Subsidiary <=> ps_Subsidiary AND g.So_Ct REGEXP '^[0-9]+$';
END $$

-- CTGTGTDataAccess.NumberExisted: whether another invoice of the company and code has the number
-- in the same year.
DROP PROCEDURE IF EXISTS spGTKH_NumberExisted $$
CREATE PROCEDURE spGTKH_NumberExisted(
    IN  ps_Subsidiary   VARCHAR(8),
    IN  pb_CheckNewRow  BOOLEAN,
    IN  ps_InvoiceOrder VARCHAR(40),
    IN  ps_InvoiceCode  VARCHAR(32),
    IN  pd_Ngay_Ct      DATETIME,
    IN  ps_So_Ct        VARCHAR(20),
    OUT isExisted       BOOLEAN)
BEGIN
    SET isExisted = EXISTS (SELECT 1 FROM GTKH g
        WHERE g.InvoiceCode = ps_InvoiceCode AND g.So_Ct = ps_So_Ct AND g.Subsidiary <=> ps_Subsidiary
          AND (pd_Ngay_Ct IS NULL OR YEAR(g.Ngay_Ct) = YEAR(pd_Ngay_Ct))
          AND (pb_CheckNewRow OR NOT (g.InvoiceOrder <=> ps_InvoiceOrder)));
END $$

-- CTGTGTDataAccess.Save, a changed invoice (inside Save's transaction): keeps it as it was.
DROP PROCEDURE IF EXISTS spGTKH_InvoiceAdd_History $$
CREATE PROCEDURE spGTKH_InvoiceAdd_History(
    IN pi_DeleteType   INT,
    IN ps_UserName     VARCHAR(32),
    IN ps_InvoiceOrder VARCHAR(40))
BEGIN
    INSERT INTO GTKH_History (DeleteType, UserName, InvoiceOrder, Ngay_Ct, So_Ct, InvoiceSeri, Ma_Dt, Posted)
        SELECT pi_DeleteType, ps_UserName, g.InvoiceOrder, g.Ngay_Ct, g.So_Ct, g.InvoiceSeri, g.Ma_Dt, g.Posted
          FROM GTKH g WHERE g.InvoiceOrder = ps_InvoiceOrder;
END $$

-- CTGTGTDataAccess.SaveDetailDataRow (inside Save's transaction): adds (@pb_NewChecked = 1) or
-- changes a line. The line's VAT rate and amount (VAT_Rate, Tien_Vat, which the register's lister
-- shows) are those of its layouts. ret_Code: 1 saved, -2 a new line's key is taken, -1 no such line.
DROP PROCEDURE IF EXISTS spGTKH_Save_GTKH_Ct $$
CREATE PROCEDURE spGTKH_Save_GTKH_Ct(
    IN pb_NewChecked BOOLEAN, IN ps_Stt_Rec VARCHAR(40), IN ps_InvoiceOrder VARCHAR(40), IN pi_Line_Nbr INT,
    IN ps_Ma_Kho VARCHAR(32), IN ps_Ma_Bp VARCHAR(32), IN ps_Ma_Dvtt VARCHAR(32), IN ps_Tk VARCHAR(32),
    IN ps_BatchNumber VARCHAR(32), IN ps_Ma_Nx VARCHAR(32), IN ps_Print_User VARCHAR(32), IN ps_Ten_Vt VARCHAR(254),
    IN ps_DRC_Vt VARCHAR(254), IN ps_ContractItemCode VARCHAR(32), IN pi_FilterMask INT, IN ps_Ma_Vt VARCHAR(32),
    IN ps_Ma_Thue_A VARCHAR(32), IN ps_Ten_Vt_A VARCHAR(254), IN ps_DVT_A VARCHAR(32), IN pi_So_Luong_A DECIMAL(19,4),
    IN pi_Gia_Nt_A DECIMAL(19,4), IN pi_Tien_Nt_A DECIMAL(19,4), IN pi_VAT_Rate_A DECIMAL(9,4), IN pi_Tien_Vat_A DECIMAL(19,4),
    IN ps_Ma_Thue_B VARCHAR(32), IN ps_Ten_Vt_B VARCHAR(254), IN ps_DVT_B VARCHAR(32), IN pi_So_Luong_B DECIMAL(19,4),
    IN pi_Gia_Nt_B DECIMAL(19,4), IN pi_Tien_Nt_B DECIMAL(19,4), IN pi_Tien_Nt_B05 DECIMAL(19,4), IN pi_VAT_Rate_B DECIMAL(9,4),
    IN pi_Tien_Vat_B DECIMAL(19,4), IN pi_So_Luong DECIMAL(19,4), IN pi_NetWeight DECIMAL(19,4), IN pi_LiquidWeight DECIMAL(19,4),
    IN pi_GrossWeight DECIMAL(19,4), IN pi_Gia_Nt DECIMAL(19,4), IN pi_Tien_Nt DECIMAL(19,4), IN pi_Tien_Nt05 DECIMAL(19,4),
    IN pi_Thu_NgoaiTe DECIMAL(19,4), IN ps_Ma_Khoan_Muc VARCHAR(32), IN ps_Action VARCHAR(32), IN pi_Thanh_Tien DECIMAL(19,4),
    IN pi_Thanh_Toan DECIMAL(19,4), IN ps_Ma_Dv VARCHAR(32), IN pi_SoTTThanhTien INT, IN pi_SoTTThanhToan INT,
    IN pi_TyLeCK DECIMAL(9,4), IN pi_TienKhauTru DECIMAL(19,4), IN pi_PhiVanChuyen DECIMAL(19,4), IN pi_TienBaoHiem DECIMAL(19,4),
    IN pi_TienKhac DECIMAL(19,4), IN ps_Notes0 VARCHAR(254), IN ps_Notes1 VARCHAR(254), IN ps_Notes2 VARCHAR(254),
    IN ps_Notes3 VARCHAR(254), IN pi_MainUnitPrice DECIMAL(19,4), IN pi_MainUnitCost DECIMAL(19,4), IN pi_Transport DECIMAL(19,4),
    IN ps_Ma_Lo_Vt VARCHAR(32), IN ps_Ma_Dvt_Lo VARCHAR(32), IN pd_Han_Dung DATETIME, IN ps_Product_Name VARCHAR(254),
    IN ps_UserName VARCHAR(32), OUT ret_Code INT)
BEGIN
    DECLARE v_Rate DECIMAL(9,4) DEFAULT COALESCE(NULLIF(pi_VAT_Rate_B, 0), pi_VAT_Rate_A, 0);
    DECLARE v_Vat DECIMAL(19,4) DEFAULT COALESCE(pi_Tien_Vat_A, 0) + COALESCE(pi_Tien_Vat_B, 0);
    IF pb_NewChecked AND EXISTS (SELECT 1 FROM GTKH_Ct d WHERE d.Stt_Rec = ps_Stt_Rec) THEN
        SET ret_Code = -2;
    ELSEIF NOT pb_NewChecked AND NOT EXISTS (SELECT 1 FROM GTKH_Ct d WHERE d.Stt_Rec = ps_Stt_Rec) THEN
        SET ret_Code = -1;
    ELSE
        DELETE FROM GTKH_Ct WHERE Stt_Rec = ps_Stt_Rec;
        INSERT INTO GTKH_Ct (Stt_Rec, InvoiceOrder, Line_Nbr, Ma_Vt, Ten_Vt, DVT, So_Luong, Gia_Nt, Tien_Nt, VAT_Rate,
                Tien_Vat, Thanh_Toan, Ma_Kho, Ma_Bp, Ma_Dvtt, Tk, BatchNumber, Ma_Nx, Print_User, DRC_Vt,
                ContractItemCode, FilterMask, Ma_Thue_A, Ten_Vt_A, DVT_A, So_Luong_A, Gia_Nt_A, Tien_Nt_A, VAT_Rate_A,
                Tien_Vat_A, Ma_Thue_B, Ten_Vt_B, DVT_B, So_Luong_B, Gia_Nt_B, Tien_Nt_B, Tien_Nt_B05, VAT_Rate_B,
                Tien_Vat_B, NetWeight, LiquidWeight, GrossWeight, Tien_Nt05, Thu_NgoaiTe, Ma_Khoan_Muc, Action,
                Thanh_Tien, Ma_Dv, SoTTThanhTien, SoTTThanhToan, TyLeCK, TienKhauTru, PhiVanChuyen, TienBaoHiem,
                TienKhac, Notes0, Notes1, Notes2, Notes3, MainUnitPrice, MainUnitCost, Transport, Ma_Lo_Vt,
                Ma_Dvt_Lo, Han_Dung, Product_Name)
        VALUES (ps_Stt_Rec, ps_InvoiceOrder, COALESCE(pi_Line_Nbr, 0), ps_Ma_Vt, COALESCE(ps_Ten_Vt, ps_Ten_Vt_B, ps_Ten_Vt_A),
                COALESCE(ps_DVT_B, ps_DVT_A), COALESCE(pi_So_Luong, 0), COALESCE(pi_Gia_Nt, 0), COALESCE(pi_Tien_Nt, 0), v_Rate,
                v_Vat, COALESCE(pi_Thanh_Toan, 0), ps_Ma_Kho, ps_Ma_Bp, ps_Ma_Dvtt, ps_Tk, ps_BatchNumber, ps_Ma_Nx, ps_Print_User,
                ps_DRC_Vt, ps_ContractItemCode, pi_FilterMask, ps_Ma_Thue_A, ps_Ten_Vt_A, ps_DVT_A, COALESCE(pi_So_Luong_A, 0),
                COALESCE(pi_Gia_Nt_A, 0), COALESCE(pi_Tien_Nt_A, 0), COALESCE(pi_VAT_Rate_A, 0), COALESCE(pi_Tien_Vat_A, 0),
                ps_Ma_Thue_B, ps_Ten_Vt_B, ps_DVT_B, COALESCE(pi_So_Luong_B, 0), COALESCE(pi_Gia_Nt_B, 0), COALESCE(pi_Tien_Nt_B, 0),
                COALESCE(pi_Tien_Nt_B05, 0), COALESCE(pi_VAT_Rate_B, 0), COALESCE(pi_Tien_Vat_B, 0), COALESCE(pi_NetWeight, 0),
                COALESCE(pi_LiquidWeight, 0), COALESCE(pi_GrossWeight, 0), COALESCE(pi_Tien_Nt05, 0), COALESCE(pi_Thu_NgoaiTe, 0),
                ps_Ma_Khoan_Muc, ps_Action, COALESCE(pi_Thanh_Tien, 0), ps_Ma_Dv, pi_SoTTThanhTien, pi_SoTTThanhToan,
                COALESCE(pi_TyLeCK, 0), COALESCE(pi_TienKhauTru, 0), COALESCE(pi_PhiVanChuyen, 0), COALESCE(pi_TienBaoHiem, 0),
                COALESCE(pi_TienKhac, 0), ps_Notes0, ps_Notes1, ps_Notes2, ps_Notes3, COALESCE(pi_MainUnitPrice, 0),
                COALESCE(pi_MainUnitCost, 0), COALESCE(pi_Transport, 0), ps_Ma_Lo_Vt, ps_Ma_Dvt_Lo, pd_Han_Dung, ps_Product_Name);
        SET ret_Code = 1;
    END IF;
END $$

-- CTGTGTDataAccess.SaveMasterDataRow (inside Save's transaction, after the lines): adds
-- (@pb_NewChecked = 1) or changes an invoice; a locked one is not changed. pi_Posted and
-- pb_InvoiceStatus come back as stored. ret_Code: 1 saved, -2 a new invoice's key is taken,
-- -1 no such invoice, 0 it is locked.
DROP PROCEDURE IF EXISTS spGTKH_Save_GTKH $$
CREATE PROCEDURE spGTKH_Save_GTKH(
    IN pb_NewChecked BOOLEAN, IN ps_InvoiceOrder VARCHAR(40), IN ps_Subsidiary VARCHAR(8), IN ps_InvoiceCode VARCHAR(32),
    IN ps_InvoiceSigns VARCHAR(32), IN ps_Sercurity VARCHAR(64), IN pd_Ngay_Ct DATETIME, IN ps_So_Ct VARCHAR(20),
    IN ps_Ma_Tb VARCHAR(32), IN ps_Ma_Bp VARCHAR(32), IN ps_Ma_NVBH VARCHAR(32), IN ps_Ma_NVGH VARCHAR(32),
    IN ps_Ma_Km VARCHAR(32), IN ps_Ma_Dt VARCHAR(32), IN ps_Object_Name VARCHAR(254), IN ps_Object_Address VARCHAR(254),
    IN ps_Dien_Giai VARCHAR(254), IN ps_Ma_Thue VARCHAR(32), IN ps_Ma_Tte VARCHAR(8), IN ps_Disc_Designator VARCHAR(32),
    IN ps_VAT_Rate VARCHAR(32), IN pi_FilterMask INT, IN ps_Pay_Method VARCHAR(64), IN ps_Ma_Nx VARCHAR(32),
    IN ps_Stt_Rec_Nx VARCHAR(40), IN ps_Payer VARCHAR(254), IN ps_Ma_Hd VARCHAR(32), IN ps_Stt_Rec_Hd VARCHAR(40),
    IN ps_Product_Name VARCHAR(254), IN ps_Stt_Rec_Pn VARCHAR(40), IN ps_Vat_Code VARCHAR(32), IN ps_Line_Nbr VARCHAR(32),
    IN pi_File_Type INT, IN ps_Address VARCHAR(254), IN ps_Print_User VARCHAR(32), IN pi_DisplayType INT,
    IN pi_Printed INT, IN ps_Notes VARCHAR(254), IN ps_Ma_Vv VARCHAR(32), IN ps_Stock_Group VARCHAR(32),
    IN pi_PaperVer INT, IN ps_Cuoi VARCHAR(254), IN ps_Template VARCHAR(64), IN ps_ThongDiep VARCHAR(254),
    IN ps_Email VARCHAR(128), IN ps_Fax VARCHAR(32), IN ps_Tel VARCHAR(32), IN ps_Ma_So_Thue_DN VARCHAR(32),
    IN ps_InfoSupply0 VARCHAR(254), IN ps_InfoSupply VARCHAR(254), IN ps_InvoiceHistory VARCHAR(254),
    IN pi_InvoicePosted INT, IN pi_InvoiceLocked INT, IN ps_Ma_Lo VARCHAR(32), IN pb_InvoicePartSeri BOOLEAN,
    IN ps_InvoiceSeri VARCHAR(20), IN ps_UserName VARCHAR(32),
    INOUT pi_Posted INT, INOUT pb_InvoiceStatus BOOLEAN, OUT ret_Code INT)
BEGIN
    IF pb_NewChecked AND EXISTS (SELECT 1 FROM GTKH g WHERE g.InvoiceOrder = ps_InvoiceOrder) THEN
        SET ret_Code = -2;
    ELSEIF NOT pb_NewChecked AND NOT EXISTS (SELECT 1 FROM GTKH g WHERE g.InvoiceOrder = ps_InvoiceOrder) THEN
        SET ret_Code = -1;
    ELSEIF EXISTS (SELECT 1 FROM GTKH g WHERE g.InvoiceOrder = ps_InvoiceOrder AND g.Locked) THEN
        SET ret_Code = 0;
    ELSE
        INSERT INTO GTKH (InvoiceOrder, Subsidiary, InvoiceCode, Ngay_Ct, So_Ct, Ma_Tb, InvoiceSeri, Ma_Dt, Object_Name,
                Object_Address, Ma_So_Thue_DN, Email, Dien_Giai, Ma_Tte, Notes, UserName, InvoicePosted, Posted,
                InvoiceSigns, Sercurity, Ma_Bp, Ma_NVBH, Ma_NVGH, Ma_Km, Ma_Thue, Disc_Designator, VAT_Rate, FilterMask,
                Pay_Method, Ma_Nx, Stt_Rec_Nx, Payer, Ma_Hd, Stt_Rec_Hd, Product_Name, Stt_Rec_Pn, Vat_Code, Line_Nbr,
                File_Type, Address, Print_User, DisplayType, Printed, Ma_Vv, Stock_Group, PaperVer, Cuoi, Template,
                ThongDiep, Fax, Tel, InfoSupply0, InfoSupply, InvoiceHistory, InvoiceLocked, Ma_Lo, InvoicePartSeri,
                InvoiceStatus)
        VALUES (ps_InvoiceOrder, ps_Subsidiary, ps_InvoiceCode, pd_Ngay_Ct, ps_So_Ct, ps_Ma_Tb, ps_InvoiceSeri, ps_Ma_Dt,
                ps_Object_Name, ps_Object_Address, ps_Ma_So_Thue_DN, ps_Email, ps_Dien_Giai, ps_Ma_Tte, ps_Notes,
                ps_UserName, COALESCE(pi_InvoicePosted, 0), COALESCE(pi_Posted, 0), ps_InvoiceSigns, ps_Sercurity,
                ps_Ma_Bp, ps_Ma_NVBH, ps_Ma_NVGH, ps_Ma_Km, ps_Ma_Thue, ps_Disc_Designator, ps_VAT_Rate, pi_FilterMask,
                ps_Pay_Method, ps_Ma_Nx, ps_Stt_Rec_Nx, ps_Payer, ps_Ma_Hd, ps_Stt_Rec_Hd, ps_Product_Name, ps_Stt_Rec_Pn,
                ps_Vat_Code, ps_Line_Nbr, pi_File_Type, ps_Address, ps_Print_User, pi_DisplayType, pi_Printed, ps_Ma_Vv,
                ps_Stock_Group, pi_PaperVer, ps_Cuoi, ps_Template, ps_ThongDiep, ps_Fax, ps_Tel, ps_InfoSupply0,
                ps_InfoSupply, ps_InvoiceHistory, pi_InvoiceLocked, ps_Ma_Lo, pb_InvoicePartSeri,
                COALESCE(pb_InvoiceStatus, FALSE))
        ON DUPLICATE KEY UPDATE
                Subsidiary = VALUES(Subsidiary), InvoiceCode = VALUES(InvoiceCode), Ngay_Ct = VALUES(Ngay_Ct),
                So_Ct = VALUES(So_Ct), Ma_Tb = VALUES(Ma_Tb), InvoiceSeri = VALUES(InvoiceSeri), Ma_Dt = VALUES(Ma_Dt),
                Object_Name = VALUES(Object_Name), Object_Address = VALUES(Object_Address),
                Ma_So_Thue_DN = VALUES(Ma_So_Thue_DN), Email = VALUES(Email), Dien_Giai = VALUES(Dien_Giai),
                Ma_Tte = VALUES(Ma_Tte), Notes = VALUES(Notes), UserName = VALUES(UserName),
                InvoicePosted = VALUES(InvoicePosted), Posted = VALUES(Posted), InvoiceSigns = VALUES(InvoiceSigns),
                Sercurity = VALUES(Sercurity), Ma_Bp = VALUES(Ma_Bp), Ma_NVBH = VALUES(Ma_NVBH), Ma_NVGH = VALUES(Ma_NVGH),
                Ma_Km = VALUES(Ma_Km), Ma_Thue = VALUES(Ma_Thue), Disc_Designator = VALUES(Disc_Designator),
                VAT_Rate = VALUES(VAT_Rate), FilterMask = VALUES(FilterMask), Pay_Method = VALUES(Pay_Method),
                Ma_Nx = VALUES(Ma_Nx), Stt_Rec_Nx = VALUES(Stt_Rec_Nx), Payer = VALUES(Payer), Ma_Hd = VALUES(Ma_Hd),
                Stt_Rec_Hd = VALUES(Stt_Rec_Hd), Product_Name = VALUES(Product_Name), Stt_Rec_Pn = VALUES(Stt_Rec_Pn),
                Vat_Code = VALUES(Vat_Code), Line_Nbr = VALUES(Line_Nbr), File_Type = VALUES(File_Type),
                Address = VALUES(Address), Print_User = VALUES(Print_User), DisplayType = VALUES(DisplayType),
                Printed = VALUES(Printed), Ma_Vv = VALUES(Ma_Vv), Stock_Group = VALUES(Stock_Group),
                PaperVer = VALUES(PaperVer), Cuoi = VALUES(Cuoi), Template = VALUES(Template),
                ThongDiep = VALUES(ThongDiep), Fax = VALUES(Fax), Tel = VALUES(Tel), InfoSupply0 = VALUES(InfoSupply0),
                InfoSupply = VALUES(InfoSupply), InvoiceHistory = VALUES(InvoiceHistory),
                InvoiceLocked = VALUES(InvoiceLocked), Ma_Lo = VALUES(Ma_Lo), InvoicePartSeri = VALUES(InvoicePartSeri),
                InvoiceStatus = VALUES(InvoiceStatus);
        SET ret_Code = 1;
    END IF;
    SELECT g.Posted, g.InvoiceStatus INTO pi_Posted, pb_InvoiceStatus FROM GTKH g WHERE g.InvoiceOrder = ps_InvoiceOrder;
END $$

DELIMITER ;
