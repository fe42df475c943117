#!/usr/bin/env bash
# Runs the upload task once through the task host on the sample data against the server stand-in.
# usage: bash examples/sample/upload.sh [run folder] [port]   (after `dotnet build ehr.slnx`)
set -euo pipefail
sample=$(cd "$(dirname "$0")" && pwd)
root=$(cd "$sample/../.." && pwd)
host=$root/examples/TaskHost/bin/Debug
dir=${1:-/tmp/ehr-upload-sample}
port=${2:-2003}
rm -rf "$dir" && mkdir -p "$dir" && cp -r "$sample/data/." "$dir/"
sed -i "s#{DIR}#$dir#g" "$dir/xman/P1/01/E100/0111/ehr1.htm"
sqlite3 "$dir/hospital.db" < "$sample/hospital.sql"
[ -f "$host/PRIDEVIA_UI_LOG.db" ] || sqlite3 "$host/PRIDEVIA_UI_LOG.db" < "$root/002_prideviataskehrhelpers/PRIDEVIA_UI_LOG.sql"
sed "s#{DIR}#$dir#g; s#{PORT}#$port#g" "$sample/pridevia.task.ehr.upload.dll.xml" > "$host/pridevia.task.ehr.upload.dll.xml"
mono "$root/stubs/sehr.service/bin/Debug/sehr.service.exe" "$port" "$dir/server" "$dir/gov.key" &
server=$!
trap 'kill $server' EXIT
for i in $(seq 100); do [ -f "$dir/gov.key" ] && break; sleep 0.1; done
(cd "$host" && MONO_IOMAP=all mono TaskHost.exe pridevia.task.ehr.upload.dll pridevia.task.ehr.upload.EhrUpload)
echo "documents the server holds:"
find "$dir/server" -type f | sort
