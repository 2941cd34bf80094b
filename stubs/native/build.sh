#!/bin/bash
# Builds the stand-ins for winmm.dll (winmm.c) and user32.dll/gdi32.dll (user32.c) into
# OUTDIR/libwinmm.so and OUTDIR/libuser32.so, where Mono looks for them next to the assembly.
# Usage: bash stubs/native/build.sh OUTDIR
set -e
out="${1:?usage: build.sh OUTDIR}"
src="$(cd "$(dirname "$0")" && pwd)"
mkdir -p "$out"
for lib in winmm user32; do
    # skip when up to date; user32 loads libX11 with dlopen, so no X11 headers are needed
    if [ ! "$out/lib$lib.so" -nt "$src/$lib.c" ]; then
        gcc -shared -fPIC -O2 -Wall -o "$out/lib$lib.so" "$src/$lib.c" -lpthread -ldl
    fi
done
