-- Banco do CalroVan: os pesos gravados e as ativações das instalações.
CREATE DATABASE IF NOT EXISTS calrovan;
CREATE USER IF NOT EXISTS 'calrovan'@'localhost' IDENTIFIED BY 'calrovan';
GRANT SELECT, INSERT ON calrovan.* TO 'calrovan'@'localhost';
USE calrovan;

CREATE TABLE IF NOT EXISTS peso (
    ID INT AUTO_INCREMENT PRIMARY KEY,
    IDBanco INT NOT NULL,
    IDBalanca INT NOT NULL,
    Peso VARCHAR(10) NOT NULL,
    DataHora DATETIME NOT NULL
);

CREATE TABLE IF NOT EXISTS ativacao (
    ID INT AUTO_INCREMENT PRIMARY KEY,
    Cnpj VARCHAR(18) NOT NULL
);
