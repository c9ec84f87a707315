-- V5's database for MariaDB (in SQL Server's place). Loading it again does no harm.
CREATE DATABASE IF NOT EXISTS v5 CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'dbuser'@'%' IDENTIFIED BY 'v5pass';
GRANT ALL PRIVILEGES ON v5.* TO 'dbuser'@'%';
USE v5;

-- One row a user; each right column holds "N" to withhold that right from the user (Login).
CREATE TABLE IF NOT EXISTS users (
  user_id INT AUTO_INCREMENT PRIMARY KEY,
  user_name VARCHAR(50) NOT NULL UNIQUE,
  user_pwd VARCHAR(50) COLLATE utf8mb4_bin NOT NULL,
  addbuyorder CHAR(1) NOT NULL DEFAULT 'Y',
  addbuy CHAR(1) NOT NULL DEFAULT 'Y',
  stockshow CHAR(1) NOT NULL DEFAULT 'Y',
  addpayment CHAR(1) NOT NULL DEFAULT 'Y',
  addcorp CHAR(1) NOT NULL DEFAULT 'Y',
  staff CHAR(1) NOT NULL DEFAULT 'Y',
  stock CHAR(1) NOT NULL DEFAULT 'Y',
  pro CHAR(1) NOT NULL DEFAULT 'Y',
  corpbuyorder CHAR(1) NOT NULL DEFAULT 'Y',
  probuyorder CHAR(1) NOT NULL DEFAULT 'Y',
  manbuyorder CHAR(1) NOT NULL DEFAULT 'Y',
  itembuyorder CHAR(1) NOT NULL DEFAULT 'Y',
  corpbuy CHAR(1) NOT NULL DEFAULT 'Y',
  probuy CHAR(1) NOT NULL DEFAULT 'Y',
  manbuy CHAR(1) NOT NULL DEFAULT 'Y',
  itembuy CHAR(1) NOT NULL DEFAULT 'Y',
  transort CHAR(1) NOT NULL DEFAULT 'Y',
  paysort CHAR(1) NOT NULL DEFAULT 'Y',
  -- decimal places of the prices shown
  pricexsw VARCHAR(2) NOT NULL DEFAULT '2'
);

-- 货运方式 and 付款方式, listed by SaleorderFrm.
CREATE TABLE IF NOT EXISTS transportsort (
  transportsort_id INT AUTO_INCREMENT PRIMARY KEY,
  transportsort_name VARCHAR(50) NOT NULL UNIQUE
);

CREATE TABLE IF NOT EXISTS paysort (
  paysort_id INT AUTO_INCREMENT PRIMARY KEY,
  paysort_name VARCHAR(50) NOT NULL UNIQUE
);

-- A product's stock, updated by 库存更新20 (DataBaseConn.getupdatejc).
CREATE TABLE IF NOT EXISTS stock (
  pro_id VARCHAR(30) PRIMARY KEY,
  pro_stock VARCHAR(30) NOT NULL,
  stock_time VARCHAR(30) NOT NULL
);

INSERT IGNORE INTO users (user_name, user_pwd) VALUES ('admin', 'admin');
INSERT IGNORE INTO users (user_name, user_pwd, addbuy, staff, corpbuy, transort, paysort)
  VALUES ('clerk', 'clerk', 'N', 'N', 'N', 'N', 'N');
INSERT IGNORE INTO transportsort (transportsort_name) VALUES ('汽运'), ('铁路'), ('自提');
INSERT IGNORE INTO paysort (paysort_name) VALUES ('现金'), ('转账'), ('支票');
INSERT IGNORE INTO stock (pro_id, pro_stock, stock_time) VALUES ('P001', '100', '2026-01-01');

-- Sets the product's stock and returns its stock row.
DELIMITER //
CREATE OR REPLACE PROCEDURE `库存更新20`(IN proid VARCHAR(30), IN prostock VARCHAR(30), IN `time` VARCHAR(30))
  BEGIN
    UPDATE stock SET pro_stock = prostock, stock_time = `time` WHERE pro_id = proid;
    SELECT pro_id, pro_stock, stock_time FROM stock WHERE pro_id = proid;
  END //
DELIMITER ;
