#!/usr/bin/env bash
# Builds MultiLangGen, starts the local MariaDB and the stand-in services, then runs the program under Mono.
# Translation API ids/keys for the stand-in: set BAIDU_ID/BAIDU_KEY, ALIYUN_ID/ALIYUN_KEY, TENCENT_ID/TENCENT_KEY.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/mariadb.sh
dotnet build src/MultiLangGen/MultiLangGen.csproj -c Debug -nologo -v q
dotnet build stubs/Services/Services.csproj -c Debug -nologo -v q
port=${MULTILANGGEN_PORT:-8099}
mono stubs/Services/bin/Debug/net48/Services.exe --port "$port" \
  --baidu-id "${BAIDU_ID:-}" --baidu-key "${BAIDU_KEY:-}" --aliyun-id "${ALIYUN_ID:-}" --aliyun-key "${ALIYUN_KEY:-}" \
  --tencent-id "${TENCENT_ID:-}" --tencent-key "${TENCENT_KEY:-}" "$@" &
services=$!
trap 'kill $services 2>/dev/null' EXIT
export MULTILANGGEN_SERVICES="http://127.0.0.1:$port"
cd src/MultiLangGen/bin/Debug/net48
MONO_IOMAP=all mono MultiLangGen.exe
