#!/usr/bin/env bash
# Stand-in device: makes a local CA and a server certificate for localhost/127.0.0.1/::1 (127.0.0.1 also as a
# DNS name: Mono matches host names against DNS names and the CN only), trusts the CA in the system store and
# Mono's store, and writes the device's PFX.
# Usage: bash make-cert.sh [dir]   (default /var/tmp/standin-device; the device reads <dir>/device.pfx)
set -euo pipefail
D="${1:-/var/tmp/standin-device}"
mkdir -p "$D" && cd "$D"
if [ ! -f ca.key ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -keyout ca.key -out ca.crt -days 3650 -subj "/CN=Stand-in Device Local CA" \
    -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign"
fi
openssl req -newkey rsa:2048 -nodes -keyout device.key -out device.csr -subj "/CN=localhost"
printf 'basicConstraints=CA:FALSE\nkeyUsage=critical,digitalSignature,keyEncipherment\nextendedKeyUsage=serverAuth\nsubjectAltName=DNS:localhost,DNS:127.0.0.1,IP:127.0.0.1,IP:::1\n' > device.ext
openssl x509 -req -in device.csr -CA ca.crt -CAkey ca.key -CAcreateserial -out device.crt -days 825 -sha256 -extfile device.ext
openssl pkcs12 -export -out device.pfx -inkey device.key -in device.crt -certfile ca.crt -passout pass: \
  -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
cp ca.crt /usr/local/share/ca-certificates/standin-device-ca.crt
update-ca-certificates >/dev/null
cert-sync --quiet /etc/ssl/certs/ca-certificates.crt
echo "device certificate: $D/device.pfx"
