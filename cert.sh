# Sourced by test.sh and run.sh: makes the self-signed localhost certificate of the server
# stand-in (once, into .certs/) and exports the settings that the server and the app read.
mkdir -p .certs
if [ ! -f .certs/localhost.crt ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 365 -subj "/CN=localhost" \
        -addext "subjectAltName=DNS:localhost" \
        -keyout .certs/localhost.key -out .certs/localhost.crt 2>/dev/null
fi
export SSL_CERT_FILE="$PWD/.certs/localhost.crt"
export ASPNETCORE_Kestrel__Certificates__Default__Path="$PWD/.certs/localhost.crt"
export ASPNETCORE_Kestrel__Certificates__Default__KeyPath="$PWD/.certs/localhost.key"
