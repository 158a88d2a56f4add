#!/usr/bin/env bash
# Starts the stand-in for the video management system and the alarm receivers (stubs/StandIn)
# together with the adapter host (MsAdapterHost) set up against it, all on this machine; builds
# first when a source is newer than a program. Prints the adapter's address; Ctrl-C or the end of
# either program stops both. Ports can be changed through the environment (names below).
set -euo pipefail
cd "$(dirname "${BASH_SOURCE[0]}")/.."

ADAPTER_PORT=${ADAPTER_PORT:-8080}
MANAGEMENT_PORT=${MANAGEMENT_PORT:-8443}
EVENT_PORT=${EVENT_PORT:-22331}
RECORDER_PORTS=${RECORDER_PORTS:-7563,7564}
RECEIVER_PORT=${RECEIVER_PORT:-8088}
MJPEG_PORT=${MJPEG_PORT:-49152}
standin=stubs/StandIn/bin/Debug/net48/StandIn.exe
host=MsAdapterHost/bin/Debug/net48/MsAdapterHost.exe
log=stubs/logs/receiver.log

stale() # program, source folders...: true when the program is missing or older than a source
{
    [ ! -f "$1" ] || [ -n "$(find "${@:2}" \( -name '*.cs' -o -name '*.csproj' -o -name '*.resx' -o -name '*.props' \) \
        -not -path '*/bin/*' -not -path '*/obj/*' -newer "$1" -print -quit)" ]
}
if stale "$host" MsAdapterBase MsAdapterServiceLibrary ServerCommandService MsAdapterHost Directory.Build.props; then
    dotnet build MsAdapterHost/MsAdapterHost.csproj -nologo -v quiet
fi
if stale "$standin" MsAdapterBase ServerCommandService stubs/StandIn Directory.Build.props; then
    dotnet build stubs/StandIn/StandIn.csproj -nologo -v quiet
fi
bash stubs/make-cert.sh
mkdir -p stubs/logs

pids=()
stop()
{
    trap - EXIT INT TERM
    if [ ${#pids[@]} -gt 0 ]; then
        kill "${pids[@]}" 2>/dev/null || true
        wait "${pids[@]}" 2>/dev/null || true
    fi
}
trap stop EXIT
trap 'exit 130' INT TERM

await() # pid, port: waits until the program listens on the port
{
    until (exec 3<>"/dev/tcp/127.0.0.1/$2") 2>/dev/null; do
        kill -0 "$1" 2>/dev/null || { echo "program $1 ended before listening on port $2" >&2; exit 1; }
        sleep 0.2
    done
}

mono "$standin" bind=127.0.0.1 host=127.0.0.1 management_port="$MANAGEMENT_PORT" event_port="$EVENT_PORT" \
    recorder_ports="$RECORDER_PORTS" receiver_port="$RECEIVER_PORT" receiver_log="$log" \
    cert=stubs/certs/standin.pfx data=stubs/StandIn/standin-data.xml &
pids+=($!)
await "${pids[0]}" "$RECEIVER_PORT"

mono "$host" adapter_base_address="http://127.0.0.1:$ADAPTER_PORT/MsAdapterService" \
    calbevia_hostname=localhost calbevia_port="$MANAGEMENT_PORT" calbevia_server_encryption=1 \
    calbevia_eventserver_hostname=127.0.0.1 calbevia_eventserver_port="$EVENT_PORT" calbevia_eventserver_encryption=0 \
    calbevia_authtype=Basic calbevia_master_username=operator calbevia_master_password=operator-pass \
    nucleus_url="http://127.0.0.1:$RECEIVER_PORT/nucleus/?r=UniversalReceiver" senfi_url="http://127.0.0.1:$RECEIVER_PORT/senfi" \
    mjpeg_streaming_base_port="$MJPEG_PORT" mjpeg_secure_mode=0 alarm_polling_interval=1000 adapter_production_mode=0 &
pids+=($!)
await "${pids[1]}" "$ADAPTER_PORT"

echo "Adapter: http://127.0.0.1:$ADAPTER_PORT/MsAdapterService (users operator/operator-pass, viewer/viewer-pass;" \
    "receiver log $log). Ctrl-C stops both."
wait -n "${pids[@]}"
