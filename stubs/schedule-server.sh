#!/bin/sh
# Stand-in for the schedule update server that BCLAssistant's "スケジュールデータの更新を確認" asks
# (setting dataupdataUrl). It hands the work to Python's http.server on 127.0.0.1, which serves the
# files of a folder with a Last-Modified header taken from each file's time.
# Usage: schedule-server.sh [folder] [port]   (defaults: BCLAssistant beside this folder, 8000)
dir=${1:-$(dirname "$0")/../BCLAssistant}
exec python3 -m http.server --bind 127.0.0.1 --directory "$dir" "${2:-8000}"
