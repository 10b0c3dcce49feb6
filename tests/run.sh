#!/bin/bash
# Runs the built exe as a user would, in a temporary folder.
exe=$PWD/bin/Debug/net48/JMPbackground.exe
cd "$(mktemp -d)"
printf 'Print("hi");' > script.jsl
export MONO_IOMAP=all
pass=0 fail=0
check() {
    if [ "$1" = "$2" ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: got '$1'"; fi
}
ran="Running: $PWD\\script.jsl
Print(\"hi\");"
check "$(mono "$exe" script.jsl)" "$ran"
check "$(mono "$exe" "$PWD/script.jsl")" "$ran"
check "$(mono "$exe")" "Usage: JMPbackground.exe FILEPATH"
check "$(mono "$exe" none.jsl)" "Error, file not found: $PWD\\none.jsl"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
