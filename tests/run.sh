#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, then runs every test under Xvfb, each test in a
# process of its own: Mono's Windows Forms and the one simulated reader then start fresh for each.
set -u
cd "$(dirname "$0")/.."
dotnet build tests/MI610ThirdEdition.Tests.csproj -nologo -v q || exit 1
export RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
tests=$(awk '/public class /{c=$3} /\[(Fact|Theory)\]/{t=1} t && /public void /{sub(/\(.*/,"",$3); print "MI610ThirdEdition.Tests." c "." $3; t=0}' tests/*Tests.cs)
xvfb-run -a -s '-screen 0 1280x1024x24 -noreset' bash -c '
total=0 errors=0 failed=0 skipped=0
for t in '"$(echo $tests)"'; do
    # Mono itself now and then dies in native code (SIGSEGV) while a test runs; a run that
    # ends without a summary is tried once more.
    for try in 1 2; do
        out=$(mono "$RUNNER" tests/bin/Debug/net48/MI610ThirdEdition.Tests.dll -noshadow -method "$t" 2>&1)
        sum=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" <<< "$out" | tail -n 1)
        [[ -n $sum ]] && break
        echo "    $t: try $try ended without a summary"
    done
    if [[ -z $sum ]]; then
        echo "$out"
        echo "    $t [FAIL] (the run ended without a summary)"
        total=$((total + 1)) failed=$((failed + 1))
        continue
    fi
    read -r n e f s <<< "$(sed -E "s/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/" <<< "$sum")"
    ((e + f > 0)) && grep -vE "^\s+at |^xUnit|Discover|Starting:|Finished:|=== TEST" <<< "$out"
    echo "    $t: $n run, $((e + f)) failed"
    total=$((total + n)) errors=$((errors + e)) failed=$((failed + f)) skipped=$((skipped + s))
done
echo "=== TEST EXECUTION SUMMARY ==="
echo "   MI610ThirdEdition.Tests  Total: $total, Errors: $errors, Failed: $failed, Skipped: $skipped"
((errors + failed == 0))
'
