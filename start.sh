#!/usr/bin/env bash
# Builds and starts FlexUserMonitor on this display, with a stand-in radio whose console stays in this terminal.
# Arguments go to the stand-in radio (see README.md).
set -euo pipefail
cd "$(dirname "$0")"
bash install.sh
dotnet build FlexUserMonitor.slnx -v q -nologo
root=$PWD
(cd src/bin/Debug/net48 && PATH="$root/stubs:$PATH" MONO_IOMAP=all exec mono FlexUserMonitor.exe) &
exec mono stubs/FlexRadio/bin/Debug/net48/FlexRadio.exe "$@"
