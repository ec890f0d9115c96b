#!/bin/bash
# LivetubeNotifier をビルドし、フィードサーバーの代役と Windows の通知音の代役を用意して起動する。
# 代役は 127.0.0.1:80 で待ち受けるので root で、stubs/setup.sh の後に実行する。ディスプレイが要る (なければ xvfb-run -a)。
set -e
cd "$(dirname "$0")/.."
dotnet build src/LivetubeNotifier.csproj -nologo -v q
dotnet build stubs/FeedServer/FeedServer.csproj -nologo -v q
mono stubs/FeedServer/bin/Debug/net48/FeedServer.exe stubs/streams.txt &
server=$!
trap 'kill $server' EXIT
# 通知音: コードは windir + "\Media\Windows Notify.wav" を鳴らす (Mono ではバックスラッシュもファイル名のうち)
export windir="$PWD/stubs/bin/win"
mkdir -p stubs/bin
cp stubs/notify.wav "$windir"'\Media\Windows Notify.wav'
# サウンドデバイスが無いと再生が終わらずスレッドが回り続けるので、ALSA の出力を null デバイスにする
export ALSA_CONFIG_PATH="$PWD/stubs/asound.conf"
# config.xml と author.txt は Mono では親フォルダーに "net48\config.xml" のような名前で置かれる
cd src/bin/Debug/net48
mono LivetubeNotifier.exe
