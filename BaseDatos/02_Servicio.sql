-- Base de datos del servicio: tablas del modelo del back end, parámetros, procedimientos y datos iniciales.
-- Se ejecuta en la base del servidor (EVDALIAServidor) y en la del cliente (EVDALIA), después de 01_Validacion.sql.

CREATE TABLE [dbo].[PARAMETROS] (
    [PRM_USUARIO] nvarchar(50) NOT NULL,
    [PRM_PROGRAMA] nvarchar(50) NOT NULL,
    [PRM_FECHA_ACTUALIZACION] datetime NOT NULL,
    [PRM_PARAMETRO] nvarchar(50) NOT NULL,
    [PRM_VALOR] nvarchar(250) NOT NULL,
    [PRM_FECHA_INICIO] datetime NOT NULL,
    [PRM_FECHA_FIN] datetime NOT NULL,
    PRIMARY KEY ([PRM_PARAMETRO], [PRM_FECHA_INICIO])
)
GO

CREATE TABLE [dbo].[InfoAppEvdalia] (
    [IDInfoAppEvdalia] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [App] nvarchar(50) NOT NULL,
    [Version] nvarchar(20) NOT NULL,
    [FechaPublilcacion] nvarchar(20) NOT NULL,
    [Url] nvarchar(250) NOT NULL,
    [Archivo] nvarchar(250) NOT NULL
)
GO

CREATE TABLE [dbo].[CorreoNotificaEvdalia] (
    [IdCorreoNotifica] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [NombreDestinatario] nvarchar(100) NOT NULL,
    [CorreoDestinatario] nvarchar(100) NOT NULL,
    [NotificaActualizaApp] bit NOT NULL,
    [NotificaActualizaBD] bit NOT NULL,
    [Estado] bit NOT NULL
)
GO

-- Script CREATE (precedido del DROP) de una tabla, una línea por fila en FieldValue.
CREATE PROCEDURE [dbo].[PA_EVDALIA_CrearScriptTabla]
    @TableName varchar(128) = NULL
AS
    SELECT s.FieldValue FROM (
        SELECT 0 AS Orden, 'IF OBJECT_ID(N''[dbo].[' + @TableName + ']'', N''U'') IS NOT NULL DROP TABLE [dbo].[' + @TableName + ']' AS FieldValue
        UNION ALL
        SELECT 1, 'GO'
        UNION ALL
        SELECT 2, 'CREATE TABLE [dbo].[' + @TableName + '] ('
        UNION ALL
        SELECT 2 + c.ORDINAL_POSITION,
               CASE WHEN c.ORDINAL_POSITION > 1 THEN '    ,[' ELSE '    [' END + c.COLUMN_NAME + '] ' + c.DATA_TYPE
               + CASE WHEN c.CHARACTER_MAXIMUM_LENGTH = -1 THEN '(max)'
                      WHEN c.CHARACTER_MAXIMUM_LENGTH IS NOT NULL THEN '(' + CAST(c.CHARACTER_MAXIMUM_LENGTH AS varchar(10)) + ')'
                      ELSE '' END
               + CASE WHEN c.IS_NULLABLE = 'NO' THEN ' NOT NULL' ELSE ' NULL' END
        FROM INFORMATION_SCHEMA.COLUMNS c
        WHERE c.TABLE_NAME = @TableName
        UNION ALL
        SELECT 100000, ')'
        UNION ALL
        SELECT 100001, 'GO'
    ) s
    ORDER BY s.Orden
GO

-- Nombre, texto CREATE y fechas de cada procedimiento almacenado de la base de datos.
CREATE PROCEDURE [dbo].[PA_EVDALIA_CrearScriptProcedimiento]
AS
    SELECT p.name AS ProcName, m.definition AS CreateScript, p.create_date AS Create_Date, p.modify_date AS Modify_Date
    FROM sys.procedures p
    INNER JOIN sys.sql_modules m ON m.object_id = p.object_id
    ORDER BY p.name
GO

-- Notificación de una actualización de la base de datos: destinatarios activos que la reciben y el mensaje.
CREATE PROCEDURE [dbo].[PA_EVDALIA_NotificaActualizacionEvdalia]
    @TipoActualizacion varchar(50) = NULL
AS
    DECLARE @Version varchar(250)
    SELECT @Version = PRM_VALOR FROM PARAMETROS WHERE PRM_PARAMETRO = 'VersionBaseDatos'
    SELECT NombreDestinatario, CorreoDestinatario,
           N'Actualización ' + ISNULL(@TipoActualizacion, N'') + N' de la base de datos, versión ' + ISNULL(@Version, N'') AS Mensaje
    FROM CorreoNotificaEvdalia
    WHERE Estado = 1 AND NotificaActualizaBD = 1
GO

INSERT INTO [dbo].[PARAMETROS] ([PRM_USUARIO], [PRM_PROGRAMA], [PRM_FECHA_ACTUALIZACION], [PRM_PARAMETRO], [PRM_VALOR], [PRM_FECHA_INICIO], [PRM_FECHA_FIN])
VALUES (N'sa', N'EVDALIA', '2020-01-01', N'VersionBaseDatos', N'1.00', '2020-01-01', '2099-12-31')
GO

INSERT INTO [dbo].[InfoAppEvdalia] ([App], [Version], [FechaPublilcacion], [Url], [Archivo])
VALUES (N'EVDALIA', N'1.0.0.0', N'2020-01-01', N'http://127.0.0.1:8731', N'EVDALIA.zip')
GO

INSERT INTO [dbo].[CorreoNotificaEvdalia] ([NombreDestinatario], [CorreoDestinatario], [NotificaActualizaApp], [NotificaActualizaBD], [Estado])
VALUES (N'Administrador', N'administrador@localhost', 1, 1, 1)
GO
