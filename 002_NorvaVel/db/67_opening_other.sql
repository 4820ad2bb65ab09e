-- NorvaVel database, MariaDB form: the other opening balances: dated opening entries (job G2,
-- CDKTNBDataAccess for FormCDKTNBLister), opening material balances (G3, CDVTDataAccess for
-- FormCDVTLister → FormCDVT0Lister), opening balances per service voucher (G5, CDSDataAccess for
-- FormCDSLister) and opening leave balances (G6, CDNPDataAccess for FormCDNPLister).
-- Each table holds the columns its DataAccess Save sends; each read hands them back under those
-- names and under the names the lister's grid reads. Loaded after 01-16. Every statement can run again.
SET NAMES utf8mb4;

-- G2: one opening entry. ObjectObserveCode is the account (DM_TK.COD_TK), Ma_dtpt the item,
-- PartnerSubsidiary the warehouse; ParticipationRate / PartnerParticipationRate the local-currency
-- debit / credit, EmployeeBuilding / EmployeeVehicle the foreign-currency ones, EmployeeInsurance /
-- EmployeeLiability the year's, AutoNumber the quantity.
CREATE TABLE IF NOT EXISTS CDK_TNB (
    Auto                      BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Subsidiary                VARCHAR(8)     NOT NULL DEFAULT '',
    ContractDate              DATETIME       NULL,
    ContractNumber            VARCHAR(64)    NULL,
    PartnerSubsidiary         VARCHAR(32)    NULL,
    PartnerContractNumber     VARCHAR(64)    NULL,
    Description               VARCHAR(254)   NULL,
    ParticipationRate         DECIMAL(19,4)  NULL,
    PartnerParticipationRate  DECIMAL(19,4)  NULL,
    Ma_dtpt                   VARCHAR(32)    NULL,
    ObjectObserveCode         VARCHAR(32)    NULL,
    ObjectObserveName         VARCHAR(254)   NULL,
    VoucherDate               DATETIME       NULL,
    EmployeeColAccount        VARCHAR(32)    NULL,
    Note                      VARCHAR(254)   NULL,
    Note_TE                   VARCHAR(254)   NULL,
    EmployeeBuilding          DECIMAL(19,4)  NULL,
    EmployeeVehicle           DECIMAL(19,4)  NULL,
    EmployeeInsurance         DECIMAL(19,4)  NULL,
    EmployeeLiability         DECIMAL(19,4)  NULL,
    FromDate                  DATETIME       NULL,
    ToDate                    DATETIME       NULL,
    ObjectAddress             VARCHAR(254)   NULL,
    ObjectStaffID             VARCHAR(32)    NULL,
    AutoNumber                DECIMAL(19,4)  NULL,
    ObjectProvince            VARCHAR(64)    NULL,
    VoucherNo                 VARCHAR(32)    NULL,
    ObjectTaxCode             VARCHAR(32)    NULL,
    Email                     VARCHAR(128)   NULL,
    Fax                       VARCHAR(32)    NULL,
    Tel                       VARCHAR(32)    NULL,
    Status                    VARCHAR(32)    NULL,
    UserName                  VARCHAR(32)    NULL
);

