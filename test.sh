dotnet build || exit 1
output=$(mktemp)
xvfb-run -a sh -c "dotnet bin/Debug/net10.0/Program.dll > $output & sleep 3; xdotool keydown Down; sleep 1; xdotool keyup Down; sleep 1; kill \$!"
bytes=$(wc -c < $output)
[ $bytes -gt 200000 ] && [ $bytes -lt 600000 ] || { echo "0 passed, 1 failed"; exit 1; }
echo "1 passed, 0 failed"
