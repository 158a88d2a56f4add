#!/usr/bin/env bash
# Stand-in for the video management system (stubs/StandIn): makes the TLS certificate of its
# management server for localhost (stubs/certs/standin.pfx, password "standin"; ignored by git)
# and has this machine and Mono trust it. Safe to run again: keeps an existing certificate.
set -euo pipefail
dir="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)/certs"
sudo=""
if [ "$(id -u)" -ne 0 ]; then
    sudo="sudo"
fi
mkdir -p "$dir"
if [ ! -s "$dir/standin.pfx" ] || [ ! -s "$dir/standin.crt" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=localhost" \
        -addext "subjectAltName=DNS:localhost,IP:127.0.0.1" \
        -keyout "$dir/standin.key" -out "$dir/standin.crt" 2>/dev/null
    # Mono reads PKCS#12 only with the older algorithms
    openssl pkcs12 -export -in "$dir/standin.crt" -inkey "$dir/standin.key" -out "$dir/standin.pfx" \
        -passout pass:standin -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
    echo "made $dir/standin.pfx"
fi
trusted=/usr/local/share/ca-certificates/msadapter-standin.crt
if ! cmp -s "$dir/standin.crt" "$trusted"; then
    $sudo cp "$dir/standin.crt" "$trusted"
    $sudo update-ca-certificates >/dev/null 2>&1
    echo "trusted by the system: $trusted"
fi
# Mono keeps its own store; cert-sync adds what is new
$sudo cert-sync --quiet /etc/ssl/certs/ca-certificates.crt