-- G3: one opening material balance. COde is the item (dmql.maql), Name the unit, VatRate the quantity,
-- DoiTuong the local-currency value, HieuHD the serial (FormCDVTEditor's Ma_Kien), Ngay_Ct the date.
CREATE TABLE IF NOT EXISTS DS_DVT (
    Id             BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Subsidiary     VARCHAR(8)     NOT NULL DEFAULT '',
    COde           VARCHAR(32)    NULL,
    Name           VARCHAR(64)    NULL,
    NamePrint      VARCHAR(254)   NULL,
    VatRate        DECIMAL(19,4)  NULL,
    DoiTuong       DECIMAL(19,4)  NULL,
    Kybaocao       VARCHAR(32)    NULL,
    NgaySaoLuu     DATETIME       NULL,
    LinkCode       VARCHAR(64)    NULL,
    LinkQuanHuyen  VARCHAR(64)    NULL,
    HieuHD         VARCHAR(64)    NULL,
    LinkHieuHD     VARCHAR(64)    NULL,
    LoaiStd        VARCHAR(32)    NULL,
    Ngay_Ct        DATETIME       NULL,
    NguoiSaoLuu    VARCHAR(32)    NULL
);

-- G5: one opening balance of a service voucher. ObjectCode is the item or service, Description the
-- note, LenhCS_No the quantity, Position the amount, VoucherNo the voucher number.
CREATE TABLE IF NOT EXISTS CDK_TNB_SCT (
    Auto             BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Subsidiary       VARCHAR(8)     NOT NULL DEFAULT '',
    LenhCS_No        DECIMAL(19,4)  NULL,
    VoucherDate      DATETIME       NULL,
    ObjectCode       VARCHAR(32)    NULL,
    Description      VARCHAR(254)   NULL,
    Position         DECIMAL(19,4)  NULL,
    ObjectAddress    VARCHAR(254)   NULL,
    VoucherNo        VARCHAR(32)    NULL,
    EmployeeManager  VARCHAR(64)    NULL,
    EmailManager     VARCHAR(128)   NULL,
    CountryID        VARCHAR(32)    NULL,
    Province         VARCHAR(64)    NULL,
    Address          VARCHAR(254)   NULL
);

-- G6: one opening leave balance. Ma_Nv is the employee (DM_NV.Ma_Nv), ContractDate the date, VoucherNo
-- the days of leave.
CREATE TABLE IF NOT EXISTS CDK_TNB_NP (
    Auto          BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Subsidiary    VARCHAR(8)     NOT NULL DEFAULT '',
    Ma_Nv         VARCHAR(32)    NULL,
    ContractDate  DATETIME       NULL,
    VoucherNo     DECIMAL(19,4)  NULL,
    Note          VARCHAR(254)   NULL
);

DELIMITER $$

-- CDKTNBDataAccess.GetDataTable (FormCDKTNBLister.OnRefresh): the entries of the subsidiary under the
-- grid's names (CDKTNB's constants); MasterOrder is the key its delete sends. Then FormCDKTNBEditor's
-- columns (OnShow, OnSave): MASTER_ORDER (its number, the key), ENTERPRISE_ID, VOUCHER_DATE,
-- VOUCHER_NUMBER, CBITEM_NUMBER (the account), DB_/CB_LOCAL_AMOUNT and DB_/CB_TRAN_OAMOUNT (the local-
-- and foreign-currency amounts) are what CDKTNBDataAccess.Save reads; the others it does not keep.
DROP PROCEDURE IF EXISTS spd_Armaster_CDK_TNB $$
CREATE PROCEDURE spd_Armaster_CDK_TNB(
    IN Subsidiary  VARCHAR(8))
