#!/bin/sh
# nginx and Mono's FastCGI server stand in for IIS
cd "$(dirname "$0")"
[ -f src/App_Data/Database.db ] || sqlite3 src/App_Data/Database.db < src/App_Data/schema.sql
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
exec nginx -p "$PWD" -c nginx.conf
