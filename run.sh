#!/usr/bin/env bash
# Builds the program and starts it (./run.sh start), or builds it and runs its tests (./run.sh test).
# Both start the stand-in web service on 127.0.0.1:8765 first unless it already answers.
set -euo pipefail
cd "$(dirname "$0")"
port=8765

answers() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }

server() {
    dotnet build stubs/Server/Server.csproj -nologo -v q
    answers && return
    mono stubs/Server/bin/Debug/net48/Server.exe "$port" "$@" > stubs/Server/bin/server.log 2>&1 &
    started=$!
    for _ in $(seq 50); do answers && return; sleep 0.2; done
    echo "the stand-in web service did not start, see stubs/Server/bin/server.log" >&2; exit 1
}

# Without a display the program runs under Xvfb.
display() { if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" "$@"; fi; }

case "${1:-start}" in
    start)
        dotnet build src/App.csproj -nologo -v q
        server
        cd src/bin/Debug/net48
        display mono App.exe ;;
    test)
        # The tests reset the stand-in's data, so a server started here keeps it in a scratch file.
        server "$(mktemp -d)/server-data.json"
        trap '[ -z "${started:-}" ] || kill "$started"' EXIT
        display dotnet test tests/App.Tests ;;
    *)
        echo "usage: ./run.sh start|test" >&2; exit 2 ;;
esac