BEGIN
    SELECT e.ObjectObserveCode AS Acc, COALESCE(a.Ten_Tk, '') AS AccNumber,
           e.ParticipationRate AS DebitLocalAmount, e.PartnerParticipationRate AS CreditLocalAmount,
           e.EmployeeBuilding AS DebitForeignAmount, e.EmployeeVehicle AS CreditForeignAmount,
           e.EmployeeInsurance AS DebitThisYear, e.EmployeeLiability AS CreditThisYear,
           e.Ma_dtpt AS Item, e.PartnerSubsidiary AS Warehouse, e.AutoNumber AS StockQuantity, e.AutoNumber AS Quantity,
           CAST(NULL AS CHAR(64)) AS LotNumber, CAST(NULL AS DATETIME) AS DeadLine,
           CAST(0 AS DECIMAL(19,4)) AS Quality, CAST(0 AS DECIMAL(19,4)) AS Damp, CAST(0 AS DECIMAL(19,4)) AS Alcohol,
           e.Auto AS MasterOrder,
           e.Auto AS MASTER_ORDER, e.Subsidiary AS ENTERPRISE_ID, e.VoucherDate AS VOUCHER_DATE, e.VoucherNo AS VOUCHER_NUMBER,
           CAST(NULL AS CHAR(8)) AS TRAN_CURRENCY_CODE, CAST(1 AS DECIMAL(19,4)) AS EXCHANGE_RATE_OF_BOOK,
           CAST(1 AS DECIMAL(19,4)) AS EXCHANGE_RATE, CAST(NULL AS CHAR(32)) AS DBITEM_NUMBER,
           CAST(NULL AS CHAR(254)) AS DBITEM_DESCRIPTION, CAST(NULL AS CHAR(32)) AS DEBIT_ACCOUNT,
           CAST(NULL AS CHAR(254)) AS ITEM_DESCRIPTION, CAST(NULL AS CHAR(254)) AS APPROACH,
           e.ObjectObserveCode AS CBITEM_NUMBER, e.ObjectObserveName AS CBITEM_DESCRIPTION,
           CAST(NULL AS CHAR(32)) AS CBCOUNTER_NUMBER, CAST(NULL AS CHAR(254)) AS CBCOUNTER_DESCRIPTION,
           e.EmployeeBuilding AS DB_TRAN_OAMOUNT, e.ParticipationRate AS DB_LOCAL_AMOUNT,
           CAST(0 AS DECIMAL(19,4)) AS DB_QTY_AMOUNT, CAST(0 AS DECIMAL(19,4)) AS DB_TRAN_NAMOUNT,
           e.EmployeeVehicle AS CB_TRAN_OAMOUNT, e.PartnerParticipationRate AS CB_LOCAL_AMOUNT,
           CAST(0 AS DECIMAL(19,4)) AS CB_QTY_AMOUNT, CAST(0 AS DECIMAL(19,4)) AS CB_TRAN_NAMOUNT,
           CAST(NULL AS CHAR(32)) AS FILE_NUMBER, CAST(NULL AS CHAR(254)) AS FILE_DESCRIPTION,
           CAST(NULL AS CHAR(32)) AS PARTIES_AND_SUBSIDIARIES_ID, CAST(NULL AS CHAR(254)) AS NAME,
           CAST(NULL AS CHAR(32)) AS QTY, CAST(NULL AS CHAR(32)) AS UNIT_RATE02, CAST(1 AS DECIMAL(19,4)) AS CALCULATION_RATE,
           CAST(0 AS DECIMAL(19,4)) AS UNIT_RATE, CAST(0 AS DECIMAL(19,4)) AS UNIT_COST, CAST(NULL AS CHAR(64)) AS UNIT_DESCRIPTION,
           CAST(NULL AS DATETIME) AS PAYMENT_DEADLINE, CAST(0 AS DECIMAL(19,4)) AS VAT_AMOUNT,
           CAST(0 AS DECIMAL(19,4)) AS VAT_RATE, CAST(0 AS DECIMAL(19,4)) AS OTHER_DISCOUNT,
           e.*
    FROM CDK_TNB e
    LEFT JOIN DM_TK a ON a.COD_TK = e.ObjectObserveCode
    WHERE e.Subsidiary = Subsidiary
    ORDER BY e.ObjectObserveCode, e.Auto;
END $$

