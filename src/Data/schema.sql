-- Tables of gallenexDB's model under EF6's default (pluralized) names, and the two stored
-- procedures that give new customer and sales order codes. Safe to run again: tables are only
-- created when missing, the procedures are replaced.

SET NAMES utf8mb4;

CREATE TABLE IF NOT EXISTS `countries` (
    `ID` CHAR(36) NOT NULL,
    `code` LONGTEXT NULL,
    `description` LONGTEXT NULL,
    `shortDesc` LONGTEXT NULL,
    PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `regions` (
    `ID` CHAR(36) NOT NULL,
    `code` LONGTEXT NULL,
    `description` LONGTEXT NULL,
    `countryID` CHAR(36) NOT NULL,
    PRIMARY KEY (`ID`),
    CONSTRAINT `FK_regions_countries` FOREIGN KEY (`countryID`) REFERENCES `countries` (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `cities` (
    `ID` CHAR(36) NOT NULL,
    `code` LONGTEXT NULL,
    `description` LONGTEXT NULL,
    `regionID` CHAR(36) NOT NULL,
    PRIMARY KEY (`ID`),
    CONSTRAINT `FK_cities_regions` FOREIGN KEY (`regionID`) REFERENCES `regions` (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `customers` (
    `ID` CHAR(36) NOT NULL,
    `isActive` TINYINT(1) NOT NULL,
    `activationDate` DATETIME(6) NOT NULL,
    `code` LONGTEXT NULL,
    `description` LONGTEXT NULL,
    `street` LONGTEXT NULL,
    `number` LONGTEXT NULL,
    `cityID` CHAR(36) NOT NULL,
    `postalCode` LONGTEXT NULL,
    `email` LONGTEXT NULL,
    `phone1` LONGTEXT NULL,
    `phone2` LONGTEXT NULL,
    `web` LONGTEXT NULL,
    `fax` LONGTEXT NULL,
    `cityArea` LONGTEXT NULL,
    PRIMARY KEY (`ID`),
    CONSTRAINT `FK_customers_cities` FOREIGN KEY (`cityID`) REFERENCES `cities` (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `items` (
    `ID` CHAR(36) NOT NULL,
    `code` LONGTEXT NULL,
    `description` LONGTEXT NULL,
    PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `measurementUnits` (
    `ID` CHAR(36) NOT NULL,
    `code` LONGTEXT NULL,
    `description` LONGTEXT NULL,
    PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `itemMesUnitFactors` (
    `ID` CHAR(36) NOT NULL,
    `itemID` CHAR(36) NOT NULL,
    `measurementUnitAID` CHAR(36) NOT NULL,
    `measurementUnitBID` CHAR(36) NOT NULL,
    `factor` DOUBLE NOT NULL,
    PRIMARY KEY (`ID`),
    CONSTRAINT `FK_itemMesUnitFactors_items` FOREIGN KEY (`itemID`) REFERENCES `items` (`ID`),
    CONSTRAINT `FK_itemMesUnitFactors_unitA` FOREIGN KEY (`measurementUnitAID`) REFERENCES `measurementUnits` (`ID`),
    CONSTRAINT `FK_itemMesUnitFactors_unitB` FOREIGN KEY (`measurementUnitBID`) REFERENCES `measurementUnits` (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `SalesOrdersLinesTypes` (
    `ID` CHAR(36) NOT NULL,
    `code` LONGTEXT NULL,
    `description` LONGTEXT NULL,
    PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `salesOrders` (
    `ID` CHAR(36) NOT NULL,
    `code` LONGTEXT NULL,
    `isActive` TINYINT(1) NOT NULL,
    `activationDate` DATETIME(6) NOT NULL,
    `officialDate` DATETIME(6) NOT NULL,
    `customerID` CHAR(36) NOT NULL,
    `payable` DOUBLE NOT NULL,
    `comments` LONGTEXT NULL,
    PRIMARY KEY (`ID`),
    CONSTRAINT `FK_salesOrders_customers` FOREIGN KEY (`customerID`) REFERENCES `customers` (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `salesOrderLines` (
    `ID` CHAR(36) NOT NULL,
    `itemID` CHAR(36) NOT NULL,
    `salesOrderID` CHAR(36) NOT NULL,
    `aqty` DOUBLE NOT NULL,
    `bqty` DOUBLE NOT NULL,
    `transQty` DOUBLE NOT NULL,
    `measurementUnitAID` CHAR(36) NOT NULL,
    `measurementUnitBID` CHAR(36) NOT NULL,
    `measurementUnitTransID` CHAR(36) NOT NULL,
    `lineNum` INT NOT NULL,
    `comments` LONGTEXT NULL,
    `price` DOUBLE NOT NULL,
    `grossValue` DOUBLE NOT NULL,
    `discountPercent` DOUBLE NOT NULL,
    `discount` DOUBLE NOT NULL,
    `netValue` DOUBLE NOT NULL,
    `vatValue` DOUBLE NOT NULL,
    `lineValue` DOUBLE NOT NULL,
    `lineTypeID` CHAR(36) NULL,
    PRIMARY KEY (`ID`),
    CONSTRAINT `FK_salesOrderLines_items` FOREIGN KEY (`itemID`) REFERENCES `items` (`ID`),
    CONSTRAINT `FK_salesOrderLines_salesOrders` FOREIGN KEY (`salesOrderID`) REFERENCES `salesOrders` (`ID`) ON DELETE CASCADE,
    CONSTRAINT `FK_salesOrderLines_unitA` FOREIGN KEY (`measurementUnitAID`) REFERENCES `measurementUnits` (`ID`),
    CONSTRAINT `FK_salesOrderLines_unitB` FOREIGN KEY (`measurementUnitBID`) REFERENCES `measurementUnits` (`ID`),
    CONSTRAINT `FK_salesOrderLines_unitTrans` FOREIGN KEY (`measurementUnitTransID`) REFERENCES `measurementUnits` (`ID`),
    CONSTRAINT `FK_salesOrderLines_lineTypes` FOREIGN KEY (`lineTypeID`) REFERENCES `SalesOrdersLinesTypes` (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `banks` (
    `ID` CHAR(36) NOT NULL,
    `code` LONGTEXT NULL,
    `description` LONGTEXT NULL,
    `bic` LONGTEXT NULL,
    `web` LONGTEXT NULL,
    `isActive` TINYINT(1) NOT NULL,
    `activationDate` DATETIME(6) NOT NULL,
    PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `bankAccounts` (
    `ID` CHAR(36) NOT NULL,
    `code` LONGTEXT NULL,
    `description` LONGTEXT NULL,
    `comments` LONGTEXT NULL,
    `bankID` CHAR(36) NOT NULL,
    `IBAN` LONGTEXT NULL,
    PRIMARY KEY (`ID`),
    CONSTRAINT `FK_bankAccounts_banks` FOREIGN KEY (`bankID`) REFERENCES `banks` (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `paymentTerms` (
    `ID` CHAR(36) NOT NULL,
    `code` LONGTEXT NULL,
    `description` LONGTEXT NULL,
    `comments` LONGTEXT NULL,
    `bankAccountID` CHAR(36) NULL,
    PRIMARY KEY (`ID`),
    CONSTRAINT `FK_paymentTerms_bankAccounts` FOREIGN KEY (`bankAccountID`) REFERENCES `bankAccounts` (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `variableTypes` (
    `ID` CHAR(36) NOT NULL,
    `code` VARCHAR(255) NULL,
    `description` LONGTEXT NULL,
    PRIMARY KEY (`ID`),
    UNIQUE KEY `IX_code` (`code`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `pintingCalculatorPrms` (
    `ID` CHAR(36) NOT NULL,
    `code` LONGTEXT NULL,
    `description` LONGTEXT NULL,
    `value` LONGTEXT NULL,
    `valTypeID` CHAR(36) NOT NULL,
    PRIMARY KEY (`ID`),
    CONSTRAINT `FK_pintingCalculatorPrms_variableTypes` FOREIGN KEY (`valTypeID`) REFERENCES `variableTypes` (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `clients` (
    `ID` CHAR(36) NOT NULL,
    `terminalString` LONGTEXT NULL,
    PRIMARY KEY (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `formSessions` (
    `ID` CHAR(36) NOT NULL,
    `clientID` CHAR(36) NOT NULL,
    `start` DATETIME(6) NOT NULL,
    `stop` DATETIME(6) NOT NULL,
    PRIMARY KEY (`ID`),
    CONSTRAINT `FK_formSessions_clients` FOREIGN KEY (`clientID`) REFERENCES `clients` (`ID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Each procedure returns one row with one string column: the code after the highest numeric
-- code of its table, "1" for an empty table. Codes that are not all digits are ignored.
DROP PROCEDURE IF EXISTS `GetLastCustomerCode`;
DROP PROCEDURE IF EXISTS `GetLastOrderCode`;

DELIMITER //

CREATE PROCEDURE `GetLastCustomerCode`()
BEGIN
    SELECT CAST(IFNULL(MAX(CAST(`code` AS DECIMAL(65,0))), 0) + 1 AS CHAR) AS `code`
    FROM `customers`
    WHERE `code` REGEXP '^[0-9]+$';
END //

CREATE PROCEDURE `GetLastOrderCode`()
BEGIN
    SELECT CAST(IFNULL(MAX(CAST(`code` AS DECIMAL(65,0))), 0) + 1 AS CHAR) AS `code`
    FROM `salesOrders`
    WHERE `code` REGEXP '^[0-9]+$';
END //

DELIMITER ;
