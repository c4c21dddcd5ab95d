#!/usr/bin/env bash
# Stand-in for the receipt printer: the CUPS-PDF virtual printer, made the default printer.
# Every job printed to it lands as a PDF in $HOME/PDF. Safe to run again.
set -euo pipefail
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 1 50); do
    lpstat -r 2>/dev/null | grep -q "scheduler is running" && break
    sleep 0.2
done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