-- CDKTNBDataAccess.Save: a new row when @NewChecked (under the key @Auto, the number FormCDKTNBEditor
-- takes from NorvaVel.Cong_So_Tt; handed out here when it is empty), else the row @Auto.
-- @return_value: 1 saved, -3 the row to change is gone.
DROP PROCEDURE IF EXISTS spd_Save_Armaster_CDK_TNB $$
CREATE PROCEDURE spd_Save_Armaster_CDK_TNB(
    IN NewChecked BOOLEAN, IN Auto BIGINT, IN Subsidiary VARCHAR(8), IN ContractDate DATETIME,
    IN ContractNumber VARCHAR(64), IN Ma_Bp VARCHAR(32), IN PartnerContractNumber VARCHAR(64),
    IN Description VARCHAR(254), IN ParticipationRate DECIMAL(19,4), IN PartnerParticipationRate DECIMAL(19,4),
    IN Ma_dtpt VARCHAR(32), IN ObjectObserveCode VARCHAR(32), IN ObjectObserveName VARCHAR(254),
    IN VoucherDate DATETIME, IN EmployeeColAccount VARCHAR(32), IN Note VARCHAR(254), IN Note_TE VARCHAR(254),
    IN EmployeeBuilding DECIMAL(19,4), IN EmployeeVehicle DECIMAL(19,4), IN EmployeeInsurance DECIMAL(19,4),
    IN EmployeeLiability DECIMAL(19,4), IN FromDate DATETIME, IN ToDate DATETIME, IN ObjectAddress VARCHAR(254),
    IN ObjectStaffID VARCHAR(32), IN AutoNumber DECIMAL(19,4), IN ObjectProvince VARCHAR(64), IN VoucherNo VARCHAR(32),
    IN ObjectTaxCode VARCHAR(32), IN Email VARCHAR(128), IN Fax VARCHAR(32), IN Tel VARCHAR(32), IN Status VARCHAR(32),
    IN UserName VARCHAR(32), OUT return_value BIGINT)
BEGIN
    IF NOT NewChecked THEN
        DELETE FROM CDK_TNB WHERE CDK_TNB.Auto = Auto;
        IF ROW_COUNT() = 0 THEN
            SET return_value = -3;
        END IF;
    END IF;
    IF return_value IS NULL THEN
        INSERT INTO CDK_TNB (Auto, Subsidiary, ContractDate, ContractNumber, PartnerSubsidiary, PartnerContractNumber,
               Description, ParticipationRate, PartnerParticipationRate, Ma_dtpt, ObjectObserveCode, ObjectObserveName,
               VoucherDate, EmployeeColAccount, Note, Note_TE, EmployeeBuilding, EmployeeVehicle, EmployeeInsurance,
               EmployeeLiability, FromDate, ToDate, ObjectAddress, ObjectStaffID, AutoNumber, ObjectProvince, VoucherNo,
               ObjectTaxCode, Email, Fax, Tel, Status, UserName)
        VALUES (Auto, COALESCE(Subsidiary, ''), ContractDate, ContractNumber, Ma_Bp, PartnerContractNumber,
               Description, ParticipationRate, PartnerParticipationRate, Ma_dtpt, ObjectObserveCode, ObjectObserveName,
               VoucherDate, EmployeeColAccount, Note, Note_TE, EmployeeBuilding, EmployeeVehicle, EmployeeInsurance,
               EmployeeLiability, FromDate, ToDate, ObjectAddress, ObjectStaffID, AutoNumber, ObjectProvince, VoucherNo,
               ObjectTaxCode, Email, Fax, Tel, Status, UserName);
        SET return_value = 1;
    END IF;
END $$

-- CDKTNBDataAccess.Delete: it reads the RETURN code, 1 when done.
DROP PROCEDURE IF EXISTS spd_Delete_Armaster_CDK_TNB $$
CREATE PROCEDURE spd_Delete_Armaster_CDK_TNB(
    IN Auto  BIGINT)
BEGIN
    DELETE FROM CDK_TNB WHERE CDK_TNB.Auto = Auto;
    SET @return_value = 1;   -- RETURN 1: done
END $$

-- CDVTDataAccess.GetDataTable(subsidiary) (FormCDVTLister.OnRefresh): every item with its opening
-- quantity and value; CD_C1SN (the item code) and CD_S13N (its name) are what FormCDVT0Lister reads
-- from the row it is opened for.
DROP PROCEDURE IF EXISTS usp_Get_DVT $$
CREATE PROCEDURE usp_Get_DVT(
    IN Subsidiary  VARCHAR(8))
