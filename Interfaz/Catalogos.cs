using System;

namespace Interfaz
{
    // Tipos que DataLinq.LoadDataReader conoce por nombre y que ningún procedimiento del proyecto
    // llena: sin propiedades, de modo que un resultado con ellos solo cuenta filas.

    #region Catalogos

    public class Categorias { }

    public class Operadores { }

    public class Bancos { }

    public class Entidades { }

    public class ARP { }

    public class Aseguradoras { }

    public class Departamentos { }

    public class Municipios { }

    #endregion
}
