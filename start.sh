# From the repo root: MariaDB and its table, MVPClassLib into src/bin, the site on 127.0.0.1:8080
service mariadb start
mysql < db/menu.sql
dotnet build MVPClassLib -o src/bin
fastcgi-mono-server4 /applications=/:$PWD/src /socket=tcp:127.0.0.1:9000 > fastcgi.log 2>&1 &
FASTCGI_PID=$!
nginx -c $PWD/nginx.conf -g 'daemon off;' > nginx.log 2>&1 &
NGINX_PID=$!
