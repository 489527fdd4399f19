dotnet build -v q || exit 1
t=$(mktemp -d)
trap 'kill $p 2>/dev/null; rm -rf $t' EXIT
mkfifo $t/in
mono bin/Debug/net48/PrimaryServiceHost.exe < $t/in > $t/out &
p=$!
exec 3> $t/in
pass=0 fail=0
check() { if eval "$1"; then ((pass++)); else ((fail++)); echo "FAIL: $1"; fi; }
for i in $(seq 30); do grep -q Up $t/out && break; sleep 1; done
check "grep -q 'Backup Service2 Up at http://localhost:8003/BackupService2' $t/out"
r=$(curl -s -H 'Content-Type: text/xml' -H 'SOAPAction: "http://tempuri.org/IService/Process"' -d '<Envelope xmlns="http://schemas.xmlsoap.org/soap/envelope/"><Body><Process xmlns="http://tempuri.org/"><message>ping</message></Process></Body></Envelope>' http://localhost:8003/BackupService2)
check "grep -q 'Backup Service2: ping' <<< '$r'"
echo >&3
timeout 10 tail --pid=$p -f /dev/null
check "grep -q 'Backup Service2 Down...' $t/out && ! kill -0 $p 2>/dev/null"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
