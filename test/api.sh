#!/usr/bin/env bash
# Builds the service, starts it on a new SQLite file and checks each job over HTTP.
cd "$(dirname "$0")/.." && dotnet build src || exit 1
dir=$(mktemp -d) url=http://127.0.0.1:5317 guid=00000000-0000-0000-0000-00000000000 passed=0 failed=0
ConnectionStrings__Default="Data Source=$dir/fire.db" dotnet run --no-build --project src --urls $url >$dir/log &
pid=$!
trap 'kill $pid; wait $pid; rm -rf $dir' EXIT
for i in {1..60}; do curl -s $url && break; sleep 1; done

api() { curl -s -X $1 $url/api/ics/fire/$2 ${3:+--json "$3"} | tr -d '"{}[]'; }
check() { [ "$2" == "$3" ] && passed=$((passed + 1)) || { failed=$((failed + 1)); echo "FAIL $1: $3"; }; }
insert() {
    local params=() i=0
    for value in "${@:2}"; do params+=(".param set ?$((++i)) \"'$value'\""); done
    sqlite3 $dir/fire.db "${params[@]}" "INSERT INTO $1 VALUES($(seq -s, -f ?%g $i))"
}

clients=clients/client nodes=clients/client-node alerts=records/alert-record
a=$(api POST $clients '{"name":"A"}' | cut -c4-39)
b=$(api POST $clients '{"name":"B"}' | cut -c4-39)
api PUT $clients/$a '{"name":"C"}' >/dev/null
check "manage clients" "totalCount:2,items:id:$a,name:C,secret:null name:B name:B" \
    "$(api GET "$clients?MaxResultCount=1&Sorting=name%20desc") $(api GET $clients/$b | grep -o name:B)$(api DELETE $clients/$a) $(api GET $clients/list | grep -o name:.)"

first=$(api POST $clients/reset/$b) second=$(api POST $clients/reset/$b)
check "reset a client" "32 $second" "${#first} $(api GET $clients/$b | grep -o '[0-9a-f]\{32\}' | grep -v $first)"

n=$(api POST $nodes '{"clientId":"'$b'","name":"N1"}' | cut -c4-39)
m=$(api POST $nodes '{"clientId":"'${guid}9'","name":"N2"}' | cut -c4-39)
api PUT $nodes/$n '{"clientId":"'$b'","name":"N3"}' >/dev/null
check "manage nodes" "N3 totalCount:1,items:id:$n,clientId:$b,name:N3 totalCount:2" \
    "$(api GET $nodes/list/$b | grep -o N.) $(api GET $nodes?ClientId=$b) $(api GET $nodes | cut -c-12)$(api DELETE $nodes/$m)$(api GET $nodes/$m)"

for row in "1 8 D1 N1 1" "2 8 D1 N2 1" "3 8 D2 N1 2" "4 9 D1 N9 3"; do
    set -- $row
    insert AlertRecords $guid$1 $guid$2 $3 $4 $5 2026-01-0$1 0
    insert Records $guid$1 $guid$2 R$1 2026-01-0$1
done
check "current alert nodes" N1,N2 "$(api GET $alerts/current-alert-node-list/${guid}8)"
check "close an alert" "isClosed:true N1" \
    "$(api POST $alerts/close '{"id":"'${guid}2'"}' | grep -o isClosed:true) $(api GET $alerts/current-alert-node-list/${guid}8)"
check "alert counts by type" type:1,count:2,type:3,count:1 "$(api GET $alerts/type-count-list?deviceNo=D1)"
for browse in "$alerts D2" "records/record R3"; do
    set -- $browse
    check "browse $1" "$2 totalCount:4,items:id:${guid}4" \
        "$(api GET $1/${guid}3 | grep -o $2) $(api GET "$1?MaxResultCount=1&Sorting=creationTime%20desc" | cut -c-58)"
done

echo "$passed passed, $failed failed"
[ $failed == 0 ]
