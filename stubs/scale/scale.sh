#!/usr/bin/env bash
# Stand-in for the till's scale, not a real device and not part of the program's build.
# It makes a pseudo-terminal pair with socat: the till reads one end (the port named in the
# setting "TeraziPortu"), and this script writes a weight line into the other end every second,
# going round the weights given (kilograms), e.g. "ST,GS,+1.250kg".
#   stubs/scale/scale.sh [port] [weight ...]      default: /tmp/terazi 1.250
# Stop it with Ctrl+C (socat stops with it).
set -euo pipefail
port=${1:-/tmp/terazi}
shift || true
weights=("${@:-1.250}")
command -v socat >/dev/null || { echo "socat is needed: apt-get install socat" >&2; exit 1; }
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$port-in" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null' EXIT
for _ in $(seq 50); do [ -e "$port-in" ] && break; sleep 0.1; done
exec 3>"$port-in"
echo "Terazi portu: $port (ayarlarda \"TeraziPortu\": \"$port\")"
while true; do
    for w in "${weights[@]}"; do
        printf 'ST,GS,+%skg\n' "$w" >&3
        sleep 1
    done
done
