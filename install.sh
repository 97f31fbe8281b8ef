#!/usr/bin/env bash
# Installs what the program and its tests need on Debian, where it is missing: Mono with Windows Forms, Xvfb and xdpyinfo.
set -euo pipefail
if ! command -v mono >/dev/null || ! command -v Xvfb >/dev/null || ! command -v xdpyinfo >/dev/null || [ ! -d /usr/lib/mono/gac/System.Runtime.Remoting ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-runtime libmono-system-windows-forms4.0-cil \
    libmono-system-drawing4.0-cil libmono-system-xml-linq4.0-cil libmono-system-runtime4.0-cil xvfb x11-utils >/dev/null
fi
