#!/bin/sh
# Builds the TRANS2QUIK stand-in (trans2quik.c) into <outdir>/libTRANS2QUIK.so, the name mono
# finds for [DllImport("TRANS2QUIK.dll")] beside the assembly that imports it.
set -e
out="${1:?usage: build.sh <outdir>}"
mkdir -p "$out"
cc -shared -fPIC -O2 -Wall -o "$out/libTRANS2QUIK.so" "$(dirname "$0")/trans2quik.c"
