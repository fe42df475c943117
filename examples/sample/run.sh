#!/usr/bin/env bash
# Runs a task once through the task host on the sample data against the server stand-in.
# usage: bash examples/sample/run.sh create|upload [patient id]   (after `dotnet build ehr.slnx`; needs sqlite3)
# create: writes the record files of the sample hospital database's events (one patient's with a patient id), then hands on to the upload task.
# upload: sends the sample reports and record files under data/.
# RUN_DIR (default /tmp/ehr-sample) is the run folder, PORT (default 2003) the server stand-in's port on 127.0.0.1.
set -euo pipefail
task=${1:?usage: run.sh create|upload [patient id]}
sample=$(cd "$(dirname "$0")" && pwd)
root=$(cd "$sample/../.." && pwd)
host=$root/examples/TaskHost/bin/Debug
dir=${RUN_DIR:-/tmp/ehr-sample}
port=${PORT:-2003}
rm -rf "$dir" && mkdir -p "$dir" && cp -r "$sample/data/." "$sample"/*.xslt "$dir/"
sed -i "s#{DIR}#$dir#g" "$dir/xman/P1/01/E100/0111/ehr1.htm"
cat "$root/fentelor.sehr.client.comm/schema.sql" "$sample/hospital.sql" | sqlite3 "$dir/hospital.db"
[ -f "$host/PRIDEVIA_UI_LOG.db" ] || sqlite3 "$host/PRIDEVIA_UI_LOG.db" < "$root/pridevia.task.ehr.helpers/PRIDEVIA_UI_LOG.sql"
for settings in pridevia.task.ehr.upload.dll.xml pridevia.task.ehr.create.dll.xml pridevia.task.ehr.create.dll.one.xml; do
  sed "s#{DIR}#$dir#g; s#{PORT}#$port#g" "$sample/$settings" > "$host/$settings"
done
mono "$root/stubs/sehr.service/bin/Debug/sehr.service.exe" "$port" "$dir/server" "$dir/gov.key" &
server=$!
trap 'kill $server' EXIT
for i in $(seq 100); do [ -f "$dir/gov.key" ] && break; sleep 0.1; done
(cd "$host" && MONO_IOMAP=all mono TaskHost.exe "pridevia.task.ehr.$task.dll" "pridevia.task.ehr.$task.Ehr${task^}" "${@:2}")
echo "documents the server holds:"
find "$dir/server" -type f | sort
