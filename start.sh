#!/usr/bin/env bash
# Builds Beyond and starts it on this machine: MariaDB on 127.0.0.1:3307 (data in .data/, created when missing),
# RabbitMQ on 127.0.0.1:5672 (data in .data/rabbitmq; its user, exchange and queues from db/rabbitmq.json),
# fastcgi-mono-server4 on 127.0.0.1:9001 and nginx on 127.0.0.1:8080 in front of it (site root Beyond.API/src),
# and the outside services' stand-in (stubs/OutsideServices) on 127.0.0.1:8099, which the same nginx also serves over
# https on 127.0.0.1:8443 for the clients that take only https (the USPS label service).
#   bash start.sh        build, start everything, return once the site answers
#   bash start.sh db     start only the database, the broker and nginx (used by the tests)
#   bash start.sh stop   stop what this script started
set -euo pipefail
ROOT=$(cd "$(dirname "$0")" && pwd)
DATA=$ROOT/.data/mariadb RUN=$ROOT/.run SITE=$ROOT/Beyond.API/src
DB_PORT=3307 FCGI_PORT=9001 HTTP_PORT=8080 MQ_PORT=5672 TLS_PORT=8443 TLS=$ROOT/.data/tls
mkdir -p "$RUN"
export MONO_IOMAP=all
# Mono's certificate store for the site (and the tests, test.sh): it trusts the https certificate of 127.0.0.1 alone.
MONO_CONFIG=$ROOT/.data/config
# The broker runs as the calling user without systemd: Debian's wrappers in /usr/sbin would switch root to the
# rabbitmq user, so the scripts behind them are called. Its Erlang node and epmd listen on 127.0.0.1 only.
MQ_BIN=/usr/lib/rabbitmq/bin
export RABBITMQ_NODENAME=rabbit@localhost ERL_EPMD_ADDRESS=127.0.0.1

stop() {
  for p in nginx fastcgi outside rabbitmq mariadb; do
    [ -f "$RUN/$p.pid" ] && kill "$(cat "$RUN/$p.pid")" 2>/dev/null || true
    rm -f "$RUN/$p.pid"
  done
}

sql() { mariadb --socket="$DATA/sock" -uroot "$@"; }

