#!/bin/bash
# 代役の準備: Debian パッケージ (テストは最小化に openbox を使う) を入れ、コードのホスト名をこのマシン (フィードサーバーの代役) に向ける。root で実行する。
set -e
packages="mono-complete xvfb xauth fonts-noto-cjk openbox"
if ! dpkg -s $packages >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $packages
fi
for host in www.jalsalin.info s1.livetube.cc s2.livetube.cc s3.livetube.cc s5.livetube.cc s6.livetube.cc a2.livetube.cc; do
    grep -q "[[:space:]]$host\$" /etc/hosts || echo "127.0.0.1 $host" >> /etc/hosts
done
