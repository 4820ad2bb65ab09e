-- NorvaVel database, MariaDB form: opening stock per warehouse (job G4), as CDKHODataAccess reads and
-- saves it for FormCDKHOLister (one row an item) → FormCDKHO0Lister (the stock rows of an item) →
-- FormCDKHOEditor. Loaded after 01-16 by stubs/SqlServer/start.sh. Every statement can run again.
SET NAMES utf8mb4;

-- One opening stock row. The columns are the ones CDKHODataAccess.Save sends (its parameter names
-- without the @p prefix); nvc_Code is the key it sends back to usp_TC_DeleteCDKHO. From FormCDKHOEditor
-- (the row names Save reads): nvc_Code its number (CapUuTien), nvc_Note1 the warehouse (MaKH,
-- DmKho.category_code), nvc_Note2 the item (MaHang, dmql.maql), nvc_Note3 the quantity (SoLuong),
-- nvc_Note4 the lot number (SoLo), nvc_Note5 the use-by date (Hsd), nvc_Note6 the date of the stock
-- count (NgayLapCtTon); dsc_Code the description of the seeded rows.
CREATE TABLE IF NOT EXISTS CDKHO (
    nvc_Code       BIGINT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Subsidiary     VARCHAR(8)     NOT NULL DEFAULT '',
    dsc_Code       VARCHAR(254)   NULL,
    b_Active       BOOLEAN        NULL,
    nvc_LineIndex  VARCHAR(32)    NULL,
    nvc_FMLineNr   VARCHAR(32)    NULL,
    nvc_Hide       VARCHAR(32)    NULL,
    nvc_Note1      VARCHAR(32)    NULL,
    nvc_Note2      VARCHAR(32)    NULL,
    nvc_Note3      DECIMAL(19,4)  NULL,
    nvc_Note4      VARCHAR(64)    NULL,
    nvc_Note5      DATETIME       NULL,
    nvc_Note6      DATETIME       NULL,
    nvc_Note7      VARCHAR(254)   NULL,
    UserName       VARCHAR(32)    NULL
);

DELIMITER $$

-- CDKHODataAccess.GetDataTable(subsidiary) (FormCDKHOLister.OnRefresh): every item with its opening
-- quantity in the subsidiary, by code. TonDau / TonDauNhap are the grid's quantity (with or without the
-- second quantity column); voucher_no (the item code) and full_item_display_id are what FormCDKHO0Lister
-- reads from the row it is opened for.
DROP PROCEDURE IF EXISTS usp_TC_GetCDKHO $$
CREATE PROCEDURE usp_TC_GetCDKHO(
    IN pnvc_Subsidiary  VARCHAR(8))
BEGIN
    SELECT i.maql AS Mahang, i.vietnamese AS Ten,
           COALESCE(SUM(s.nvc_Note3), 0) AS TonDau, COALESCE(SUM(s.nvc_Note3), 0) AS TonDauNhap,
           i.maql AS voucher_no, CONCAT(i.maql, ' - ', i.vietnamese) AS full_item_display_id
    FROM dmql i
    LEFT JOIN CDKHO s ON s.nvc_Note2 = i.maql AND s.Subsidiary = pnvc_Subsidiary
    GROUP BY i.maql, i.vietnamese
    ORDER BY i.maql;
END $$

-- CDKHODataAccess.GetDataTable(subsidiary, code) (FormCDKHO0Lister.OnRefresh): the stock rows of the
-- item @pnvc_Code (all items when it is empty). The grid's columns, trans_id and MasterOrder (the row's key, which the editor puts the lister back on and the
-- lister's delete sends), FormCDKHOEditor's columns and the columns CDKHODataAccess.Save reads back.
DROP PROCEDURE IF EXISTS usp_TC_GetCDKHO_ByCode $$
CREATE PROCEDURE usp_TC_GetCDKHO_ByCode(
    IN pnvc_Subsidiary  VARCHAR(8),
    IN pnvc_Code        VARCHAR(32))
BEGIN
    SELECT s.nvc_Note6 AS booking_date, s.nvc_Note1 AS from_loc_id, s.nvc_Note2 AS full_item_id,
           COALESCE(i.vietnamese, '') AS display_inv, COALESCE(i.dg, '') AS unit_id,
           s.nvc_Note3 AS quantity_1, s.nvc_Note3 AS quantity_2, s.nvc_Note4 AS lot_number, s.nvc_Note5 AS dead_line,
           CAST(0 AS DECIMAL(19,4)) AS quality, CAST(0 AS DECIMAL(19,4)) AS damp, CAST(0 AS DECIMAL(19,4)) AS alcohol,
           s.nvc_Code AS trans_id, s.nvc_Code AS MasterOrder,
           s.Subsidiary AS MaDV, s.nvc_Code AS CapUuTien, s.nvc_Note6 AS NgayLapCtTon,
           s.nvc_Note1 AS MaKH, COALESCE(k.category_name, '') AS TenKH,
           CAST(NULL AS CHAR(32)) AS MaKHDasx, CAST(NULL AS CHAR(128)) AS TenKHDasx,
           s.nvc_Note2 AS MaHang, COALESCE(i.vietnamese, '') AS TenHang,
           COALESCE(i.dg, '') AS StdUnit1, CAST(NULL AS CHAR(64)) AS StdUnit2, CAST(1 AS DECIMAL(19,4)) AS TyLeGD,
           s.nvc_Note3 AS SoLuong, s.nvc_Note3 AS SL, s.nvc_Note4 AS SoLo, s.nvc_Note5 AS Hsd,
           CAST(0 AS DECIMAL(19,4)) AS Chat, CAST(0 AS DECIMAL(19,4)) AS Am, CAST(0 AS DECIMAL(19,4)) AS Axit,
           s.*
    FROM CDKHO s
    LEFT JOIN dmql i ON i.maql = s.nvc_Note2
    LEFT JOIN DmKho k ON k.category_code = s.nvc_Note1
    WHERE s.Subsidiary = pnvc_Subsidiary
      AND (COALESCE(pnvc_Code, '') = '' OR s.nvc_Note2 = pnvc_Code)
    ORDER BY s.nvc_Note2, s.nvc_Note1, s.nvc_Code;