BEGIN
    SELECT i.maql AS ItemCode, i.vietnamese AS ItemName,
           COALESCE(SUM(d.VatRate), 0) AS Quantity, COALESCE(SUM(d.VatRate), 0) AS Quantity1,
           COALESCE(SUM(d.DoiTuong), 0) AS LocalAmount,
           i.maql AS CD_C1SN, i.vietnamese AS CD_S13N
    FROM dmql i
    LEFT JOIN DS_DVT d ON d.COde = i.maql AND d.Subsidiary = Subsidiary
    GROUP BY i.maql, i.vietnamese
    ORDER BY i.maql;
END $$

-- CDVTDataAccess.GetDataTable(subsidiary, code) (FormCDVT0Lister.OnRefresh): the balance rows of the
-- item @Code (all when empty) under the grid's names; CDVT_IDNO and MasterOrder are the row's key.
-- Then FormCDVTEditor's columns (OnShow, OnSave): Cong_So_TT (its number, the key), Ma_DTNB, Ma_Vat_Tu,
-- DVT, So_Luong, Gia and Ma_Kien (the serial) are what CDVTDataAccess.Save reads (Ngay_CT is Ngay_Ct); the others it
-- does not keep.
DROP PROCEDURE IF EXISTS sdsl_DS_DVT_Sel $$
CREATE PROCEDURE sdsl_DS_DVT_Sel(
    IN Subsidiary  VARCHAR(8),
    IN Code        VARCHAR(32))
BEGIN
    SELECT d.Id AS CDVT_EXNO, d.COde AS CDVT_DESC, COALESCE(i.vietnamese, '') AS CDVT_NOTE, d.Name AS CDVT_USUF,
           d.VatRate AS CDVT_DVEQ, d.VatRate AS NDVT_DVEQ, d.DoiTuong AS CDVT_DMAT,
           CAST(NULL AS CHAR(64)) AS CDVT_LTC1, CAST(NULL AS DATETIME) AS CDVT_DLC1,
           CAST(0 AS DECIMAL(19,4)) AS CDVT_QLTY, CAST(0 AS DECIMAL(19,4)) AS CDVT_DAMP, CAST(0 AS DECIMAL(19,4)) AS CDVT_ALCH,
           d.Id AS CDVT_IDNO, d.Id AS MasterOrder,
           d.Id AS Cong_So_TT, d.Subsidiary AS Ma_DTNB, d.HieuHD AS Ma_Kien, CAST(NULL AS CHAR(254)) AS Ten_Kien,
           d.COde AS Ma_Vat_Tu, COALESCE(i.vietnamese, '') AS Ten_Vat_Tu, d.Name AS DVT, CAST(NULL AS CHAR(64)) AS DVT_QD,
           CAST(1 AS DECIMAL(19,4)) AS So_Luong_Chia, d.VatRate AS So_Luong, d.VatRate AS So_Luong_QD, d.DoiTuong AS Gia,
           CAST(NULL AS CHAR(64)) AS So_LO, CAST(NULL AS DATETIME) AS HSD, CAST(0 AS DECIMAL(19,4)) AS Muc_TP_1,
           CAST(0 AS DECIMAL(19,4)) AS Muc_TP_2, CAST(0 AS DECIMAL(19,4)) AS Muc_TP_3,
           d.*
    FROM DS_DVT d
    LEFT JOIN dmql i ON i.maql = d.COde
    WHERE d.Subsidiary = Subsidiary
      AND (COALESCE(Code, '') = '' OR d.COde = Code)
    ORDER BY d.COde, d.Id;
END $$

-- CDVTDataAccess.Save: a new row when @NewChecked (under the key @Id, the number FormCDVTEditor takes
-- from NorvaVel.Cong_So_Tt; handed out here when it is empty), else the row @Id. @Status: 1 saved, -3 gone.
DROP PROCEDURE IF EXISTS usp_Save_DVT $$
CREATE PROCEDURE usp_Save_DVT(
    IN NewChecked BOOLEAN, IN Id BIGINT, IN Subsidiary VARCHAR(8), IN Code VARCHAR(32), IN Name VARCHAR(64),
    IN NamePrint VARCHAR(254), IN VatRate DECIMAL(19,4), IN DoiTuong DECIMAL(19,4), IN Kybaocao VARCHAR(32),
    IN NgaySaoLuu DATETIME, IN LinkCode VARCHAR(64), IN LinkQuanHuyen VARCHAR(64), IN HieuHD VARCHAR(64),
    IN LinkHieuHD VARCHAR(64), IN LoaiStd VARCHAR(32), IN Ngay_Ct DATETIME, IN NguoiSaoLuu VARCHAR(32),
    OUT Status INT)
