#!/usr/bin/env bash
# Builds every project of Security.sln, then runs every test assembly under tests/ with Mono.
# The last line is "N passed, N failed"; the exit code is non-zero on a build error or a failed test.
set -uo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
# The WinForms parts need a display: the whole run goes under one virtual display.
# -noreset: by default Xvfb resets when its last client disconnects, and a client connecting during
# the reset is dropped. Mono's WinForms start is such a case: GDI+ (libgdiplus) opens and closes a
# display connection to read its DPI, and WinForms opens its own a few milliseconds later.
if [ -z "${DISPLAY:-}" ] && command -v xvfb-run >/dev/null 2>&1; then
    exec xvfb-run -a -n $((100 + RANDOM % 5000)) -s "-noreset -screen 0 1280x1024x24" bash "$0" "$@"
fi
if ! dotnet build Security.sln -c Release -nologo -v quiet; then
    echo "build failed"
    echo "0 passed, 0 failed"
    exit 1
fi
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
assemblies=$(ls tests/*/bin/Release/net48/*.Tests.dll 2>/dev/null)
results=$(mktemp -d)
status=0
for assembly in $assemblies; do
    name=$(basename "$assembly" .dll)
    # Each assembly runs in a process of its own.
    mono "$runner" "$assembly" -nologo -noshadow -parallel none -xml "$results/$name.xml" || status=1
done
python3 - "$results" $assemblies <<'PY'
import os, sys, xml.etree.ElementTree as ET
passed = failed = 0
for assembly in sys.argv[2:]:
    f = os.path.join(sys.argv[1], os.path.basename(assembly)[:-4] + '.xml')
    if not os.path.exists(f):
        print(f'{assembly}: no results (the run stopped)')
        failed += 1
        continue
    for a in ET.parse(f).getroot().iter('assembly'):
        passed += int(a.get('passed', 0))
        failed += int(a.get('failed', 0)) + int(a.get('errors', 0))
print(f'{passed} passed, {failed} failed')
sys.exit(1 if failed else 0)
PY
[ $? -eq 0 ] || status=1
rm -rf "$results"
exit $status
