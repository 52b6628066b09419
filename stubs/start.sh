#!/usr/bin/env bash
# Starts the program with what it needs from stubs/: the wallet API's replacement (stubs/WalletApi)
# on a free port of 127.0.0.1, the settings LORBETO_WALLET_API, LORBETO_SENTRY_DSN (crash reports)
# and LORBETO_REALTIME (the realtime channels, ws://), the last two routes of the replacement,
# pointing at it, and the host example (stubs/AndroidHost), which does Android's part. The
# replacement stops when the program ends.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build stubs/WalletApi -nologo -v q
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
dotnet stubs/WalletApi/bin/Debug/net10.0/WalletApi.dll --urls "http://127.0.0.1:$port" &
server=$!
trap 'kill "$server"' EXIT
until (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; do
    kill -0 "$server"
    sleep 0.2
done
LORBETO_WALLET_API="http://127.0.0.1:$port" LORBETO_SENTRY_DSN="http://lorbeto@127.0.0.1:$port/1" LORBETO_REALTIME="ws://127.0.0.1:$port" dotnet run --project stubs/AndroidHost "$@"
