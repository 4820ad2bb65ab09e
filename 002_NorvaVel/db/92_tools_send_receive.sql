-- NorvaVel database, MariaDB form: what the data transfer between sites (FormSendData, FormReceiveData)
-- calls on the program's own connection: the send's work table DTTEMP and its settings reader
-- wGetDataRecFrmSrv, the received package's file information DM_SHTT, and the site number of a company
-- (NorvaVel.W_ID). Every statement can run again.
SET NAMES utf8mb4;

-- FormSendData: cleared (DELETE DTTEMP) before each send; holds the send settings file the server reads.
CREATE TABLE IF NOT EXISTS DTTEMP (
    ID       INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
    FileName VARCHAR(254) NULL,
    Content  LONGTEXT     NULL
);

-- FormReceiveData: the file information of a received package (DM_SHTT.xml), truncated before each receive.
CREATE TABLE IF NOT EXISTS DM_SHTT (
    DATA_CODE         VARCHAR(32)  NULL,
    DATA_DATE         DATETIME     NULL,
    COMPANY_CODE      VARCHAR(8)   NULL,
    COMPANY_NAME      VARCHAR(254) NULL,
    START_PERIOD_DATE DATETIME     NULL,
    END_PERIOD_DATE   DATETIME     NULL,
    SYSTEM_CODE       VARCHAR(8)   NULL
);

DELIMITER $$

-- EXEC wGetDataRecFrmSrv '<file>': the server reads the send settings file into DTTEMP (its content is NULL
-- when the server cannot read the file).
DROP PROCEDURE IF EXISTS wGetDataRecFrmSrv $$
CREATE PROCEDURE wGetDataRecFrmSrv(IN ps_FileName VARCHAR(254))
BEGIN
    INSERT INTO DTTEMP (FileName, Content) VALUES (ps_FileName, LOAD_FILE(ps_FileName));
END $$

-- NorvaVel.W_ID: the site number of company @ps_Ma_Dvcs, two digits: its place among the companies
-- (the send's DepartmentOrder; a received package with this number comes from this site).
DROP PROCEDURE IF EXISTS sp_rtl_get_warehouseid $$
CREATE PROCEDURE sp_rtl_get_warehouseid(IN ps_Ma_Dvcs VARCHAR(8), OUT ps_Varresult VARCHAR(2))
BEGIN
    SELECT LPAD(COUNT(*), 2, '0') INTO ps_Varresult FROM company WHERE subsidiary <= ps_Ma_Dvcs;
END $$

DELIMITER ;
