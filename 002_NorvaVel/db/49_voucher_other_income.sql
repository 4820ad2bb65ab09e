-- NorvaVel database, MariaDB form: the other-income vouchers (FormCTTNKhacLister and
-- FormCTTNKhacEditor through CTTNKhacDataAccess, procedures xsp_*_CTTNOther). The lister stops on a
-- hidden string when it opens (its columns' titles), so the editor is not reached from FormMain.
-- Loaded after 40-48. Every statement can run again on a loaded database.
SET NAMES utf8mb4;

-- One row a voucher, under the names FormCTTNKhacEditor fills: RID the key, AssetDisplayCode the
-- voucher number, InvoiceNumber the invoice's, the item, the income, expense and stock accounts
-- and the income.
CREATE TABLE IF NOT EXISTS CTTNOther (
    RID               BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Subsidiary        VARCHAR(8)     NOT NULL DEFAULT '',
    InvoiceDate       DATETIME       NOT NULL,
    AssetDisplayCode  VARCHAR(32)    NOT NULL DEFAULT '',
    InvoiceNumber     VARCHAR(32)    NULL,
    MaterialCode      VARCHAR(32)    NULL,
    MaterialName      VARCHAR(254)   NULL,
    IncomeAccount     VARCHAR(32)    NULL,
    ExpenseAccount    VARCHAR(32)    NULL,
    InventoryAccount  VARCHAR(32)    NULL,
    IncomeAmount      DECIMAL(19,4)  NOT NULL DEFAULT 0
);

DELIMITER $$

-- CTTNKhacDataAccess.GetDataTable: the company's vouchers by date and number, with the lister's
-- CODE_1 (key) and Ngay_ct (date).
DROP PROCEDURE IF EXISTS xsp_Get_ListCTTNOther $$
CREATE PROCEDURE xsp_Get_ListCTTNOther(IN Subsidiary VARCHAR(8))
BEGIN
    SELECT o.*, o.RID AS CODE_1, o.InvoiceDate AS Ngay_ct
      FROM CTTNOther o WHERE o.Subsidiary = Subsidiary ORDER BY o.InvoiceDate, o.AssetDisplayCode, o.RID;
END $$

-- CTTNKhacDataAccess.Save (FormCTTNKhacEditor.OnSave): adds (@NewChecked, the new key back in @RID)
-- or changes a voucher. @Result 1 saved, -2 another voucher of the company has the number, -1 the
-- voucher to change is not there.
DROP PROCEDURE IF EXISTS xsp_Save_CTTNOther $$
CREATE PROCEDURE xsp_Save_CTTNOther(
    IN NewChecked BOOLEAN, INOUT RID BIGINT, IN Subsidiary VARCHAR(8), IN InvoiceDate DATETIME,
    IN AssetDisplayCode VARCHAR(32), IN InvoiceNumber VARCHAR(32), IN MaterialCode VARCHAR(32),
    IN MaterialName VARCHAR(254), IN IncomeAccount VARCHAR(32), IN ExpenseAccount VARCHAR(32),
    IN InventoryAccount VARCHAR(32), IN IncomeAmount DECIMAL(19,4), OUT Result INT)
BEGIN
    IF EXISTS (SELECT 1 FROM CTTNOther o WHERE o.Subsidiary = Subsidiary AND o.AssetDisplayCode = AssetDisplayCode
                  AND (NewChecked OR o.RID <> RID)) THEN
        SET Result = -2;
    ELSEIF NewChecked THEN
        INSERT INTO CTTNOther (Subsidiary, InvoiceDate, AssetDisplayCode, InvoiceNumber, MaterialCode, MaterialName,
                               IncomeAccount, ExpenseAccount, InventoryAccount, IncomeAmount)
        VALUES (COALESCE(Subsidiary, ''), InvoiceDate, AssetDisplayCode, InvoiceNumber, MaterialCode, MaterialName,
                IncomeAccount, ExpenseAccount, InventoryAccount, COALESCE(IncomeAmount, 0));
        SET RID = LAST_INSERT_ID(), Result = 1;
    ELSEIF NOT EXISTS (SELECT 1 FROM CTTNOther o WHERE o.RID = RID) THEN
        SET Result = -1;
    ELSE
        UPDATE CTTNOther o SET o.InvoiceDate = InvoiceDate, o.AssetDisplayCode = AssetDisplayCode,
               o.InvoiceNumber = InvoiceNumber, o.MaterialCode = MaterialCode, o.MaterialName = MaterialName,
               o.IncomeAccount = IncomeAccount, o.ExpenseAccount = ExpenseAccount,
               o.InventoryAccount = InventoryAccount, o.IncomeAmount = COALESCE(IncomeAmount, 0)
         WHERE o.RID = RID;
        SET Result = 1;
    END IF;
END $$

-- CTTNKhacDataAccess.Delete (the lister): @Result 1 deleted, 0 not there.
DROP PROCEDURE IF EXISTS xsp_Delete_CTTNOther $$
CREATE PROCEDURE xsp_Delete_CTTNOther(IN OtherKey BIGINT, OUT Result INT)
BEGIN
    DELETE FROM CTTNOther WHERE RID = OtherKey;
    SET Result = IF(ROW_COUNT() > 0, 1, 0);
END $$

DELIMITER ;
