-- =============================================================================================
-- EVDALIA: validación de archivos.
-- Tablas de reglas (Archivos, Tipos_Registros, Campos, Validaciones, Glosas), tablas de trabajo
-- del archivo cargado (Datos_Originales, Datos_Procesados, Datos_Glosados, Informacion_Archivo,
-- Datos_Calculados), sus procedimientos PA_EVDALIA_* y las reglas de un tipo de archivo.
-- Registros de ancho fijo: el tipo de registro son sus primeros caracteres, cada campo va de
-- cmps_Inicio a cmps_Fin (posiciones desde 1, ambas incluidas).
-- =============================================================================================

CREATE TABLE Archivos (
    arch_Id INT NOT NULL PRIMARY KEY,
    ctgr_Id INT NOT NULL,
    arch_Nombre NVARCHAR(50) NOT NULL,
    arch_Separador NVARCHAR(5) NULL,
    arch_Max_Columnas INT NOT NULL,
    arch_Nivel_Revision INT NOT NULL,
    arch_Orden INT NOT NULL,
    Estado INT NOT NULL,
    Usuario NVARCHAR(50) NULL
)
GO

CREATE TABLE Tipos_Registros (
    arch_Id INT NOT NULL,
    tps_rgstrs_Id NVARCHAR(10) NOT NULL,
    tps_rgstrs_Comodin INT NOT NULL,
    tps_rgstrs_Longitud INT NOT NULL,
    tps_rgstrs_Campos INT NOT NULL,
    Estado INT NOT NULL,
    Usuario NVARCHAR(50) NULL,
    Fecha_Actualizacion DATETIME NULL,
    PRIMARY KEY (arch_Id, tps_rgstrs_Id)
)
GO

CREATE TABLE Campos (
    arch_Id INT NOT NULL,
    tps_rgstrs_Id NVARCHAR(10) NOT NULL,
    cmps_Orden INT NOT NULL,
    cmps_Inicio INT NOT NULL,
    cmps_Fin INT NOT NULL,
    Estado INT NOT NULL,
    Usuario NVARCHAR(50) NULL,
    PRIMARY KEY (arch_Id, tps_rgstrs_Id, cmps_Orden)
)
GO

