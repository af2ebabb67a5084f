#!/usr/bin/env bash
# Builds Syrovex (the app in its Android host stand-in, and the server stand-in) and starts it on this machine: the
# server stand-in (stubs/Server) on 127.0.0.1 in the background, then the app in stubs/AndroidHost, with the app's
# server settings pointed at the server stand-in. The server stops when the app closes. Settings: SYROVEX_SERVER_PORT
# (default 5080) and SYROVEX_ARTIFACTS, the build output folder (default ./artifacts). The server stand-in makes its
# data anew at each start, so each start is also a fresh install of the app: its folder (<artifacts>/run/app) is
# cleared.
set -euo pipefail
root="$(cd "$(dirname "$0")" && pwd)"
art="${SYROVEX_ARTIFACTS:-$root/artifacts}"
port="${SYROVEX_SERVER_PORT:-5080}"
run="$art/run"

for project in stubs/Server/Server.csproj stubs/AndroidHost/AndroidHost.csproj; do
    dotnet build "$root/$project" --artifacts-path "$art" -nologo -v q -clp:ErrorsOnly
done
rm -rf "$run"
mkdir -p "$run/app"

SYROVEX_SERVER_PORT="$port" SYROVEX_SERVER_DB="$run/server.db" SYROVEX_SERVER_BLOBS="$run/blobs" SYROVEX_SERVER_FILES="$run/files" \
    dotnet "$art/bin/Server/debug/Syrovex.Server.dll" >"$run/server.log" 2>&1 &
server=$!
trap 'kill "$server" 2>/dev/null; wait "$server" 2>/dev/null || true' EXIT
for _ in $(seq 100); do
    (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
    kill -0 "$server" 2>/dev/null || { cat "$run/server.log"; exit 1; }
    sleep 0.2
done

# The tablet's position (latitude,longitude in degrees), which its GPS reports: at the seed's Riverside Tower.
export SYROVEX_LOCATION="${SYROVEX_LOCATION:-51.5079,-0.0877}"
export SYROVEX_SERVER_URL="http://127.0.0.1:$port/" SYROVEX_PAYLOAD_URL="http://127.0.0.1:$port/"
# The payload service's subscription key: the stand-in takes any, and the app counts the service set up only with one.
export SYROVEX_PAYLOAD_KEY="syrovex-local"
# The file share that the admin options upload the logs and the database to: the server stand-in's, whose key it does not check.
export SYROVEX_STORAGE_CONNECTION="DefaultEndpointsProtocol=http;AccountName=syrovex;AccountKey=c3lyb3ZleC1sb2NhbA==;FileEndpoint=http://127.0.0.1:$port/files"
# The release service that the app's updates come from: the server stand-in's.
export SYROVEX_UPDATE_URL="http://127.0.0.1:$port/"
# The tablet's maker, as the device reports it: an IDEMIA tablet, which takes the app's updates.
export SYROVEX_DEVICE_MANUFACTURER="${SYROVEX_DEVICE_MANUFACTURER:-IDEMIA Identity & Security France}"
# The app keeps its files, preferences and database in its own folder, as on Android: its HOME.
HOME="$run/app" dotnet "$art/bin/AndroidHost/debug/AndroidHost.dll"
