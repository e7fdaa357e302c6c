#!/bin/bash
# 准备 PostgreSQL 15：启动集群、建角色与库 his、(重)载 schema.sql 与 seed.sql。
# 用法: bash 008_jalmeBexEhrInfectionDiseasesSvc/db/setup.sh [--reset]   (以 root 或 postgres 运行)
#   已建好的库保持不动（卡片等数据保留）；--reset 删除并重建全部表后重载种子数据。
set -e
DIR="$(cd "$(dirname "$0")" && pwd)"
DB=his; ROLE=his; PASS=his

if [ "$(id -u)" = 0 ]; then PSQL="runuser -u postgres -- psql"; else PSQL="psql"; fi

if ! pg_lsclusters -h 15 main 2>/dev/null | grep -q online; then
    # 集群未运行时残留的套接字锁文件（如机器快照恢复后）会挡住启动
    rm -f /var/run/postgresql/.s.PGSQL.5432.lock
    pg_ctlcluster 15 main start
fi
for i in $(seq 1 30); do pg_isready -q -h 127.0.0.1 -p 5432 && break; sleep 1; done

# 127.0.0.1 上的口令认证（Debian 默认已有；缺失时补上）
HBA=$($PSQL -tAc "SHOW hba_file")
if ! grep -Eq '^host\s+all\s+all\s+127\.0\.0\.1/32\s+(md5|scram-sha-256)' "$HBA"; then
    echo "host    all    all    127.0.0.1/32    scram-sha-256" >> "$HBA"
    $PSQL -qc "SELECT pg_reload_conf()" >/dev/null
fi

$PSQL -v ON_ERROR_STOP=1 -q <<SQL
DO \$\$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = '$ROLE') THEN
    CREATE ROLE $ROLE LOGIN PASSWORD '$PASS';
  END IF;
END \$\$;
SQL
if ! $PSQL -tAc "SELECT 1 FROM pg_database WHERE datname = '$DB'" | grep -q 1; then
    $PSQL -qc "CREATE DATABASE $DB OWNER $ROLE ENCODING 'UTF8' TEMPLATE template0"
fi

export PGPASSWORD=$PASS PGOPTIONS='-c client_min_messages=warning'
if [ "$1" != "--reset" ] && [ "$(psql -h 127.0.0.1 -p 5432 -U $ROLE -d $DB -tAc "SELECT to_regclass('public.inf_record') IS NOT NULL")" = t ]; then
    echo "database $DB ready on 127.0.0.1:5432 (kept)"; exit 0
fi
psql -h 127.0.0.1 -p 5432 -U $ROLE -d $DB -v ON_ERROR_STOP=1 -q -f "$DIR/schema.sql"
psql -h 127.0.0.1 -p 5432 -U $ROLE -d $DB -v ON_ERROR_STOP=1 -q -f "$DIR/seed.sql"
echo "database $DB ready on 127.0.0.1:5432"
