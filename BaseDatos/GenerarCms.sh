#!/usr/bin/env bash
# Genera EVDALIA.cms (base de datos cliente empaquetada) a partir de los scripts de BaseDatos:
# el SQL Server stand-in crea EVDALIA.mdf con 01_Validacion.sql y 02_Servicio.sql, y el archivo
# se empaqueta como lo hace FileManager.ComprimirDirectorioDeArchivos (zip con los archivos de la
# carpeta en la raíz), que es lo que FileManager.DescomprimirArchivo lee al iniciar EVDALIA.exe.
# Uso: bash BaseDatos/GenerarCms.sh [carpeta de salida de EVDALIA.exe]
set -euo pipefail
raiz="$(cd "$(dirname "$0")/.." && pwd)"
destino="${1:-$raiz/EVDALIA/bin/Debug/net48}"
standin="$raiz/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll"
[ -f "$standin" ] || dotnet build "$raiz/stubs/SqlServer/SqlServer.csproj" -v q -nologo >/dev/null
tmp="$(mktemp -d)"
trap 'rm -rf "$tmp"' EXIT
scripts=("$raiz/BaseDatos/01_Validacion.sql")
[ -f "$raiz/BaseDatos/02_Servicio.sql" ] && scripts+=("$raiz/BaseDatos/02_Servicio.sql")
mkdir -p "$tmp/BD" "$destino"
destino="$(cd "$destino" && pwd)"
dotnet "$standin" --init "$tmp/BD/EVDALIA.mdf" "${scripts[@]}"
rm -f "$destino/EVDALIA.cms"
if command -v zip >/dev/null; then
  (cd "$tmp/BD" && zip -q -X -j "$destino/EVDALIA.cms" ./*)
else
  (cd "$tmp/BD" && python3 -m zipfile -c "$destino/EVDALIA.cms" ./*)
fi
echo "EVDALIA.cms -> $destino/EVDALIA.cms"