BEGIN
    IF NOT NewChecked THEN
        DELETE FROM DS_DVT WHERE DS_DVT.Id = Id;
        IF ROW_COUNT() = 0 THEN
            SET Status = -3;
        END IF;
    END IF;
    IF Status IS NULL THEN
        INSERT INTO DS_DVT (Id, Subsidiary, COde, Name, NamePrint, VatRate, DoiTuong, Kybaocao, NgaySaoLuu, LinkCode,
                            LinkQuanHuyen, HieuHD, LinkHieuHD, LoaiStd, Ngay_Ct, NguoiSaoLuu)
        VALUES (Id, COALESCE(Subsidiary, ''), Code, Name, NamePrint, VatRate, DoiTuong, Kybaocao,
                NgaySaoLuu, LinkCode, LinkQuanHuyen, HieuHD, LinkHieuHD, LoaiStd, Ngay_Ct, NguoiSaoLuu);
        SET Status = 1;
    END IF;
END $$

-- CDVTDataAccess.Delete: @Status 1 when the row @Id was removed.
DROP PROCEDURE IF EXISTS USP_DEL_DVT $$
CREATE PROCEDURE USP_DEL_DVT(
    IN  Id      BIGINT,
    OUT Status  INT)
BEGIN
    DELETE FROM DS_DVT WHERE DS_DVT.Id = Id;
    SET Status = ROW_COUNT();
END $$

-- CDSDataAccess.GetDataTable (FormCDSLister.OnRefresh): the rows of the subsidiary under the grid's
-- names; service_num is the key its delete sends. Then FormCDSEditor's columns (OnShow, OnSave):
-- ORDER_EN_CDSDOCUMENT (the key), IDENTIFIER_EN_SUBSIDIARY, CODE_CDSDOCUMENT, NAME_CDSDOCUMENT,
-- IDENTIFIER_EN_ITEM, QUANTITY_CDSDOCUMENT and QUANTITY_LC_CDSDOCUMENT are what CDSDataAccess.Save
-- reads; the others it does not keep.
DROP PROCEDURE IF EXISTS spd_CDK_TNB_SCT $$
CREATE PROCEDURE spd_CDK_TNB_SCT(
    IN Subsidiary  VARCHAR(8))
BEGIN
    SELECT s.ObjectCode AS particular_num, s.Description AS customer_note, s.VoucherDate AS voucher_date,
           CAST(NULL AS DATETIME) AS expiry_date, s.VoucherNo AS displayed_flag, s.Auto AS service_num,
           s.LenhCS_No AS service_qty, s.Position AS total_amount, s.Auto AS MasterOrder,
           s.Auto AS ORDER_EN_CDSDOCUMENT, s.Subsidiary AS IDENTIFIER_EN_SUBSIDIARY, s.VoucherNo AS CODE_CDSDOCUMENT,
           s.Description AS NAME_CDSDOCUMENT, CAST(NULL AS CHAR(32)) AS IDENTIFIER_EN_STOREHOUSE,
           CAST(NULL AS CHAR(32)) AS STATUS_CDSDOCUMENT, CAST(NULL AS CHAR(32)) AS IDENTIFIER_EN_TARGET_STOREHOUSE,
           CAST(NULL AS CHAR(32)) AS IDENTIFIER_EN_SECTOR, CAST(NULL AS CHAR(32)) AS ORIGIN_CDSDOCUMENT,
           s.ObjectCode AS IDENTIFIER_EN_ITEM, s.LenhCS_No AS QUANTITY_CDSDOCUMENT, s.Position AS QUANTITY_LC_CDSDOCUMENT,
           CAST(0 AS DECIMAL(19,4)) AS QUANTITY_FC_CDSDOCUMENT,
           s.*
    FROM CDK_TNB_SCT s
    WHERE s.Subsidiary = Subsidiary
    ORDER BY s.ObjectCode, s.Auto;