CREATE TABLE Validaciones (
    arch_Id INT NOT NULL,
    tps_rgstrs_Id NVARCHAR(10) NOT NULL,
    cmps_Orden INT NOT NULL,
    vldcns_Funcion NVARCHAR(50) NOT NULL,
    vldcns_Parametros NVARCHAR(200) NULL,
    vldcns_Glosas NVARCHAR(10) NOT NULL,
    Estado INT NOT NULL,
    Usuario NVARCHAR(50) NULL,
    Fecha_Actualizacion DATETIME NULL,
    SecuencialID INT IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE Glosas (
    gls_Codigo_Glosa NVARCHAR(10) NOT NULL,
    arch_Id INT NOT NULL,
    tps_rgstrs_Id NVARCHAR(10) NOT NULL,
    cmps_Orden INT NOT NULL,
    gls_Descripcion NVARCHAR(200) NOT NULL,
    Estado INT NOT NULL,
    Usuario NVARCHAR(50) NULL,
    gls_Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

-- Líneas del archivo cargado, tal como llegan (dts_Id = número de línea).
CREATE TABLE Datos_Originales (
    dts_Id BIGINT NOT NULL PRIMARY KEY,
    dts_Informacion NVARCHAR(MAX) NULL
)
GO

-- Líneas con su tipo de archivo y de registro (tps_rgstrs_Id NULL: tipo de registro no definido).
CREATE TABLE Datos_Procesados (
    dts_Id BIGINT NOT NULL PRIMARY KEY,
    arch_Id INT NOT NULL,
    tps_rgstrs_Id NVARCHAR(10) NULL,
    dts_Informacion NVARCHAR(MAX) NULL
)
GO

-- Glosas encontradas: cmps_Orden 0 es el registro completo.
CREATE TABLE Datos_Glosados (
    dts_Id BIGINT NOT NULL,
    tps_rgstrs_Id NVARCHAR(10) NOT NULL,
    cmps_Orden INT NOT NULL,
    gls_Codigo_Glosa NVARCHAR(10) NOT NULL
)
GO

CREATE TABLE Datos_Calculados (
    Reg_Id BIGINT NOT NULL PRIMARY KEY,
    Col9 NVARCHAR(20) NULL,
    Col12 NVARCHAR(20) NULL,
    Col17 NVARCHAR(20) NULL,
    Col18 NVARCHAR(20) NULL,
    Col19 NVARCHAR(20) NULL,
    Col22 NVARCHAR(20) NULL,
    Col34 NVARCHAR(20) NULL,
    Col36 NVARCHAR(20) NULL,
    Dias_Enviado NVARCHAR(10) NULL,
    IBC_Enviado DECIMAL(18,2) NULL,
    Valor_Cotizacion DECIMAL(18,2) NULL,
    Porcentaje_Cotizacion FLOAT NULL,
    IBC_Enviado_Redondeado DECIMAL(18,2) NULL,
    Dias INT NULL,
    Calculado BIGINT NULL,
    Redondeado BIGINT NULL,
    Aplica INT NULL
)
GO

CREATE TABLE Informacion_Archivo (
    arch_Tipo NVARCHAR(50) NULL,
    arch_Nombre NVARCHAR(260) NOT NULL,
    arch_Ruta NVARCHAR(1000) NULL,
    arch_Columnas BIGINT NULL,
    arch_Registros BIGINT NULL,
    arch_Glosados BIGINT NULL,
    arch_Validos BIGINT NULL,
    SecuencialID INT IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO

-- =============================================================================================
-- Carga (FileManager.BulkArchivo)
-- =============================================================================================

CREATE PROCEDURE PA_EVDALIA_LimpiaDatos
AS
    DELETE FROM Datos_Glosados
    DELETE FROM Datos_Procesados
    DELETE FROM Datos_Originales
    DELETE FROM Informacion_Archivo
GO

CREATE PROCEDURE PA_EVDALIA_InsertaDatoOriginal
    @dts_Id BIGINT,
    @dts_Informacion NVARCHAR(MAX)
AS
    INSERT INTO Datos_Originales (dts_Id, dts_Informacion) VALUES (@dts_Id, @dts_Informacion)
GO

CREATE PROCEDURE PA_EVDALIA_RegistraArchivo
    @arch_Nombre NVARCHAR(260),
    @arch_Ruta NVARCHAR(1000)
AS
    INSERT INTO Informacion_Archivo (arch_Nombre, arch_Ruta, arch_Columnas, arch_Registros, arch_Glosados, arch_Validos)
    SELECT @arch_Nombre, @arch_Ruta, 0, COUNT(*), 0, 0 FROM Datos_Originales
GO

-- =============================================================================================
-- Reglas
-- =============================================================================================

-- Tipo de archivo de un nombre: el de nombre más largo entre los que lo empiezan.
CREATE PROCEDURE PA_EVDALIA_ConsultaArchivo
    @arch_Nombre NVARCHAR(260)
AS
    SELECT arch_Id, arch_Nombre, arch_Separador
    FROM Archivos
    WHERE Estado = 1 AND SUBSTRING(@arch_Nombre, 1, LEN(arch_Nombre)) = arch_Nombre
    ORDER BY LEN(arch_Nombre) DESC
GO

CREATE PROCEDURE PA_EVDALIA_ConsultaCampos
    @arch_Id INT
AS
    SELECT tps_rgstrs_Id, cmps_Orden, cmps_Inicio, cmps_Fin
    FROM Campos
    WHERE arch_Id = @arch_Id AND Estado = 1
    ORDER BY tps_rgstrs_Id, cmps_Orden
GO

CREATE PROCEDURE PA_EVDALIA_ConsultaValidaciones
    @arch_Id INT
AS
    SELECT tps_rgstrs_Id, cmps_Orden, vldcns_Funcion, vldcns_Parametros, vldcns_Glosas
    FROM Validaciones
    WHERE arch_Id = @arch_Id AND Estado = 1
    ORDER BY SecuencialID
GO

-- =============================================================================================
-- Proceso (FileManager.ProcesaArchivo): tipo de registro de cada línea y reglas de estructura
-- (tipo de registro no definido, longitud del registro) con la glosa de cmps_Orden 0.
-- =============================================================================================

CREATE PROCEDURE PA_EVDALIA_ProcesaArchivo
    @arch_Nombre NVARCHAR(260),
    @arch_Id INT
AS
    DELETE FROM Datos_Glosados
    DELETE FROM Datos_Procesados

    INSERT INTO Datos_Procesados (dts_Id, arch_Id, tps_rgstrs_Id, dts_Informacion)
    SELECT d.dts_Id, @arch_Id, t.tps_rgstrs_Id, d.dts_Informacion
    FROM Datos_Originales d
    LEFT JOIN Tipos_Registros t ON t.arch_Id = @arch_Id AND t.Estado = 1
        AND SUBSTRING(d.dts_Informacion, 1, LEN(t.tps_rgstrs_Id)) = t.tps_rgstrs_Id

    INSERT INTO Datos_Glosados (dts_Id, tps_rgstrs_Id, cmps_Orden, gls_Codigo_Glosa)
    SELECT p.dts_Id, g.tps_rgstrs_Id, 0, g.gls_Codigo_Glosa
    FROM Datos_Procesados p
    INNER JOIN Glosas g ON g.arch_Id = @arch_Id AND g.tps_rgstrs_Id = '*' AND g.cmps_Orden = 0 AND g.Estado = 1
    WHERE p.tps_rgstrs_Id IS NULL

    INSERT INTO Datos_Glosados (dts_Id, tps_rgstrs_Id, cmps_Orden, gls_Codigo_Glosa)
    SELECT p.dts_Id, p.tps_rgstrs_Id, 0, g.gls_Codigo_Glosa
    FROM Datos_Procesados p
    INNER JOIN Tipos_Registros t ON t.arch_Id = @arch_Id AND t.tps_rgstrs_Id = p.tps_rgstrs_Id
    INNER JOIN Glosas g ON g.arch_Id = @arch_Id AND g.tps_rgstrs_Id = p.tps_rgstrs_Id AND g.cmps_Orden = 0 AND g.Estado = 1
    WHERE LEN(p.dts_Informacion) <> t.tps_rgstrs_Longitud

    UPDATE Informacion_Archivo
    SET arch_Tipo = (SELECT arch_Nombre FROM Archivos WHERE arch_Id = @arch_Id),
        arch_Columnas = (SELECT arch_Max_Columnas FROM Archivos WHERE arch_Id = @arch_Id)
    WHERE arch_Nombre = @arch_Nombre
GO

-- =============================================================================================
-- Validación de campos (FileValidate.ValidaArchivo)
-- =============================================================================================

CREATE PROCEDURE PA_EVDALIA_ConsultaDatosProcesados
AS
    SELECT dts_Id, tps_rgstrs_Id, dts_Informacion
    FROM Datos_Procesados
    ORDER BY dts_Id
GO

CREATE PROCEDURE PA_EVDALIA_InsertaGlosado
    @dts_Id BIGINT,
    @tps_rgstrs_Id NVARCHAR(10),
    @cmps_Orden INT,
    @gls_Codigo_Glosa NVARCHAR(10)
AS
    INSERT INTO Datos_Glosados (dts_Id, tps_rgstrs_Id, cmps_Orden, gls_Codigo_Glosa)
    VALUES (@dts_Id, @tps_rgstrs_Id, @cmps_Orden, @gls_Codigo_Glosa)
GO

-- =============================================================================================
-- Estadísticas y archivos planos
-- =============================================================================================

CREATE PROCEDURE PA_EVDALIA_GeneraEstadisticas_Datos_Procesados
    @arch_Nombre NVARCHAR(260)
AS
    UPDATE Informacion_Archivo
    SET arch_Glosados = (SELECT COUNT(DISTINCT dts_Id) FROM Datos_Glosados)
    WHERE arch_Nombre = @arch_Nombre

    UPDATE Informacion_Archivo
    SET arch_Validos = arch_Registros - arch_Glosados
    WHERE arch_Nombre = @arch_Nombre

    SELECT arch_Tipo, arch_Nombre, arch_Ruta, arch_Columnas, arch_Registros, arch_Glosados, arch_Validos
    FROM Informacion_Archivo
    WHERE arch_Nombre = @arch_Nombre
GO

-- @Tipo 0: detalle de glosas; 1: registros glosados; 3: valores de los campos de cada registro
-- (una fila por campo, en orden), que forman el archivo plano del PAK.
CREATE PROCEDURE PA_EVDALIA_GeneraArchivoPlano
    @Tipo INT
AS
    IF @Tipo = 0
        SELECT g.dts_Id, g.tps_rgstrs_Id, g.cmps_Orden, g.gls_Codigo_Glosa, gl.gls_Descripcion
        FROM Datos_Glosados g
        LEFT JOIN Glosas gl ON gl.gls_Codigo_Glosa = g.gls_Codigo_Glosa
        ORDER BY g.dts_Id, g.cmps_Orden, g.gls_Codigo_Glosa

    IF @Tipo = 1
        SELECT p.dts_Id, p.dts_Informacion
        FROM Datos_Procesados p
        WHERE p.dts_Id IN (SELECT dts_Id FROM Datos_Glosados)
        ORDER BY p.dts_Id

    IF @Tipo = 3
        SELECT p.dts_Id, c.cmps_Orden, LTRIM(RTRIM(SUBSTRING(p.dts_Informacion, c.cmps_Inicio, c.cmps_Fin - c.cmps_Inicio + 1))) AS Valor
        FROM Datos_Procesados p
        INNER JOIN Campos c ON c.arch_Id = p.arch_Id AND c.tps_rgstrs_Id = p.tps_rgstrs_Id AND c.Estado = 1
        ORDER BY p.dts_Id, c.cmps_Orden
GO

-- =============================================================================================
-- Reglas del tipo de archivo ARV: registro 1 (encabezado) y 2 (detalle), ancho fijo.
--   1: tipo(1) NIT(2-11) razón social(12-41) fecha yyyyMMdd(42-49)                 = 49
--   2: tipo(1) tipo documento(2-3) número(4-15) días(16-17) valor(18-29)           = 29
-- =============================================================================================

INSERT INTO Archivos (arch_Id, ctgr_Id, arch_Nombre, arch_Separador, arch_Max_Columnas, arch_Nivel_Revision, arch_Orden, Estado, Usuario)
VALUES (1, 1, 'ARV', '|', 5, 1, 1, 1, 'EVDALIA')
GO

INSERT INTO Tipos_Registros (arch_Id, tps_rgstrs_Id, tps_rgstrs_Comodin, tps_rgstrs_Longitud, tps_rgstrs_Campos, Estado, Usuario) VALUES (1, '1', 0, 49, 4, 1, 'EVDALIA')
INSERT INTO Tipos_Registros (arch_Id, tps_rgstrs_Id, tps_rgstrs_Comodin, tps_rgstrs_Longitud, tps_rgstrs_Campos, Estado, Usuario) VALUES (1, '2', 0, 29, 5, 1, 'EVDALIA')
GO

INSERT INTO Campos (arch_Id, tps_rgstrs_Id, cmps_Orden, cmps_Inicio, cmps_Fin, Estado, Usuario) VALUES (1, '1', 1, 1, 1, 1, 'EVDALIA')
INSERT INTO Campos (arch_Id, tps_rgstrs_Id, cmps_Orden, cmps_Inicio, cmps_Fin, Estado, Usuario) VALUES (1, '1', 2, 2, 11, 1, 'EVDALIA')
INSERT INTO Campos (arch_Id, tps_rgstrs_Id, cmps_Orden, cmps_Inicio, cmps_Fin, Estado, Usuario) VALUES (1, '1', 3, 12, 41, 1, 'EVDALIA')
INSERT INTO Campos (arch_Id, tps_rgstrs_Id, cmps_Orden, cmps_Inicio, cmps_Fin, Estado, Usuario) VALUES (1, '1', 4, 42, 49, 1, 'EVDALIA')
INSERT INTO Campos (arch_Id, tps_rgstrs_Id, cmps_Orden, cmps_Inicio, cmps_Fin, Estado, Usuario) VALUES (1, '2', 1, 1, 1, 1, 'EVDALIA')
INSERT INTO Campos (arch_Id, tps_rgstrs_Id, cmps_Orden, cmps_Inicio, cmps_Fin, Estado, Usuario) VALUES (1, '2', 2, 2, 3, 1, 'EVDALIA')
INSERT INTO Campos (arch_Id, tps_rgstrs_Id, cmps_Orden, cmps_Inicio, cmps_Fin, Estado, Usuario) VALUES (1, '2', 3, 4, 15, 1, 'EVDALIA')
INSERT INTO Campos (arch_Id, tps_rgstrs_Id, cmps_Orden, cmps_Inicio, cmps_Fin, Estado, Usuario) VALUES (1, '2', 4, 16, 17, 1, 'EVDALIA')
INSERT INTO Campos (arch_Id, tps_rgstrs_Id, cmps_Orden, cmps_Inicio, cmps_Fin, Estado, Usuario) VALUES (1, '2', 5, 18, 29, 1, 'EVDALIA')
GO

INSERT INTO Validaciones (arch_Id, tps_rgstrs_Id, cmps_Orden, vldcns_Funcion, vldcns_Parametros, vldcns_Glosas, Estado, Usuario) VALUES (1, '1', 2, 'OBLIGATORIO', '', 'G004', 1, 'EVDALIA')
INSERT INTO Validaciones (arch_Id, tps_rgstrs_Id, cmps_Orden, vldcns_Funcion, vldcns_Parametros, vldcns_Glosas, Estado, Usuario) VALUES (1, '1', 2, 'NUMERICO', '', 'G005', 1, 'EVDALIA')
INSERT INTO Validaciones (arch_Id, tps_rgstrs_Id, cmps_Orden, vldcns_Funcion, vldcns_Parametros, vldcns_Glosas, Estado, Usuario) VALUES (1, '1', 3, 'OBLIGATORIO', '', 'G006', 1, 'EVDALIA')
INSERT INTO Validaciones (arch_Id, tps_rgstrs_Id, cmps_Orden, vldcns_Funcion, vldcns_Parametros, vldcns_Glosas, Estado, Usuario) VALUES (1, '1', 4, 'FECHA', 'yyyyMMdd', 'G007', 1, 'EVDALIA')
INSERT INTO Validaciones (arch_Id, tps_rgstrs_Id, cmps_Orden, vldcns_Funcion, vldcns_Parametros, vldcns_Glosas, Estado, Usuario) VALUES (1, '2', 2, 'LISTA', 'CC,TI,CE,PA', 'G008', 1, 'EVDALIA')
INSERT INTO Validaciones (arch_Id, tps_rgstrs_Id, cmps_Orden, vldcns_Funcion, vldcns_Parametros, vldcns_Glosas, Estado, Usuario) VALUES (1, '2', 3, 'NUMERICO', '', 'G009', 1, 'EVDALIA')
INSERT INTO Validaciones (arch_Id, tps_rgstrs_Id, cmps_Orden, vldcns_Funcion, vldcns_Parametros, vldcns_Glosas, Estado, Usuario) VALUES (1, '2', 4, 'NUMERICO', '', 'G010', 1, 'EVDALIA')
INSERT INTO Validaciones (arch_Id, tps_rgstrs_Id, cmps_Orden, vldcns_Funcion, vldcns_Parametros, vldcns_Glosas, Estado, Usuario) VALUES (1, '2', 5, 'OBLIGATORIO', '', 'G011', 1, 'EVDALIA')
INSERT INTO Validaciones (arch_Id, tps_rgstrs_Id, cmps_Orden, vldcns_Funcion, vldcns_Parametros, vldcns_Glosas, Estado, Usuario) VALUES (1, '2', 5, 'NUMERICO', '', 'G012', 1, 'EVDALIA')
GO

INSERT INTO Glosas (gls_Codigo_Glosa, arch_Id, tps_rgstrs_Id, cmps_Orden, gls_Descripcion, Estado, Usuario) VALUES ('G001', 1, '*', 0, 'Tipo de registro no definido para el archivo', 1, 'EVDALIA')
INSERT INTO Glosas (gls_Codigo_Glosa, arch_Id, tps_rgstrs_Id, cmps_Orden, gls_Descripcion, Estado, Usuario) VALUES ('G002', 1, '1', 0, 'Longitud del registro de encabezado errada', 1, 'EVDALIA')
INSERT INTO Glosas (gls_Codigo_Glosa, arch_Id, tps_rgstrs_Id, cmps_Orden, gls_Descripcion, Estado, Usuario) VALUES ('G003', 1, '2', 0, 'Longitud del registro de detalle errada', 1, 'EVDALIA')
INSERT INTO Glosas (gls_Codigo_Glosa, arch_Id, tps_rgstrs_Id, cmps_Orden, gls_Descripcion, Estado, Usuario) VALUES ('G004', 1, '1', 2, 'NIT obligatorio', 1, 'EVDALIA')
INSERT INTO Glosas (gls_Codigo_Glosa, arch_Id, tps_rgstrs_Id, cmps_Orden, gls_Descripcion, Estado, Usuario) VALUES ('G005', 1, '1', 2, 'NIT no numerico', 1, 'EVDALIA')
INSERT INTO Glosas (gls_Codigo_Glosa, arch_Id, tps_rgstrs_Id, cmps_Orden, gls_Descripcion, Estado, Usuario) VALUES ('G006', 1, '1', 3, 'Razon social obligatoria', 1, 'EVDALIA')
INSERT INTO Glosas (gls_Codigo_Glosa, arch_Id, tps_rgstrs_Id, cmps_Orden, gls_Descripcion, Estado, Usuario) VALUES ('G007', 1, '1', 4, 'Fecha invalida (yyyyMMdd)', 1, 'EVDALIA')
INSERT INTO Glosas (gls_Codigo_Glosa, arch_Id, tps_rgstrs_Id, cmps_Orden, gls_Descripcion, Estado, Usuario) VALUES ('G008', 1, '2', 2, 'Tipo de documento no permitido', 1, 'EVDALIA')
INSERT INTO Glosas (gls_Codigo_Glosa, arch_Id, tps_rgstrs_Id, cmps_Orden, gls_Descripcion, Estado, Usuario) VALUES ('G009', 1, '2', 3, 'Numero de documento no numerico', 1, 'EVDALIA')
INSERT INTO Glosas (gls_Codigo_Glosa, arch_Id, tps_rgstrs_Id, cmps_Orden, gls_Descripcion, Estado, Usuario) VALUES ('G010', 1, '2', 4, 'Dias no numericos', 1, 'EVDALIA')
INSERT INTO Glosas (gls_Codigo_Glosa, arch_Id, tps_rgstrs_Id, cmps_Orden, gls_Descripcion, Estado, Usuario) VALUES ('G011', 1, '2', 5, 'Valor obligatorio', 1, 'EVDALIA')
INSERT INTO Glosas (gls_Codigo_Glosa, arch_Id, tps_rgstrs_Id, cmps_Orden, gls_Descripcion, Estado, Usuario) VALUES ('G012', 1, '2', 5, 'Valor no numerico', 1, 'EVDALIA')
GO
