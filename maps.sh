#!/usr/bin/env bash
# Starts the program: bash maps.sh <command> [args…]
here="$(cd "$(dirname "$0")" && pwd)"
export MONO_IOMAP=all
exec mono "$here/Maps/bin/Release/net48/Maps.exe" "$@"
