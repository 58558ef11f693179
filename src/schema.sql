-- Schema of data store Default (PostgreSQL), with a few sample rows.
DROP TABLE IF EXISTS Colaborador;
DROP TABLE IF EXISTS Usuario;
DROP TABLE IF EXISTS Area;
DROP TABLE IF EXISTS Cargos;
DROP TABLE IF EXISTS TableroTareaActividad;
DROP TABLE IF EXISTS TableroPermiso;
DROP TABLE IF EXISTS Proyecto;
DROP TABLE IF EXISTS AuditoriaActividad;

CREATE TABLE Usuario (
   UseCod varchar(20) PRIMARY KEY,
   UseNom varchar(60),
   UseApePat varchar(60),
   UseApeMat varchar(60),
   UseEmail varchar(100),
   UseEstado varchar(1)
);

CREATE TABLE Area (
   AreId bigint PRIMARY KEY,
   AreNom varchar(100),
   AREEST_REG varchar(1)
);

CREATE TABLE Cargos (
   ACarCod varchar(20) PRIMARY KEY,
   ACarDes varchar(100) NOT NULL
);

CREATE TABLE Colaborador (
   OrgCUseCod varchar(20) PRIMARY KEY,
   OrgFchIniReg date NULL,
   OrgCNomC varchar(200) NULL,
   OrgJNomC varchar(200) NULL,
   ACarCod varchar(20) NULL,
   OrgJUseCod varchar(20) NULL,
   OrgAreId bigint NULL
);

CREATE TABLE TableroTareaActividad (
   TABL_ID bigint,
   TARE_ID bigint,
   TARE_ACT_ID bigint,
   TARE_ACT_RESP varchar(20),
   PRIMARY KEY (TABL_ID, TARE_ID, TARE_ACT_ID)
);

CREATE TABLE TableroPermiso (
   TABL_ID bigint,
   TABL_PERM_USUARIO varchar(20),
   PRIMARY KEY (TABL_ID, TABL_PERM_USUARIO)
);

CREATE TABLE Proyecto (
   ProyId varchar(20) PRIMARY KEY,
   ProyJefe varchar(20)
);

CREATE TABLE AuditoriaActividad (
   AActId serial PRIMARY KEY,
   AActDes varchar(400),
   AActUsu varchar(20),
   AActUsuNom varchar(200),
   AActPgmNom varchar(100),
   AActPgmDes varchar(200),
   AActFch timestamp
);

INSERT INTO Usuario VALUES
   ('U001', 'JUAN', 'PEREZ', 'GARCIA', 'jperez@afprivado.pe', 'A'),
   ('U002', 'MARIA', 'LOPEZ', 'TORRES', 'mlopez@afprivado.pe', 'A'),
   ('U003', 'CARLOS', 'RAMIREZ', 'SOTO', 'cramirez@afprivado.pe', 'A'),
   ('U004', 'ANA', 'FLORES', 'VARGAS', 'aflores@afprivado.pe', 'A');

INSERT INTO Area VALUES
   (1, 'SISTEMAS', 'A'),
   (2, 'CONTABILIDAD', 'A'),
   (3, 'ARCHIVO', 'I');

INSERT INTO Cargos VALUES
   ('ANA', 'ANALISTA'),
   ('JEF', 'JEFE DE AREA'),
   ('PRG', 'PROGRAMADOR');

INSERT INTO Colaborador (OrgCUseCod, OrgFchIniReg, OrgCNomC, OrgJNomC, ACarCod, OrgJUseCod, OrgAreId) VALUES
   ('U001', '2024-03-01', 'JUAN PEREZ GARCIA', 'MARIA LOPEZ TORRES', 'ANA', 'U002', 1);
