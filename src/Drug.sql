-- The Drug database: the tables and columns that the forms read and write.
CREATE DATABASE IF NOT EXISTS Drug CHARACTER SET utf8mb4;
USE Drug;

CREATE TABLE IF NOT EXISTS DrugDefinition (
    LatinDrug NVARCHAR(100),
    ShortDrug NVARCHAR(50),
    PersionDrug NVARCHAR(100),
    AccessCodeDrug NVARCHAR(50) NOT NULL PRIMARY KEY,
    ExchangeUnit NVARCHAR(50),
    Price INT,
    DrugForm NVARCHAR(50),
    Stock INT NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS DrugSelling (
    DrugSeller NVARCHAR(100),
    AccessCodeDrug NVARCHAR(50),
    DrugTotalBuy INT,
    DrugFactorNum NVARCHAR(50),
    DrugFactorDate NVARCHAR(50),
    AccessCodeSell NVARCHAR(50) NOT NULL PRIMARY KEY,
    DrugBuyAmount INT
);

CREATE TABLE IF NOT EXISTS DrugSick (
    SickMeliCode NVARCHAR(50) NOT NULL PRIMARY KEY,
    SickFName NVARCHAR(100),
    SickLName NVARCHAR(100),
    SickSex NVARCHAR(20),
    SickYear INT,
    SickPolicyType NVARCHAR(50),
    SickPolicyNum NVARCHAR(50),
    AccessCodeDrug NVARCHAR(50),
    SickNumDrug INT
);
