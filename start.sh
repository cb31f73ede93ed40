#!/bin/bash
# Starts the RS11 Setup Utility under Mono: builds it, gives the home folder the shipped
# configuration folder on the first start, and runs the program with the given arguments
# ("utility", "develop").
set -e
cd "$(dirname "$0")"
dotnet build RS11SetupUtility.csproj -v q -nologo >/dev/null
out=bin/Debug/net48
[ -d "$HOME/myRS11Setup_files" ] || cp -r $out/myRS11Setup_files "$HOME/"
export MONO_IOMAP=all
cd $out
exec mono RS11SetupUtility.exe "$@"
