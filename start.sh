#!/usr/bin/env bash
# Builds the four applications and serves them on 127.0.0.1: nginx in front of Mono's
# fastcgi-mono-server4. Stays up until stopped (Ctrl-C or SIGTERM), then stops the two
# processes it started. PORT (default 8080) and FCGI_PORT (default PORT+1) pick the ports;
# NO_BUILD=1 skips the build.
set -euo pipefail
cd "$(dirname "$0")"
root=$(pwd)
port=${PORT:-8080}
fcgi_port=${FCGI_PORT:-$((port + 1))}
apps="001_GKitNetWebSampC 002_BasicSampleCS 003_BasicSampleVB 004_ApplicationSampleVB"

[ "${NO_BUILD:-}" = 1 ] || dotnet build GKitWebSamples.slnx -nologo -v q >&2

run=$(mktemp -d "${TMPDIR:-/tmp}/gkit-web.XXXXXX")
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
  access_log off;
  client_body_temp_path $run; proxy_temp_path $run; fastcgi_temp_path $run;
  uwsgi_temp_path $run; scgi_temp_path $run;
  server {
    listen 127.0.0.1:$port;
    location / {
      fastcgi_pass 127.0.0.1:$fcgi_port;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
CONF

mapping=
for app in $apps; do mapping="$mapping${mapping:+,}/$app:$root/$app/src/"; done
fastcgi-mono-server4 /applications="$mapping" /socket=tcp:127.0.0.1:"$fcgi_port" > "$run/fastcgi.log" 2>&1 &
fcgi_pid=$!
nginx -c "$run/nginx.conf" &
nginx_pid=$!
trap 'kill $nginx_pid $fcgi_pid 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM

until (exec 3<>/dev/tcp/127.0.0.1/"$fcgi_port") 2>/dev/null; do sleep 0.2; done
for first in 001_GKitNetWebSampC/default.htm 002_BasicSampleCS/Sample01.aspx 003_BasicSampleVB/Sample01.aspx \
  004_ApplicationSampleVB/default.htm; do echo "http://127.0.0.1:$port/$first"; done
echo "Serving (processes $nginx_pid, $fcgi_pid); Ctrl-C stops them."
wait
