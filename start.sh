#!/bin/bash
# Builds the site and serves it at http://127.0.0.1:8080/: nginx hands each request to
# fastcgi-mono-server4 on 127.0.0.1:9000. Stopping this script stops both servers.
set -e
web="$(cd "$(dirname "$0")/src/Web" && pwd)"
dotnet build "$web/MvcDemo.Web.csproj"
conf="$(mktemp -d)"
cat > "$conf/nginx.conf" <<END
pid $conf/nginx.pid;
error_log stderr;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:8080;
        root $web;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:9000;
        }
    }
}
END
fastcgi-mono-server4 /applications=/:"$web" /socket=tcp:127.0.0.1:9000 &
nginx -c "$conf/nginx.conf" -g "daemon off;" &
trap 'kill $(jobs -p) 2>/dev/null; exit' INT TERM
wait
