#!/bin/bash
# Serves the site at http://localhost:8080/ until stopped (Ctrl-C, or a TERM to its process group).
cd "$(dirname "$0")"
fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 &
trap 'kill $!' EXIT
nginx -p . -c nginx.conf -e stderr