END $$

-- CDKHODataAccess.Save: a new row when @newChecked (under the key @nvc_Code, the number FormCDKHOEditor
-- takes from NorvaVel.Cong_So_Tt; handed out here when it is empty), else the row @nvc_Code.
-- @pnvc_Code carries the same description as @pnvc_Description. @pni_Return: 1 saved, -3 the row to
-- change is gone.
DROP PROCEDURE IF EXISTS usp_TC_SaveCDKHO $$
CREATE PROCEDURE usp_TC_SaveCDKHO(
    IN  newChecked        BOOLEAN,
    IN  nvc_Code          BIGINT,
    IN  pnvc_Subsidiary   VARCHAR(8),
    IN  pnvc_Code         VARCHAR(254),
    IN  pb_Active         BOOLEAN,
    IN  pnvc_LineIndex    VARCHAR(32),
    IN  pnvc_FMLineNr     VARCHAR(32),
    IN  pnvc_Hide         VARCHAR(32),
    IN  pnvc_Note1        VARCHAR(32),
    IN  pnvc_Note2        VARCHAR(32),
    IN  pnvc_Note3        DECIMAL(19,4),
    IN  pnvc_Note4        VARCHAR(64),
    IN  pnvc_Note5        DATETIME,
    IN  pnvc_Note6        DATETIME,
    IN  pnvc_Note7        VARCHAR(254),
    IN  pnvc_Description  VARCHAR(254),
    IN  pnvc_UserName     VARCHAR(32),
    OUT pni_Return        INT)
BEGIN
    IF newChecked THEN
        INSERT INTO CDKHO (nvc_Code, Subsidiary, dsc_Code, b_Active, nvc_LineIndex, nvc_FMLineNr, nvc_Hide, nvc_Note1,
                           nvc_Note2, nvc_Note3, nvc_Note4, nvc_Note5, nvc_Note6, nvc_Note7, UserName)
        VALUES (nvc_Code, COALESCE(pnvc_Subsidiary, ''), pnvc_Description, pb_Active, pnvc_LineIndex, pnvc_FMLineNr, pnvc_Hide,
                pnvc_Note1, pnvc_Note2, pnvc_Note3, pnvc_Note4, pnvc_Note5, pnvc_Note6, pnvc_Note7, pnvc_UserName);
        SET pni_Return = 1;
    ELSEIF NOT EXISTS (SELECT 1 FROM CDKHO s WHERE s.nvc_Code = nvc_Code) THEN
        SET pni_Return = -3;
    ELSE
        UPDATE CDKHO s
           SET s.Subsidiary = COALESCE(pnvc_Subsidiary, s.Subsidiary), s.dsc_Code = pnvc_Description,
               s.b_Active = pb_Active, s.nvc_LineIndex = pnvc_LineIndex, s.nvc_FMLineNr = pnvc_FMLineNr,
               s.nvc_Hide = pnvc_Hide, s.nvc_Note1 = pnvc_Note1, s.nvc_Note2 = pnvc_Note2,
               s.nvc_Note3 = pnvc_Note3, s.nvc_Note4 = pnvc_Note4, s.nvc_Note5 = pnvc_Note5,
               s.nvc_Note6 = pnvc_Note6, s.nvc_Note7 = pnvc_Note7, s.UserName = pnvc_UserName
         WHERE s.nvc_Code = nvc_Code;
        SET pni_Return = 1;
    END IF;
END $$

-- CDKHODataAccess.Delete: @pni_Return 1 when the row @nvc_Code was removed, 0 when there was none.
DROP PROCEDURE IF EXISTS usp_TC_DeleteCDKHO $$
CREATE PROCEDURE usp_TC_DeleteCDKHO(
    IN  nvc_Code    BIGINT,
    OUT pni_Return  INT)
BEGIN
    DELETE FROM CDKHO WHERE CDKHO.nvc_Code = nvc_Code;
    SET pni_Return = ROW_COUNT();
END $$

DELIMITER ;

-- Opening stock of company C001 (INSERT IGNORE keeps rows already there).
INSERT IGNORE INTO CDKHO (nvc_Code, Subsidiary, dsc_Code, nvc_Note1, nvc_Note2, nvc_Note3, nvc_Note6, UserName) VALUES
    (1, 'C001', 'Opening stock', 'K01', 'VT001', 120, '2025-12-31', 'ADMIN'),
    (2, 'C001', 'Opening stock', 'K02', 'VT001', 30,  '2025-12-31', 'ADMIN'),
    (3, 'C001', 'Opening stock', 'K01', 'VT003', 50,  '2025-12-31', 'ADMIN');