END $$

-- CDSDataAccess.Save: a new row when @NewChecked (its key back in @Auto), else the row @Auto.
-- @return_value: 1 saved, -3 gone.
DROP PROCEDURE IF EXISTS spd_Save_Armaster_CDK_TNB_SCT $$
CREATE PROCEDURE spd_Save_Armaster_CDK_TNB_SCT(
    IN NewChecked BOOLEAN, INOUT Auto BIGINT, IN LenhCS_No DECIMAL(19,4), IN VoucherDate DATETIME,
    IN ObjectCode VARCHAR(32), IN Subsidiary VARCHAR(8), IN Description VARCHAR(254), IN Position DECIMAL(19,4),
    IN ObjectAddress VARCHAR(254), IN VoucherNo VARCHAR(32), IN EmployeeManager VARCHAR(64),
    IN EmailManager VARCHAR(128), IN CountryID VARCHAR(32), IN Province VARCHAR(64), IN Address VARCHAR(254),
    OUT return_value INT)
BEGIN
    IF NewChecked THEN
        INSERT INTO CDK_TNB_SCT (Subsidiary, LenhCS_No, VoucherDate, ObjectCode, Description, Position, ObjectAddress,
                                 VoucherNo, EmployeeManager, EmailManager, CountryID, Province, Address)
        VALUES (COALESCE(Subsidiary, ''), LenhCS_No, VoucherDate, ObjectCode, Description, Position, ObjectAddress,
                VoucherNo, EmployeeManager, EmailManager, CountryID, Province, Address);
        SET Auto = LAST_INSERT_ID(), return_value = 1;
    ELSEIF NOT EXISTS (SELECT 1 FROM CDK_TNB_SCT s WHERE s.Auto = Auto) THEN
        SET return_value = -3;
    ELSE
        UPDATE CDK_TNB_SCT s
           SET s.LenhCS_No = LenhCS_No, s.VoucherDate = VoucherDate, s.ObjectCode = ObjectCode,
               s.Description = Description, s.Position = Position, s.ObjectAddress = ObjectAddress,
               s.VoucherNo = VoucherNo, s.EmployeeManager = EmployeeManager, s.EmailManager = EmailManager,
               s.CountryID = CountryID, s.Province = Province, s.Address = Address
         WHERE s.Auto = Auto;
        SET return_value = 1;
    END IF;
END $$

-- CDSDataAccess.Delete: @return_value 1 when the row @Auto was removed.
DROP PROCEDURE IF EXISTS spd_Armaster_CDK_TNB_SCT_Delete $$
CREATE PROCEDURE spd_Armaster_CDK_TNB_SCT_Delete(
    IN  Auto          BIGINT,
    OUT return_value  BIGINT)
BEGIN
    DELETE FROM CDK_TNB_SCT WHERE CDK_TNB_SCT.Auto = Auto;
    SET return_value = ROW_COUNT();
END $$

-- CDNPDataAccess.GetDataTable(subsidiary) (FormCDNPLister.OnRefresh): the leave balances under the
-- grid's names (CDNP's constants), which are also FormCDNPEditor's and the ones CDNPDataAccess.Save
-- reads (Card the employee, CardDate the date, Quantity the days); MasterOrder is the key its delete
-- and its save send.
DROP PROCEDURE IF EXISTS spd_CDK_TNB_NPS $$
CREATE PROCEDURE spd_CDK_TNB_NPS(
    IN Subsidiary  VARCHAR(8))
BEGIN
    SELECT p.ContractDate AS CardDate, p.Ma_Nv AS Card, COALESCE(n.Ho_Ten, '') AS CardName,
           p.VoucherNo AS Quantity, p.Auto AS MasterOrder, p.Ma_Nv AS Description, p.*
    FROM CDK_TNB_NP p
    LEFT JOIN DM_NV n ON n.Ma_Nv = p.Ma_Nv
    WHERE p.Subsidiary = Subsidiary
    ORDER BY p.Ma_Nv, p.Auto;
