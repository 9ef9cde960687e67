#!/usr/bin/env bash
# Test certificates standing in for the real ones: the insurer's and the fund's GOST certificates
# are issued by a CA and held by the CryptoPro provider, which is not available here. This makes two
# self-signed RSA certificates with fixed serial numbers (once; they are kept in stubs/certs) and
# puts each, with its private key, into Mono's CurrentUser "My" store. It can run again without harm.
#   insurer (страхователь): serial 0A1B2C3D4E5F0001
#   fund (ФСС):             serial 0A1B2C3D4E5F0002
set -eu
cd "$(dirname "$0")/certs"
PASSWORD=test
make_cert() {  # name serial
  if [ ! -f "$1.pfx" ]; then
    # Mono drops a private key whose private exponent (or a CRT value) is a byte short: make another.
    until openssl genrsa -traditional -out "$1.key" 2048 2>/dev/null && openssl asn1parse -in "$1.key" |
        awk -F' l= *' '{ split($2, a, " "); l[NR] = a[1] } END { exit !(l[5] >= 256 && l[8] >= 128 && l[9] >= 128 && l[10] >= 128) }'
    do :; done
    openssl req -new -x509 -key "$1.key" -subj "/CN=ELN test $1/O=Test" -days 36500 \
      -set_serial "0x$2" -sha256 -out "$1.crt"
    openssl pkcs12 -export -inkey "$1.key" -in "$1.crt" -out "$1.pfx" -passout "pass:$PASSWORD" \
      -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
    rm -f "$1.key"
  fi
  certmgr -add -c My "$1.crt" >/dev/null
  certmgr -importKey -c -p "$PASSWORD" My "$1.pfx" >/dev/null
}
make_cert insurer 0A1B2C3D4E5F0001
make_cert fund 0A1B2C3D4E5F0002
echo "test certificates are in the CurrentUser My store"
