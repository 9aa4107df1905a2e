#!/bin/sh
# Builds src, loads both plugin classes under the stand-in host and checks what each registers and preloads.
cd "$(dirname "$0")" && dotnet build src || exit 1
d=$PWD/src/bin/Debug/net35
out=$(dotnet run --project stubs -f net10.0 -- "$d/MK13_MOD7.dll" | sort)
exp="OtherLoader: BRAMETIA.MK13_MOD7 loads mk13mod7 from $d
OtherLoader: TalsaRa.MK13_MOD7 loads mk13mod7 from $d
Sodalite: preloads $d/mw_mk13_mod7, 0 bytes
Sodalite: preloads $d/mw_mk13_mod7, 0 bytes"
[ "$out" = "$exp" ] && echo "2 passed, 0 failed" || { echo "$out"; exit 1; }
