-- NorvaVel database, MariaDB form: what the labour contracts (15_employees.sql) left over.
-- Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- FormDmHdLdEditor saves its name box (txtTen_Kh, up to 128 characters) in DmhdldGgId.
ALTER TABLE DM_HDLD MODIFY DmhdldGgId VARCHAR(254) NOT NULL DEFAULT '';

-- FormDmHdLdLister.PrintForm looks up the contract's party (DmhdldGgId, an employee code) as CustomerId; the
-- columns it reads as dates have no date of the employee's behind them.
CREATE OR REPLACE VIEW CustomerView AS
SELECT Ma_Nv AS CustomerId, Ho_Ten AS CustomerName, CAST(NULL AS DATETIME) AS CustomerBankAccount,
       CAST(NULL AS CHAR(254)) AS CustomerBankName, CAST(NULL AS CHAR(254)) AS CustomerBankAddress,
       Ma_So_Thue AS CustomerPib, CAST(NULL AS CHAR(64)) AS CustomerJir, CAST(NULL AS DATETIME) AS CustomerBlock,
       Ma_Nh AS CustomerBank, CAST(NULL AS CHAR(64)) AS CustomerBankAddressSwift, Di_Dong AS CustomerSecondPhone,
       CAST(NULL AS DATETIME) AS CustomerEmail, Ma_So_Thue AS CustomerTax
FROM DM_NV;
