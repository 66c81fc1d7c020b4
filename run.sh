#!/bin/bash
# ./run.sh test
#     builds everything, starts the stand-in sMail service, runs all tests under Xvfb, stops the service
# ./run.sh start USERID [FROMACCTID FROMUSERID FROMSUBJECT]
#     builds, starts the stand-in sMail service and then the mail program in the current folder,
#     which holds sMailReader.ini; with the original sender and subject it opens a reply
set -e
ROOT=$(cd "$(dirname "$0")" && pwd)
COMMAND=$1
shift
dotnet build "$ROOT/ZendafensMailReader.slnx" >&2
export SMAIL_MESSAGES=${SMAIL_MESSAGES:-$ROOT/stubs/sMailService/messages}
dotnet "$ROOT/stubs/sMailService/bin/Debug/net10.0/sMailService.dll" --urls http://127.0.0.1:5080 \
    --Messages "$SMAIL_MESSAGES" > "$ROOT/stubs/sMailService/service.log" 2>&1 &
SERVICE=$!
trap 'kill $SERVICE' EXIT
for i in $(seq 100); do
    (echo > /dev/tcp/127.0.0.1/5080) 2>/dev/null && break
    sleep 0.2
done
case "$COMMAND" in
    test) xvfb-run -a dotnet test "$ROOT/tests/Tests.csproj" --no-build ;;
    start) mono "$ROOT/ZendafensMailReader/bin/Debug/net48/ZendafensMailReader.exe" "$@" ;;
    *) echo "usage: $0 test | start USERID [FROMACCTID FROMUSERID FROMSUBJECT]" >&2; exit 2 ;;
esac
