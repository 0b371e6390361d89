#!/usr/bin/env bash
# Builds, tests and starts the suite under Mono:
#   ./run.sh test       build everything and run all tests (exit code non-zero on any failure)
#   ./run.sh editor     start the File Types Editor on the current display (DISPLAY)
#   ./run.sh enhancer   start Right Click Enhancer Professional on the current display
# Runs use the project's own registry and home folder in .run/ (made from the seed in
# stubs/registry on the first start); the tests use fresh copies of their own.
set -e
cd "$(dirname "$0")"
root=$PWD
packages=${NUGET_PACKAGES:-$HOME/.nuget/packages}

# Points Mono's registry (machine store) and the home folder (user store, settings) at $1,
# making them from the seed when missing.
use_registry() {
    if [ ! -d "$1/registry" ]; then
        mkdir -p "$1/home"
        cp -a stubs/registry "$1/registry"
    fi
    export MONO_REGISTRY_PATH=$1/registry HOME=$1/home
}
export MONO_IOMAP=all
# The regedit stand-in, which the File Types Editor's export starts.
export PATH="$root/stubs/regedit/bin/Debug/net48:$PATH"

case "$1" in
    test)
        dotnet build RightClickEnhancer.slnx
        tmp=$(mktemp -d)
        use_registry "$tmp"
        if [ -z "$DISPLAY" ]; then
            # Xvfb picks a free display and writes its number once it accepts connections.
            Xvfb -displayfd 3 -screen 0 1280x900x24 3>"$tmp/display" >"$tmp/xvfb.log" 2>&1 &
            xvfb=$!
            trap 'kill $xvfb' EXIT
            for i in $(seq 150); do [ -s "$tmp/display" ] && break; sleep 0.2; done
            [ -s "$tmp/display" ] || { cat "$tmp/xvfb.log" >&2; exit 1; }
            export DISPLAY=:$(cat "$tmp/display")
        fi
        mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll -noshadow ;;
    editor)
        use_registry "$root/.run"
        exec mono "001_FileTypesEditor/bin/Debug/net48/File Types Editor.exe" ;;
    enhancer)
        use_registry "$root/.run"
        # The update and licence server stand-in, reached through http_proxy.
        port=${SERVERS_PORT:-8765}
        mono stubs/Servers/bin/Debug/net48/Servers.exe "$port" stubs/Servers/feeds > "$root/.run/servers.log" 2>&1 &
        server=$!
        trap 'kill $server' EXIT
        http_proxy=http://127.0.0.1:$port mono 002_RightClickEnhancerProfessional/bin/Debug/net48/RightClickEnhancerProfessional.exe ;;
    *)
        echo "usage: $0 test|editor|enhancer" >&2
        exit 2 ;;
esac
