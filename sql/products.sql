-- Schema of Belvidor's product database (settings ProductDatabase*, default "4987_app"):
-- the tables and columns that ProductDatabase reads.
--   mysql -uroot -e 'CREATE DATABASE `4987_app` CHARACTER SET utf8mb4' && mysql -uroot 4987_app < sql/products.sql

CREATE TABLE producers (
    id SMALLINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    company VARCHAR(100),
    mark VARCHAR(100)
);

CREATE TABLE products_belvidor (
    id SMALLINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    belvidor_symbol VARCHAR(50),
    belvidor_name VARCHAR(200),
    belvidor_description TEXT,
    belvidor_is_active_to_sell BOOLEAN
);

CREATE TABLE products_producer (
    id SMALLINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    producer_id SMALLINT UNSIGNED,
    producer_symbol VARCHAR(50),
    producer_name VARCHAR(200),
    product_ean VARCHAR(13),
    package_size SMALLINT UNSIGNED,
    package_ean VARCHAR(13)
);

-- size_unit holds a UnitOfSize name: mm, cm or m
CREATE TABLE product_sizes (
    id SMALLINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    size_unit VARCHAR(2),
    width DECIMAL(10,2),
    length_min DECIMAL(10,2),
    length_max DECIMAL(10,2),
    length_step DECIMAL(10,2),
    price_brutto DECIMAL(10,2),
    price_netto DECIMAL(10,2),
    vat DECIMAL(10,2),
    vat_percent TINYINT UNSIGNED
);

-- product_unit: m or szt
CREATE TABLE products (
    id SMALLINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    product_producer_id SMALLINT UNSIGNED,
    product_belvidor_id SMALLINT UNSIGNED,
    product_size_id SMALLINT UNSIGNED,
    product_unit VARCHAR(3),
    available_quantity SMALLINT UNSIGNED,
    price_brutto DECIMAL(10,2),
    price_netto DECIMAL(10,2),
    vat DECIMAL(10,2),
    vat_percent TINYINT UNSIGNED,
    is_active_to_sell BOOLEAN,
    sell_until_quantity_is_positive BOOLEAN,
    is_active_to_provider BOOLEAN
);

CREATE TABLE products_ixdaza (
    ixdaza_index SMALLINT UNSIGNED NOT NULL PRIMARY KEY,
    producer_symbol VARCHAR(50)
);