END $$

-- CDNPDataAccess.Save / SaveRow: a new row when @NewChecked (its key back in @Auto), else the row
-- @Auto. @return_value: 1 saved, -3 gone.
DROP PROCEDURE IF EXISTS spd_Save_FAFIXASSET $$
CREATE PROCEDURE spd_Save_FAFIXASSET(
    IN NewChecked BOOLEAN, INOUT Auto BIGINT, IN Subsidiary VARCHAR(8), IN Ma_Nv VARCHAR(32),
    IN ContractDate DATETIME, IN VoucherNo DECIMAL(19,4), IN Note VARCHAR(254), OUT return_value INT)
BEGIN
    IF NewChecked THEN
        INSERT INTO CDK_TNB_NP (Subsidiary, Ma_Nv, ContractDate, VoucherNo, Note)
        VALUES (COALESCE(Subsidiary, ''), Ma_Nv, ContractDate, VoucherNo, Note);
        SET Auto = LAST_INSERT_ID(), return_value = 1;
    ELSEIF NOT EXISTS (SELECT 1 FROM CDK_TNB_NP p WHERE p.Auto = Auto) THEN
        SET return_value = -3;
    ELSE
        UPDATE CDK_TNB_NP p
           SET p.Subsidiary = COALESCE(Subsidiary, p.Subsidiary), p.Ma_Nv = Ma_Nv, p.ContractDate = ContractDate,
               p.VoucherNo = VoucherNo, p.Note = Note
         WHERE p.Auto = Auto;
        SET return_value = 1;
    END IF;
END $$

-- CDNPDataAccess.Delete: @return_value 1 when the row @Auto was removed.
DROP PROCEDURE IF EXISTS spd_CDK_TNB_NP_Delete $$
CREATE PROCEDURE spd_CDK_TNB_NP_Delete(
    IN  Auto          BIGINT,
    OUT return_value  BIGINT)
BEGIN
    DELETE FROM CDK_TNB_NP WHERE CDK_TNB_NP.Auto = Auto;
    SET return_value = ROW_COUNT();
END $$

DELIMITER ;

-- Opening rows of company C001 (INSERT IGNORE keeps rows already there).
INSERT IGNORE INTO CDK_TNB (Auto, Subsidiary, VoucherDate, Description, ObjectObserveCode, ParticipationRate, PartnerParticipationRate, EmployeeBuilding, EmployeeVehicle, EmployeeInsurance, EmployeeLiability, UserName) VALUES
    (1, 'C001', '2025-12-31', 'Cash brought forward', '1111', 50000000, 0, 0, 0, 0, 0, 'ADMIN'),
    (2, 'C001', '2025-12-31', 'Payables brought forward', '331', 0, 70000000, 0, 0, 0, 0, 'ADMIN');
INSERT IGNORE INTO DS_DVT (Id, Subsidiary, COde, Name, VatRate, DoiTuong, Ngay_Ct, NguoiSaoLuu) VALUES
    (1, 'C001', 'VT001', 'Cái', 150, 180000, '2025-12-31', 'ADMIN'),
    (2, 'C001', 'VT003', 'Ream', 50, 150000, '2025-12-31', 'ADMIN');
INSERT IGNORE INTO CDK_TNB_SCT (Auto, Subsidiary, LenhCS_No, VoucherDate, ObjectCode, Description, Position, VoucherNo) VALUES
    (1, 'C001', 10, '2025-12-31', 'VT002', 'Service contract brought forward', 340000, 'DV001');
INSERT IGNORE INTO CDK_TNB_NP (Auto, Subsidiary, Ma_Nv, ContractDate, VoucherNo, Note) VALUES
    (1, 'C001', 'NV001', '2025-12-31', 5, ''),
    (2, 'C001', 'NV002', '2025-12-31', 3, '');
