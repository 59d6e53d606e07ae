#!/bin/sh
# Stand-in for a Firefox browser cache: lays out a profile under
# $XDG_DATA_HOME (else ~/.local/share)/Mozilla/Firefox/Profiles/ so that the program's
# Firefox scan finds videos. The cache folder holds a file without extension of over
# 500000 bytes that starts with "FLV", a .flv, a .swf and a file that is none of these.
set -e
cache="${XDG_DATA_HOME:-$HOME/.local/share}/Mozilla/Firefox/Profiles/stub.default/Cache"
mkdir -p "$cache"
{ printf 'FLV\001\005'; head -c 600000 /dev/zero; } > "$cache/4A1C3D2Bd01"
{ printf 'FLV\001\005'; head -c 2000 /dev/zero; } > "$cache/clip.flv"
{ printf 'FWS\011'; head -c 3000 /dev/zero; } > "$cache/banner.swf"
printf 'not a video\n' > "$cache/page.html"
echo "$cache"
