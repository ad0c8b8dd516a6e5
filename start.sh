#!/bin/bash
# The README's start: installs what is missing, starts the stand-ins (SQL Server, REST, SMS), the PDF printer,
# an X screen with a window manager, then the program on that screen.
set -e
cd "$(dirname "$0")"
need=""
for p in mono-devel xvfb xauth openbox cups printer-driver-cups-pdf; do dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"; done
if [ -n "$need" ]; then apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $need; fi
dotnet build Control_System.slnx
mkdir -p ~/.control_system
pgrep -x cupsd >/dev/null || cupsd
lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_noopt.ppd -o Label-default=2
lpadmin -d PDF
(dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port 1433 --data ~/.control_system > ~/.control_system/sqlserver.log 2>&1 &)
(dotnet stubs/RestService/bin/Debug/net10.0/RestService.dll --port 8090 --connection "Data Source=127.0.0.1,1433;Initial Catalog=Company1;User ID=sa;Password=x" > ~/.control_system/rest.log 2>&1 &)
(dotnet stubs/SmsGateway/bin/Debug/net10.0/SmsGateway.dll --port 8091 --log ~/.control_system/sms.log > /dev/null 2>&1 &)
(Xvfb :99 -screen 0 1920x1080x24 -nolisten tcp > /dev/null 2>&1 &)
sleep 3
(DISPLAY=:99 openbox > /dev/null 2>&1 &)
DISPLAY=:99 http_proxy=http://127.0.0.1:8091 no_proxy=127.0.0.1,localhost MONO_IOMAP=all mono Control_System/bin/Debug/net48/Control_System.exe
