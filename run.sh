#!/usr/bin/env bash
# Starts the program here (Linux, Mono), after the README's build: ./run.sh [ja|en]
# Makes the work folder ./work with the installer's registry values and the DATA folder, starts the
# master switch stand-in on the pseudo-terminal work/COM3 (what it hears: work/events.txt), runs the
# program there and stops the stand-in when the program ends.
set -euo pipefail
top=$(cd "$(dirname "$0")" && pwd)
lang=${1:-ja}
work="$top/work"
bin="$top/src/WirelessSwitchSupportTool/bin/Debug/net48"
master="$top/stubs/MasterSwitch/bin/Debug/net48/MasterSwitch.exe"

# The installer's registry values, under the key the program reads (ThemaEnvironment.RegistryDefaultPath)
key=$(sed -n 's/.*RegistryDefaultPath = @"HKEY_LOCAL_MACHINE\\\(.*\)";.*/\1/p' \
    "$top/src/WirelessSwitchSupportTool/Commons/ThemaEnvironment.cs")
export MONO_REGISTRY_PATH="$work/registry"
keydir="$MONO_REGISTRY_PATH/LocalMachine/$(printf '%s' "$key" | tr '\\' '/' | tr '[:upper:]' '[:lower:]')"
mkdir -p "$keydir" "$work/DATA"
cat > "$keydir/values.xml" <<VALUES
<values>
  <value name="Language" type="string">$lang</value>
  <value name="InstalledPath" type="string">$bin</value>
  <value name="ProjectPath" type="string">$work</value>
</values>
VALUES

# The master switch stand-in on work/COM3
touch "$work/events.txt"
rm -f "$work/COM3"
socat PTY,link="$work/COM3",raw,echo=0 EXEC:"mono '$master' '$work/events.txt'" &
master_pid=$!
trap 'kill $master_pid 2>/dev/null || true' EXIT
for _ in $(seq 50); do [ -e "$work/COM3" ] && break; sleep 0.1; done

cd "$work"
LD_PRELOAD="$top/stubs/bin/libmodemlines.so" mono "$bin/WirelessSwitchSupportTool.exe"
