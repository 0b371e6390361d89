#!/usr/bin/env bash
# Starts one of the suite's programs under Mono on the current display (DISPLAY):
#   ./run.sh editor     File Types Editor
#   ./run.sh enhancer   Right Click Enhancer Professional
# The registry and the home folder are the project's own, in .run/ (made from the seed in
# stubs/registry on the first start). Build first (see README).
set -e
cd "$(dirname "$0")"
root=$PWD
run=$root/.run
if [ ! -d "$run/registry" ]; then
    mkdir -p "$run/home"
    cp -a stubs/registry "$run/registry"
fi
export MONO_REGISTRY_PATH=$run/registry HOME=$run/home MONO_IOMAP=all
# The regedit stand-in, which the File Types Editor's export starts.
export PATH="$root/stubs/regedit/bin/Debug/net48:$PATH"
case "$1" in
    editor)
        exec mono "001_FileTypesEditor/bin/Debug/net48/File Types Editor.exe" ;;
    enhancer)
        # The update and licence server stand-in, reached through http_proxy.
        port=${SERVERS_PORT:-8765}
        mono stubs/Servers/bin/Debug/net48/Servers.exe "$port" stubs/Servers/feeds > "$run/servers.log" 2>&1 &
        server=$!
        trap 'kill $server' EXIT
        http_proxy=http://127.0.0.1:$port mono 002_RightClickEnhancerProfessional/bin/Debug/net48/RightClickEnhancerProfessional.exe ;;
    *)
        echo "usage: $0 editor|enhancer" >&2
        exit 2 ;;
esac
