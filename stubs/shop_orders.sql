-- Stand-in for the orders database of the shop panel (an outside shop's server), which ImportOrder
-- ("Import zamówienia" -> "Panel shop.example") reads: its open orders (status 0) and their products.
-- Only the tables, columns and user that ImportOrder uses; setting ShopOrdersConnectionString points at it.
--   mysql -uroot < stubs/shop_orders.sql

CREATE DATABASE IF NOT EXISTS shop_orders CHARACTER SET utf8mb4;
USE shop_orders;

CREATE TABLE orders (
    id INT NOT NULL PRIMARY KEY,
    data DATETIME,
    opis VARCHAR(255),
    status INT NOT NULL DEFAULT 0
);

-- the shop's products: symbol is the producer's symbol of a product
CREATE TABLE w_assign (
    id INT NOT NULL PRIMARY KEY,
    symbol VARCHAR(50)
);

CREATE TABLE orders_assign (
    id_ord INT NOT NULL,
    id_prod INT NOT NULL,
    amount INT NOT NULL
);

CREATE USER IF NOT EXISTS 'shop_user'@'%' IDENTIFIED BY 'shop_password';
GRANT SELECT ON shop_orders.* TO 'shop_user'@'%';
