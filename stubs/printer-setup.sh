#!/bin/sh
# A stand-in printer for this Linux host: starts CUPS and adds a default cups-pdf queue
# named PDF, so that Mono's PageSettings/PrintDocument find an installed printer.
# Printed pages land as PDF files in the job user's ~/PDF (as root: /root/PDF).
# Idempotent and quiet; exits 0 when the queue is there.
set -e

if ! lpstat -r 2>/dev/null | grep -q "is running"; then
    cupsd
    i=0
    until lpstat -r 2>/dev/null | grep -q "is running"; do
        i=$((i + 1))
        [ "$i" -le 100 ] || { echo "printer-setup: cupsd did not start" >&2; exit 1; }
        sleep 0.1
    done
fi

if ! lpstat -p PDF >/dev/null 2>&1; then
    ppd=/usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
    [ -f "$ppd" ] || ppd=$(find /usr/share/ppd /usr/share/cups -iname 'CUPS-PDF*.ppd*' 2>/dev/null | head -n 1)
    [ -n "$ppd" ] || { echo "printer-setup: no cups-pdf PPD (install printer-driver-cups-pdf)" >&2; exit 1; }
    # lpadmin warns that PPD drivers are deprecated; show its output only when it fails.
    out=$(lpadmin -p PDF -v cups-pdf:/ -P "$ppd" -E 2>&1) || { echo "$out" >&2; exit 1; }
fi

lpstat -d 2>/dev/null | grep -q ": PDF$" || lpadmin -d PDF
lpstat -p PDF >/dev/null 2>&1
