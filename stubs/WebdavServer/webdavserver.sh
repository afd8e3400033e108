#!/bin/sh
# Stands in for the cloud's WebDAV server that the program reaches as http://cloud.example/
# (webDAV.cs, and Independentsoft.Webdav in importmobiledata.cs): Debian's lighttpd with its WebDAV
# module (lighttpd, lighttpd-mod-webdav), on 127.0.0.1 over a local folder, taking one user by basic
# sign-in, by default the one the code sends (admin).
#
#   sh stubs/WebdavServer/webdavserver.sh PORT FOLDER [USER PASSWORD]
#
# The program's web classes reach it as a proxy: http_proxy=http://127.0.0.1:PORT. lighttpd takes the
# request in proxy form (GET http://cloud.example/selmerocloud/... HTTP/1.1) and serves the path
# under FOLDER. It runs in the foreground until it is stopped (Ctrl+C, kill).
set -e
[ $# -ge 2 ] || { echo "usage: $0 PORT FOLDER [USER PASSWORD]" >&2; exit 2; }
port=$1
root=$(cd "$2" && pwd)
user=${3:-admin}
password=${4:-WEBDAV_PASSWORD_PLACEHOLDER}
conf=$(mktemp -d)
printf '%s:%s\n' "$user" "$password" > "$conf/users"
cat > "$conf/lighttpd.conf" <<CONF
server.modules = ("mod_auth", "mod_authn_file", "mod_webdav")
server.bind = "127.0.0.1"
server.port = $port
server.document-root = "$root"
server.errorlog = "$conf/error.log"
server.upload-dirs = ("$conf")
webdav.activate = "enable"
webdav.is-readonly = "disable"
auth.backend = "plain"
auth.backend.plain.userfile = "$conf/users"
auth.require = ("/" => ("method" => "basic", "realm" => "cloud", "require" => "valid-user"))
CONF
lighttpd -D -f "$conf/lighttpd.conf" &
server=$!
trap 'kill $server 2>/dev/null; rm -rf "$conf"' EXIT
trap 'exit 0' INT TERM
echo "WebDAV server on 127.0.0.1:$port over $root"
wait $server