start_db() {
  if [ -f "$RUN/mariadb.pid" ] && kill -0 "$(cat "$RUN/mariadb.pid")" 2>/dev/null; then return; fi
  if [ ! -d "$DATA/mysql" ]; then
    mkdir -p "$DATA"
    mariadb-install-db --user=root --datadir="$DATA" --auth-root-authentication-method=socket >"$RUN/install-db.log" 2>&1
  fi
  mariadbd --user=root --datadir="$DATA" --socket="$DATA/sock" --port=$DB_PORT --bind-address=127.0.0.1 \
    --pid-file="$RUN/mariadb.pid" --lower-case-table-names=1 --character-set-server=utf8mb4 \
    --collation-server=utf8mb4_general_ci --log-error="$RUN/mariadb.err" >/dev/null 2>&1 &
  for _ in $(seq 60); do sql -e 'select 1' >/dev/null 2>&1 && break; sleep 1; done
  sql -e 'select 1' >/dev/null || { cat "$RUN/mariadb.err"; exit 1; }
  if [ -z "$(sql -N -e "show databases like 'beyond'")" ]; then
    sql -e "CREATE DATABASE beyond CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
            CREATE USER IF NOT EXISTS 'beyond'@'127.0.0.1' IDENTIFIED BY 'beyond';
            CREATE USER IF NOT EXISTS 'beyond'@'localhost' IDENTIFIED BY 'beyond';
            GRANT ALL ON beyond.* TO 'beyond'@'127.0.0.1'; GRANT ALL ON beyond.* TO 'beyond'@'localhost';"
    for f in "$ROOT"/db/*.sql; do if [ -f "$f" ]; then sql beyond <"$f"; fi; done
  fi
}

start_mq() {
  if [ -f "$RUN/rabbitmq.pid" ] && kill -0 "$(cat "$RUN/rabbitmq.pid")" 2>/dev/null; then return; fi
  echo "load_definitions = $ROOT/db/rabbitmq.json" >"$RUN/rabbitmq.conf"
  RABBITMQ_CONFIG_FILE=$RUN/rabbitmq.conf RABBITMQ_MNESIA_BASE=$ROOT/.data/rabbitmq RABBITMQ_LOG_BASE=$RUN \
    RABBITMQ_NODE_IP_ADDRESS=127.0.0.1 RABBITMQ_NODE_PORT=$MQ_PORT \
    RABBITMQ_SERVER_ADDITIONAL_ERL_ARGS="-kernel inet_dist_use_interface {127,0,0,1}" \
    "$MQ_BIN/rabbitmq-server" >"$RUN/rabbitmq.log" 2>&1 &
  echo $! >"$RUN/rabbitmq.pid"
  for _ in $(seq 60); do "$MQ_BIN/rabbitmqctl" -q await_startup >/dev/null 2>&1 && return; sleep 1; done
  cat "$RUN/rabbitmq.log"; exit 1
}

start_outside() {
  mono "$ROOT/stubs/OutsideServices/bin/Debug/net48/OutsideServices.exe" >"$RUN/outside.log" 2>&1 &
  echo $! >"$RUN/outside.pid"
}

start_nginx() {
  if [ -f "$RUN/nginx.pid" ] && kill -0 "$(cat "$RUN/nginx.pid")" 2>/dev/null; then return; fi
  # A self-signed certificate for IP 127.0.0.1, made once and imported into Mono's store under .data/config only.
  if [ ! -f "$TLS/cert.pem" ]; then
    mkdir -p "$TLS"
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=127.0.0.1 -addext subjectAltName=IP:127.0.0.1 \
      -keyout "$TLS/key.pem" -out "$TLS/cert.pem" 2>/dev/null
    XDG_CONFIG_HOME=$MONO_CONFIG cert-sync --quiet --user "$TLS/cert.pem"
  fi
  cat >"$RUN/nginx.conf" <<CONF
worker_processes 1;
pid $RUN/nginx.pid;
error_log $RUN/nginx.err;
events { worker_connections 64; }
http {
  access_log off;
  client_body_temp_path $RUN/tmp; proxy_temp_path $RUN/tmp; fastcgi_temp_path $RUN/tmp;
  uwsgi_temp_path $RUN/tmp; scgi_temp_path $RUN/tmp;
  server {
    listen 127.0.0.1:$HTTP_PORT;
    root $SITE;
    location / {
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
  server {
    listen 127.0.0.1:$TLS_PORT ssl;
    ssl_certificate $TLS/cert.pem;
    ssl_certificate_key $TLS/key.pem;
    location / { proxy_pass http://127.0.0.1:8099; }
  }
}
CONF
  mkdir -p "$RUN/tmp"
  nginx -c "$RUN/nginx.conf"
}

start_site() {
  # From the site root, where the setting ConfigPath (Config/) finds the XML config files.
  (cd "$SITE" && XDG_CONFIG_HOME=$MONO_CONFIG exec fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$FCGI_PORT \
    /printlog=False >"$RUN/fastcgi.log" 2>&1) &
  echo $! >"$RUN/fastcgi.pid"
  start_nginx
  for _ in $(seq 90); do
    case $(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$HTTP_PORT/" || true) in 000|502|504) sleep 1 ;; *) return ;; esac
  done
  echo "the site did not answer on 127.0.0.1:$HTTP_PORT" >&2; exit 1
}

case "${1:-all}" in
  stop) stop ;;
  db) start_db; start_mq; start_nginx ;;
  all)
    dotnet build "$ROOT/Beyond.sln" -nologo -v q
    start_db
    start_mq
    start_outside
    start_site
    echo "Beyond answers on http://127.0.0.1:$HTTP_PORT/ (bash start.sh stop to stop it)" ;;
  *) echo "usage: bash start.sh [db|stop]" >&2; exit 2 ;;
esac
